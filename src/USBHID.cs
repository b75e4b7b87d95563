using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Text;
using VelreLia.General;

namespace CreateLINKProApplication
{
    #region USB HID

    /// <summary>
    /// Maps device instance ID to device data for every present device that exposes the given
    /// interface class. The map stays empty when the device set cannot be created. If the detail
    /// fetch fails for an enumerated interface, the whole scan throws.
    /// </summary>
    public class DeviceScan : System.Collections.Generic.Dictionary<string, Win32.Device>
    {
        internal DeviceScan(Guid DeviceInterfaceClass)
        {
            // get a device list:
            // we'll provide a GUID, specify present and interface devices, and ask for all devices
            IntPtr hDevInfo = Win32.SetupDiGetClassDevs(ref DeviceInterfaceClass, 0, IntPtr.Zero, 18); // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE
            // If the device set cannot be created, nothing is enumerated.
            if (hDevInfo.ToInt64() != -1) // INVALID_HANDLE_VALUE
            {
                // alloc some memory for the detail
                IntPtr ptrBuf = Marshal.AllocHGlobal(2048);

                // now go through each device
                bool bResult = true;
                int iCount = 0;
                // Interfaces are fetched by index starting at 0. The loop ends at the first index
                // for which SetupDiEnumDeviceInterfaces returns false.
                do
                {
                    Win32.Device usbDevice = new Win32.Device();
                    // These are copies of value-type fields. The calls below fill the copies,
                    // which are written back into usbDevice further down.
                    Win32.SP_DEVINFO_DATA da = usbDevice.da;
                    Win32.SP_DEVICE_INTERFACE_DATA dia = usbDevice.dia;
                    Win32.SP_DEVICE_INTERFACE_DETAIL_DATA didd = usbDevice.didd;

                    // fetch the interface structure for the current device
                    bResult = Win32.SetupDiEnumDeviceInterfaces(hDevInfo, IntPtr.Zero, ref DeviceInterfaceClass, iCount, ref dia);
                    if (bResult)
                    {
                        // fetch the SDI details for the current dev interface
                        int intRequiredSize = 0;
                        // A failure here is not skipped. It ends the scan with an exception that
                        // carries the Win32 error code.
                        bResult = Win32.SetupDiGetDeviceInterfaceDetail(hDevInfo, ref dia, ref didd, 2048, ref intRequiredSize, ref da);
                        if (bResult)
                        {
                            // get device instance
                            StringBuilder instanceID = new StringBuilder(2048);
                            Win32.SetupDiGetDeviceInstanceId(hDevInfo, ref da, instanceID, 2048, out intRequiredSize);
                            usbDevice.InstanceID = instanceID.ToString();

                            // need to re-assign structures since this is value and not by-reference if I want the updated values
                            usbDevice.da = da;
                            usbDevice.dia = dia;
                            usbDevice.didd = didd;

                            // Add throws if two interfaces report the same instance ID.
                            Add(usbDevice.InstanceID, usbDevice);
                        }
                        else
                        {
                            throw new Exception((Marshal.GetLastWin32Error()).ToString());
                        }
                    }
                    iCount++;
                } while (bResult); // until no more devices

                Marshal.FreeHGlobal(ptrBuf);

                // cleanup the memory
                Win32.SetupDiDestroyDeviceInfoList(hDevInfo);
            }
        }
    }
    #endregion

    #region HID Identification

