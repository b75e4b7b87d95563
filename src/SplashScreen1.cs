/*
 * Splash screen that displays the SplashScreen resource image; commands sent to it pass unchanged
 * to the base class, and its load handler does nothing.
 */
using System;
using DevExpress.XtraSplashScreen;

namespace CreateLINKProApplication
{
    public partial class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }

        #endregion

        private void SplashScreen1_Load(object sender, EventArgs e)
        {

        }


    }
}
