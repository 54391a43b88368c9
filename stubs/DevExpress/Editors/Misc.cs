// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Named by usings only.</summary>
    public abstract class CriteriaOperator
    {
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small "please wait" form.</summary>
    public class WaitForm : XtraForm
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Holds whether the wait form is shown; no form is shown.</summary>
    public class SplashScreenManager : Component
    {
        private static bool _formShown;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { SplashFormType = splashFormType; }

        public Type SplashFormType { get; }
        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible { get; private set; }

        public void ShowWaitForm() { IsSplashFormVisible = true; }
        public void CloseWaitForm() { IsSplashFormVisible = false; }

        public static void ShowForm(Type type) { _formShown = true; }
        public static void CloseForm() { _formShown = false; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
    }

    public abstract class ValidationRule : ValidationRuleBase
    {
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Checks the rules set on controls.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _errorProvider = new ErrorProvider();

        public DXValidationProvider(IContainer container) { container?.Add(this); }

        /// <summary>The rule is checked when the user leaves the control; a broken rule marks it with its ErrorText.</summary>
        public void SetValidationRule(Control control, ValidationRule rule)
        {
            control.Validating += (sender, e) => _errorProvider.SetError(control, rule.Validate(control, control.Text) ? "" : rule.ErrorText);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