    /// <summary>
    /// Maps a device-number ID to a volume GUID name. A volume without an ID is only logged and
    /// left out of the map. If two volumes share an ID, the first one found is kept.
    /// </summary>
    internal class DiskVolumeDeviceIDs : System.Collections.Generic.Dictionary<string, string>
    {
        internal DiskVolumeDeviceIDs()
        {
            // windows max filename || network share path lengths:
            //      see http://msdn.microsoft.com/en-us/library/aa365247.aspx
            StringBuilder sbVolumeName = new StringBuilder(1024, 1024);
            IntPtr ptrVolume = Win32.FindFirstVolume(sbVolumeName, 1024u);
            do
            {
                string sIdOfVolume = Win32.GetDeviceNumberId(sbVolumeName.ToString());

                // lets map external device 
                string[] sMountedPaths = Win32.QueryDosDevice(sbVolumeName.ToString().TrimEnd(new char[] { '\\' }));

                if (sIdOfVolume == null)
                {
                    MLTrace.Log("DiskVolumeDeviceIDs: Could not identity volume 'NULL' -> '{0}'", sbVolumeName.ToString());
                    foreach (string mountPath in sMountedPaths)
                    {
                        MLTrace.Log("DiskVolumeDeviceIDs:        '{0}' links to '{1}'", sbVolumeName.ToString(), mountPath);
                    }
                    // A blank log line closes the block only when links were printed for this
                    // volume.
                    if (sMountedPaths.GetLength(0) > 0)
                    {
                        MLTrace.Log("");
                    }
                }
                else
                {
                    MLTrace.Log("DiskVolumeDeviceIDs: Identified '{0}' -> '{1}'", sIdOfVolume, sbVolumeName.ToString());
                    foreach (string mountPath in sMountedPaths)
                    {
                        MLTrace.Log("DiskVolumeDeviceIDs:        '{0}' links to '{1}'", sbVolumeName.ToString(), mountPath);
                    }
                    if (sMountedPaths.GetLength(0) > 0)
                    {
                        MLTrace.Log("");
                    }
                    // The first volume seen with an ID keeps the entry. Later ones are only
                    // logged.
                    if (ContainsKey(sIdOfVolume))
                    {
                        MLTrace.Log("DiskVolumeDeviceIDs: Key '{0}' is a duplicate of a key for another volume!", sIdOfVolume);
                    }
                    else
                    {
                        Add(sIdOfVolume, sbVolumeName.ToString());
                    }
                }

            } while (Win32.FindNextVolume(ptrVolume, sbVolumeName, 1024u));

            Win32.FindVolumeClose(ptrVolume);
        }
    }

    /// <summary>
    /// Maps the parent (bus) device's driver key to the data of the disk under it. A disk is left
    /// out when its parent cannot be opened or the parent's driver key cannot be read. If two disks
    /// report the same parent key, the first one found is kept.
    /// </summary>
    internal class DiskDeviceDriverKeys : System.Collections.Generic.Dictionary<string, DiskDeviceDriverKeys.DiskDevice>
    {
        /// <summary>
        /// Setup structures and identifiers for one disk and for its parent device.
        /// </summary>
        internal class DiskDevice
        {
            internal Win32.SP_DEVINFO_DATA da;
            internal Win32.SP_DEVICE_INTERFACE_DATA dia;
            internal Win32.SP_DEVICE_INTERFACE_DETAIL_DATA didd;
            internal string _sDevNumId;
            internal string DriverKey;
            internal string InstanceID;

            internal Win32.SP_DEVINFO_DATA bus_da;
            internal string BusDriverKey;
            internal string BusInstanceID;

            internal DiskDevice()
            {
                da = new Win32.SP_DEVINFO_DATA();
                // SetupAPI calls check cbSize against the structure size and fail if it is not set
                // first.
                da.cbSize = Marshal.SizeOf(da);

                dia = new Win32.SP_DEVICE_INTERFACE_DATA();
                dia.cbSize = Marshal.SizeOf(dia);

                didd = new Win32.SP_DEVICE_INTERFACE_DETAIL_DATA();
                // For the detail structure, cbSize is the size of the fixed header, not of the
                // whole buffer. That is a 4-byte size field plus one character, so 6 with 2-byte
                // characters, padded to 8 in a 64-bit process.
                didd.cbSize = IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize;

                bus_da = new Win32.SP_DEVINFO_DATA();
                bus_da.cbSize = Marshal.SizeOf(bus_da);

                // The ID stays null until the interface detail has been read. The other strings
                // start empty rather than null.
                _sDevNumId = null;
                DriverKey = "";
                InstanceID = "";
                BusDriverKey = "";
                BusInstanceID = "";
            }
        }

