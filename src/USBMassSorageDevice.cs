using System;

namespace CreateLINKProApplication
{
    /// <summary>
    /// A USB mass-storage device found by its instance ID. The drive letter is that of the disk
    /// whose parent is this device; it stays null when no disk with a drive hangs under it.
    /// </summary>
    public class USBMassSorageDevice
    {
        #region Data members

        private string sHardwareKey;
        private string sInstanceID;
        private string sDriveLetter;

        #endregion

        #region Constructor

        public USBMassSorageDevice(string sHardwareKey, string sInstanceID)
        {
            this.sHardwareKey = sHardwareKey;
            this.sInstanceID = sInstanceID;

            var e_DOSDrivesByDeviceID = new DOSDrivesByDeviceID();
            foreach (var disk in new DiskDeviceDriverKeys().Values)
            {
                // The disk's device number names the drive that holds it.
                if (String.Equals(disk.BusInstanceID, sInstanceID, StringComparison.OrdinalIgnoreCase)
                    && disk._sDevNumId != null && e_DOSDrivesByDeviceID.ContainsKey(disk._sDevNumId))
                {
                    sDriveLetter = e_DOSDrivesByDeviceID[disk._sDevNumId];
                }
            }
        }

        #endregion

        #region Properties

        public string DriveLetter
        {
            get { return sDriveLetter; }
        }

        #endregion
    }
}
