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
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Holds whether the wait form is shown; no form is shown.</summary>
    public class SplashScreenManager : Component
    {
        private static bool _formShown;

        public SplashScreenManager() { }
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
    public enum ErrorType { None, Default, Information, Warning, Critical }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
    }

    public abstract class ValidationRule : ValidationRuleBase
    {
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Keeps a rule per control; Validate runs them and marks the failing controls.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider _errorProvider = new ErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule) { _rules[control] = rule; }

        public bool Validate()
        {
            bool valid = true;
            foreach (KeyValuePair<Control, ValidationRule> r in _rules)
            {
                object value = r.Key.GetType().GetProperty("EditValue")?.GetValue(r.Key) ?? r.Key.Text;
                bool ok = r.Value.Validate(r.Key, value);
                _errorProvider.SetError(r.Key, ok ? "" : r.Value.ErrorText);
                valid &= ok;
            }
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