        /* Constructor */
        internal DiskDeviceDriverKeys()
        {
            /* local variables */
            Guid DiskDeviceClassGuid = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");

            // So, first get a list of ALL DISKS, and iterate through to find the right one corresponding to each drive
            IntPtr hDevInfo = Win32.SetupDiGetClassDevs(ref DiskDeviceClassGuid, 0, IntPtr.Zero, 18); // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE

            // Ok, loop through the disk devices
            if (hDevInfo.ToInt64() != -1) // INVALID_HANDLE_VALUE
            {
                // alloc some memory for the detail
                IntPtr ptrBuf = Marshal.AllocHGlobal(2048);

                // now go through each device
                bool bResult = true;
                int iCount = 0;
                do // until no more devices
                {
                    DiskDevice diskDevice = new DiskDevice();

                    // fetch the interface structure for the current device
                    bResult = Win32.SetupDiEnumDeviceInterfaces(hDevInfo, IntPtr.Zero, ref DiskDeviceClassGuid, iCount, ref diskDevice.dia);

                    if (bResult)
                    {
                        // fetch the SDI details for the current dev interface
                        int intRequiredSize = 0;
                        if (Win32.SetupDiGetDeviceInterfaceDetail(hDevInfo, ref diskDevice.dia, ref diskDevice.didd, 2048, ref intRequiredSize, ref diskDevice.da))
                        {
                            // Get the string from the structure
                            diskDevice._sDevNumId = Win32.GetDeviceNumberId(diskDevice.didd.DevicePath);

                            // Fetch the registry property value for this device
                            int intPropertySize = 0;
                            int intRegDataType = 1;
                            // If this property cannot be read, DriverKey stays empty and the disk
                            // is still processed.
                            if (Win32.SetupDiGetDeviceRegistryProperty(hDevInfo, ref diskDevice.da, 9, ref intRegDataType, ptrBuf, 2048, ref intPropertySize)) // SPDRP_DRIVER
                            {
                                // Get the string from the structure
                                diskDevice.DriverKey = Marshal.PtrToStringAuto(ptrBuf);
                            }

                            // get device instance
                            StringBuilder instanceID = new StringBuilder(2048);
                            Win32.SetupDiGetDeviceInstanceId(hDevInfo, ref diskDevice.da, instanceID, 2048, out intPropertySize);
                            diskDevice.InstanceID = instanceID.ToString();

                            // and get the parent device instance
                            IntPtr ptrParentDeviceInst;
                            Win32.CM_Get_Parent(out ptrParentDeviceInst, diskDevice.da.DevInst, 0);

                            // and get the parent device instance string
                            IntPtr pszDeviceIdBuffer = Marshal.AllocHGlobal(2048);
                            Win32.CM_Get_Device_ID(ptrParentDeviceInst, pszDeviceIdBuffer, 2048, 0);

                            diskDevice.BusInstanceID = Marshal.PtrToStringAuto(pszDeviceIdBuffer);
                            Marshal.FreeHGlobal(pszDeviceIdBuffer);

                            // Lets get bus driver key such that we can identify corresponding logical disks

                            // open the Bus device info
                            if (Win32.SetupDiOpenDeviceInfo(hDevInfo, diskDevice.BusInstanceID, IntPtr.Zero, 0, ref diskDevice.bus_da))
                            {
                                // Fetch the registry property value for this device
                                if (Win32.SetupDiGetDeviceRegistryProperty(hDevInfo, ref diskDevice.bus_da, 9, ref intRegDataType, ptrBuf, 2048, ref intPropertySize)) // SPDRP_DRIVER
                                {
                                    // Get the string from the structure
                                    diskDevice.BusDriverKey = Marshal.PtrToStringAuto(ptrBuf);
                                    if (diskDevice.BusDriverKey == null)
                                    {
                                        throw new Exception("DiskDeviceDriverKeys: BusDriverKey is null");
                                    }
                                    else
                                    {
                                        // The disk is keyed by its parent's driver key so that a
                                        // bus device can be traced to its disk.
                                        if (!ContainsKey(diskDevice.BusDriverKey))
                                            Add(diskDevice.BusDriverKey, diskDevice);
                                    }
                                }
                            }
                        }
                    }
                    iCount++;
                } while (bResult); // until no more devices

                Marshal.FreeHGlobal(ptrBuf);

                // cleanup the memory
                Win32.SetupDiDestroyDeviceInfoList(hDevInfo);
            }
        }

        #region Functions_to_enum_hw_using_win32SetupAPI

