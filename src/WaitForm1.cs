using System;
using DevExpress.XtraWaitForm;

namespace CreateLINKProApplication
{
    /// <summary>
    /// The wait form shown while the Ap4 is made. SetWaitFormDescription on its splash screen
    /// manager shows the text under the caption.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            lb_Caption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lb_Description.Text = description;
        }

        #endregion
    }
}
