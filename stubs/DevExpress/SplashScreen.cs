// Stands in for the DevExpress WinForms controls: the splash screen and the wait form
// (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm), shown as plain borderless forms on the
// calling thread.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public enum ShowMode { Form, Image }

    /// <summary>A borderless form in the middle of the screen showing SplashImage.</summary>
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public ShowMode ShowMode { get; set; }

        public Image SplashImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        /// <summary>Receives commands sent to the splash; the base handles none.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    /// <summary>
    /// Shows a splash screen (static ShowForm/CloseForm) or, for an instance made with a wait form
    /// type, that wait form over its parent form (ShowWaitForm/SetWaitFormDescription/CloseWaitForm).
    /// </summary>
    public class SplashScreenManager : Component
    {
        static Form splash;
        readonly Form parentForm;
        readonly Type waitFormType;
        WaitForm waitForm;

        public SplashScreenManager() { }

        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            this.waitFormType = waitFormType;
        }

        #region Splash screen

        /// <summary>Shows a new form of the given type (a SplashScreen) until CloseForm.</summary>
        public static void ShowForm(Type splashFormType)
        {
            CloseForm();
            splash = (Form)Activator.CreateInstance(splashFormType);
            splash.Show();
            Application.DoEvents();
            splash.Refresh();
        }

        public static void CloseForm()
        {
            if (splash == null)
                return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }

        #endregion

        #region Wait form

        /// <summary>Shows the wait form centred over the parent form until CloseWaitForm.</summary>
        public void ShowWaitForm()
        {
            CloseWaitForm();
            waitForm = waitFormType == null ? new WaitForm() : (WaitForm)Activator.CreateInstance(waitFormType);
            if (parentForm != null && parentForm.Visible)
            {
                waitForm.StartPosition = FormStartPosition.Manual;
                waitForm.Location = new Point(
                    parentForm.Left + (parentForm.Width - waitForm.Width) / 2,
                    parentForm.Top + (parentForm.Height - waitForm.Height) / 2);
                waitForm.Show(parentForm);
            }
            else
            {
                waitForm.Show();
            }
            Application.DoEvents();
            waitForm.Refresh();
        }

        /// <summary>Passes the text to the wait form's SetDescription.</summary>
        public void SetWaitFormDescription(string description)
        {
            if (waitForm == null)
                return;
            waitForm.SetDescription(description);
            Application.DoEvents();
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null)
                return;
            waitForm.Close();
            waitForm.Dispose();
            waitForm = null;
        }

        #endregion
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>
    /// A small form shown while work goes on. SetCaption/SetDescription keep the texts; a derived
    /// form overrides them to show the texts in its own controls, and a form without controls of its
    /// own paints them itself.
    /// </summary>
    public class WaitForm : XtraForm
    {
        string caption = "Please Wait";
        string description = "Loading ...";

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 70);
        }

        public virtual void SetCaption(string caption)
        {
            this.caption = caption;
            Invalidate();
        }

        public virtual void SetDescription(string description)
        {
            this.description = description;
            Invalidate();
        }

        /// <summary>Receives commands sent to the wait form; the base handles none.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            if (Controls.Count > 0)
                return;
            using (var bold = new Font(Font, FontStyle.Bold))
                e.Graphics.DrawString(caption, bold, SystemBrushes.ControlText, 12, 12);
            e.Graphics.DrawString(description, Font, SystemBrushes.ControlText, 12, 36);
        }
    }
}