        /// <summary>
        /// Walks the same disks as the constructor but returns a text report instead of a map. Only
        /// disks whose parent driver key was read appear in it. The result is an empty string when
        /// none qualify or the device set cannot be created.
        /// </summary>
        internal static string ListDiskDeviceDriverKeys()
        {
            string s = "";

            /* local variables */
            Guid DiskDeviceClassGuid = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");

            // So, first get a list of ALL DISKS, and iterate through to find the right one corresponding to each drive
            IntPtr hDevInfo = Win32.SetupDiGetClassDevs(ref DiskDeviceClassGuid, 0, IntPtr.Zero, 18); // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE

            // Ok, loop through the disk devices
            if (hDevInfo.ToInt64() != -1) // INVALID_HANDLE_VALUE
            {
                // alloc some memory for the detail
                IntPtr ptrBuf = Marshal.AllocHGlobal(2048);

                // now go through each device
                bool bResult = true;
                int iCount = 0;
                do // until no more devices
                {
                    DiskDevice diskDevice = new DiskDevice();

                    // fetch the interface structure for the current device
                    bResult = Win32.SetupDiEnumDeviceInterfaces(hDevInfo, IntPtr.Zero, ref DiskDeviceClassGuid, iCount, ref diskDevice.dia);

                    if (bResult)
                    {
                        // fetch the SDI details for the current dev interface
                        int intRequiredSize = 0;
                        if (Win32.SetupDiGetDeviceInterfaceDetail(hDevInfo, ref diskDevice.dia, ref diskDevice.didd, 2048, ref intRequiredSize, ref diskDevice.da))
                        {
                            // Get the string from the structure
                            diskDevice._sDevNumId = Win32.GetDeviceNumberId(diskDevice.didd.DevicePath);

                            // Fetch the registry property value for this device
                            int intPropertySize = 0;
                            int intRegDataType = 1;
                            if (Win32.SetupDiGetDeviceRegistryProperty(hDevInfo, ref diskDevice.da, 9, ref intRegDataType, ptrBuf, 2048, ref intPropertySize)) // SPDRP_DRIVER
                            {
                                // Get the string from the structure
                                diskDevice.DriverKey = Marshal.PtrToStringAuto(ptrBuf);
                            }

                            // get device instance
                            StringBuilder instanceID = new StringBuilder(2048);
                            Win32.SetupDiGetDeviceInstanceId(hDevInfo, ref diskDevice.da, instanceID, 2048, out intPropertySize);
                            diskDevice.InstanceID = instanceID.ToString();

                            // and get the parent device instance
                            IntPtr ptrParentDeviceInst;
                            Win32.CM_Get_Parent(out ptrParentDeviceInst, diskDevice.da.DevInst, 0);

                            // and get the parent device instance string
                            IntPtr pszDeviceIdBuffer = Marshal.AllocHGlobal(2048);
                            Win32.CM_Get_Device_ID(ptrParentDeviceInst, pszDeviceIdBuffer, 2048, 0);

                            diskDevice.BusInstanceID = Marshal.PtrToStringAuto(pszDeviceIdBuffer);
                            Marshal.FreeHGlobal(pszDeviceIdBuffer);

                            // Lets get bus driver key such that we can identify corresponding logical disks

                            // open the Bus device info
                            if (Win32.SetupDiOpenDeviceInfo(hDevInfo, diskDevice.BusInstanceID, IntPtr.Zero, 0, ref diskDevice.bus_da))
                            {
                                // Fetch the registry property value for this device
                                if (Win32.SetupDiGetDeviceRegistryProperty(hDevInfo, ref diskDevice.bus_da, 9, ref intRegDataType, ptrBuf, 2048, ref intPropertySize)) // SPDRP_DRIVER
                                {
                                    // Get the string from the structure
                                    diskDevice.BusDriverKey = Marshal.PtrToStringAuto(ptrBuf);
                                    s += "DevNumId = " + diskDevice._sDevNumId + "\n";
                                    s += "SoftwareKey = " + diskDevice.DriverKey + "\n";
                                    s += "InstanceID = " + diskDevice.InstanceID + "\n";
                                    s += "BusDriverKey = " + diskDevice.BusDriverKey + "\n";
                                    s += "BusInstanceID = " + diskDevice.BusInstanceID + "\n";
                                    s += "da.ClassGuid = " + diskDevice.da.ClassGuid + "\n";
                                    s += "da.DevInst = " + diskDevice.da.DevInst + "\n";
                                    s += "dia.InterfaceClassGuid = " + diskDevice.dia.InterfaceClassGuid + "\n";
                                    s += "dia.Flags = " + diskDevice.dia.Flags + "\n";
                                    s += "didd.DevicePath = " + diskDevice.didd.DevicePath + "\n";
                                }
                            }
                        }
                    }
                    iCount++;
                } while (bResult); // until no more devices

                Marshal.FreeHGlobal(ptrBuf);

                // cleanup the memory
                Win32.SetupDiDestroyDeviceInfoList(hDevInfo);
            }
            return s;
        }
        #endregion
    }


    /// <summary>
    /// Dictionary of DOS drives keyed by HID
    /// </summary>
    internal class DOSDrivesByDeviceID : System.Collections.Generic.Dictionary<string, string>
    {

