// Stand-in for the AppLife Update controller (Kjs.AppLife.Update.Controller), which can't be
// had here, nor can its update server: the members Program.Main and the CreateLinkPro designer
// set are kept, CheckForUpdate() answers that there is no update, UpdateInteractive() does nothing.
using System;
using System.ComponentModel;

namespace Kjs.AppLife.Update.Controller
{
    public enum UpdateElevationType
    {
        Administrator,
        AppLifeUpdateService
    }

    public class UpdateController : Component
    {
        public UpdateController()
        {
        }

        public UpdateController(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public Guid ApplicationId { get; set; }
        public string PublicKeyToken { get; set; }
        public string UpdateLocation { get; set; }
        public string UpdateLocationDomain { get; set; }
        public bool UseHostAssemblyVersion { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public UpdateElevationType ElevationType { get; set; }

        /// <summary>The update server can't be reached here: there is never an update.</summary>
        public bool CheckForUpdate()
        {
            return false;
        }

        public void UpdateInteractive()
        {
        }
    }
}
