// Stand-in for the DevExpress controls (not served by any registry here): plain WinForms, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertButton
    {
        public string Hint { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
    }

    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertButtonClickEventArgs : EventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, Form alertForm) { Button = button; AlertForm = alertForm; }
        public AlertButton Button { get; }
        public Form AlertForm { get; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(Form alertForm) { AlertForm = alertForm; }
        public Form AlertForm { get; }
    }

    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertFormClosingEventArgs : AlertFormEventArgs
    {
        public AlertFormClosingEventArgs(Form alertForm) : base(alertForm) { }
    }

    /// <summary>Shows a small window at the bottom right of the screen that closes itself after a few seconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl(IContainer container) { container?.Add(this); }

        public List<AlertButton> Buttons { get; } = new List<AlertButton>();
        public object Images { get; set; }

        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormClosingEventHandler FormClosing;

        public void Show(Form owner, string caption, string text, Image image)
        {
            Form form = new Form
            {
                Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, Size = new Size(340, 130)
            };
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(screen.Right - form.Width - 10, screen.Bottom - form.Height - 10);
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8), Font = new Font(form.Font, FontStyle.Bold) });
            if (image != null) form.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = image.Width + 16, SizeMode = PictureBoxSizeMode.CenterImage });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            foreach (AlertButton alertButton in Buttons)
            {
                if (!alertButton.Visible) continue;
                AlertButton clicked = alertButton;
                Button button = new Button { Text = alertButton.Hint ?? alertButton.Name, AutoSize = true };
                button.Click += (s, e) => ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(clicked, form));
                buttons.Controls.Add(button);
            }
            form.Controls.Add(buttons);
            Timer timer = new Timer { Interval = 7000 };
            timer.Tick += (s, e) => form.Close();
            form.FormClosing += (s, e) => FormClosing?.Invoke(this, new AlertFormClosingEventArgs(form));
            form.FormClosed += (s, e) => timer.Dispose();
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            form.Show();
            timer.Start();
        }
    }
}