        /// <summary>
        /// Walks drive letters A to Z against the GetLogicalDrives bitmask, where bit 0 stands for
        /// A. For example, mask 0x0C gives C and D.
        /// </summary>
        public DOSDrivesByDeviceID()
        {

            // map of bus number for letter devices
            uint dwLogicalDrives = Win32.GetLogicalDrives();
            for (int i = Convert.ToInt32('A'); i <= Convert.ToInt32('Z'); i++)
            {
                if ((dwLogicalDrives & 0x00000001) == 0x00000001)  // if bit 0 is set
                {
                    // get drive path
                    string sDrivePath = $"\\\\.\\{(char)i}:";

                    // match to bus num
                    string sIdFor = Win32.GetDeviceNumberId(sDrivePath);
                    if (sIdFor != null)
                    {
                        MLTrace.Log(string.Format("DOSDrivesByDeviceID: Identified '{0}' -> '{1}'", sIdFor, sDrivePath));

                        if (ContainsKey(sIdFor))
                        {
                            MLTrace.Log(string.Format("DOSDrivesByDeviceID: Key '{0}' is a duplicate of a key for another volume!", sIdFor));
                        }
                        else
                        {
                            // The value is the bare letter with no colon, for example "E". A later
                            // drive with the same ID is logged and not stored.
                            Add(sIdFor, Convert.ToChar(i).ToString());
                        }
                    }
                }
                // Shifting keeps the bit for letter i in bit 0 on each pass.
                dwLogicalDrives = dwLogicalDrives >> 1;
            }
        }
    }

    /// <summary>
    /// Snapshot of connected USB devices keyed by hardware key. It is built on construction and
    /// rebuilt by each Refresh.
    /// </summary>
    public class USBScan
    {
        #region Data Attributes and Access Methods
        public USBScan()
        {
            _dictUSB = new Dictionary<string, USBDevice>();
            Refresh();
        }

        private readonly Dictionary<string, USBDevice> _dictUSB;

        public USBDevice this[string sHardwareKey]
        {
            get
            {
                // An unknown key throws KeyNotFoundException, so check Contains first.
                return _dictUSB[sHardwareKey];
            }
        }

        public bool Contains(string sHardwareKey)
        {
            return _dictUSB.ContainsKey(sHardwareKey);
        }
        #endregion

        #region Enumeration Methods
        /// <summary>
        /// Clears the map and rebuilds it. Buses are named Bus0, Bus1 and so on in the order
        /// GetHostControllers returns them.
        /// </summary>
        public void Refresh()
        {
            _dictUSB.Clear();

            string[] listHostControllerPaths = new string[] { "blah" };
            List<USBMassSorageDevice> usbMassStorage = new List<USBMassSorageDevice>();

            // list each host controller
            Array.Sort(listHostControllerPaths);
            var v_DiskVolumeDeviceIDs = new DiskVolumeDeviceIDs();
            var e_DOSDrivesByDeviceID = new DOSDrivesByDeviceID();
            var u_DiskDeviceDriverKeys = new DiskDeviceDriverKeys();

            // iterate through each host controller and pull out the root hub
            int iNameSuffix = 0;
            foreach (USBController uc in USBController.GetHostControllers())
            {
                string sControllerNameString = string.Format("Bus{0}", iNameSuffix++);
                ProcessHub(uc.GetRootHub(), listHostControllerPaths, usbMassStorage, sControllerNameString);
            }

        }

        /// <summary>
        /// Walks the hub recursively. Hubs and connected devices share the counter c, and empty
        /// ports do not advance it. For example, ports holding a hub, an empty slot and a device
        /// give Bus0/Hub0 and Bus0/Port1.
        /// </summary>
        private void ProcessHub(USBHub h, string[] iidList, List<USBMassSorageDevice> l, string sBasePath)
        {
            // count children
            int c = 0;

            // enumerate all ports on hub
            foreach (USBPort p in h.GetPorts())
            {
                // inspect port for hub
                if (p.IsHub)
                {
                    // if hub, process the hub
                    USBHub h2 = p.GetHub();
                    string sHubNameString = string.Format("{0}/Hub{1}", sBasePath, c++);
                    ProcessHub(h2, iidList, l, sHubNameString);

                }
                else
                    if (p.IsDeviceConnected)
                {
                    // if device, get the device and record it by its bus path
                    USBDevice usb = p.GetDevice();

                    usb.BusPath = string.Format("{0}/Port{1}", sBasePath, c++);

                    // Add throws if two devices report the same hardware key.
                    _dictUSB.Add(usb.HardwareKey, usb);
                }
            }
        }

        #endregion
    }

    #endregion

}
