/*
 * Runs an update step, then starts the WinForms UI. It configures an UpdateController and runs the
 * interactive update only when the check finds one. Any exception from that step is ignored so the
 * app still starts. Skins are then enabled before the CreateLinkPro form runs.
 */
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System;
using System.Windows.Forms;
using Kjs.AppLife.Update.Controller;

namespace CreateLINKProApplication
{ 
    internal static class Program
    {
        /// <summary>
        /// A static field rather than a const, so other code may change its value at run time.
        /// </summary>
        public static int c_nMaxSimultaneousPenConnections = 1;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two calls have to come before the first window is created, the update dialog
            // included. SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region Auto update section
            UpdateController updateController = new UpdateController();
            updateController.ApplicationId = new Guid("00000000-0000-0000-0000-000000000000");
            updateController.PublicKeyToken = "<RSAKeyValue><Modulus>vShHcM1cStKaOFRpTfzbEqAOe53CPf5C5+bYQ3HE0tq7BDSBlypwiN2w4YkHGLU8+1DD8MNB19P/uAOMIjZDPU0f+Q4wqjK1rdjRTodM42mTBuIw4OQ2XOTzUGulIWPhe5P3R7T7nbAqkMGa2jSzvcG88PQ5jmwuyx79OB599ik=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
            updateController.UpdateLocation = "ftp://updates.example/createlinkpro";
            updateController.UseHostAssemblyVersion = true;
            updateController.ElevationType = UpdateElevationType.AppLifeUpdateService;
            updateController.UpdateLocationDomain = "";
            try
            {
                // With no update found, startup goes straight on to the skin setup.
                if (updateController.CheckForUpdate())
                {
                    updateController.UpdateInteractive();
                }
            }
            catch (Exception)
            {
            }
            #endregion
            
            // Skin registration and the default style are set before the main form is created, so
            // the form is built with them in place.
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            Application.Run(new CreateLinkPro());
        }
    }  
}
