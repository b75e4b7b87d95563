/*
 * Turns WM_DEVICECHANGE messages into DeviceInserted and DeviceRemoved events that carry a device
 * ID. The constructor registers the given window's handle for USB device interface notifications.
 * The owner must pass each window message to ProcessWndProc for anything to happen. An insertion
 * takes two steps: an interface arrival only stores its path, and a later volume arrival raises
 * DeviceInserted for that path. A removal is reported directly from the interface removal message.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VelreLia.General;

namespace CreateLINKProApplication
{
    internal class USBWatcher
    {
        internal USBWatcher(IWin32Window cMessageRecipient)
        {
            // Request to receive messages.
            RegisterForEvents(cMessageRecipient.Handle);
        }

        /// <summary>
        /// Unregistering happens only when the garbage collector finalizes the object, not at a set
        /// point in time.
        /// </summary>
        ~USBWatcher()
        {
            // Stop receiving messages.
            UnregisterForEvents();
        }

        /// <summary>
        /// Both events receive the ID produced by Win32.ConvertUSBDeviceInterfacePathToDeviceID,
        /// not the raw interface path.
        /// </summary>
        internal event USBWatcherEventDelegate DeviceInserted = null;
        internal event USBWatcherEventDelegate DeviceRemoved = null;

        private IntPtr m_RegisterDeviceNotificationHandle;

        /// <summary>
        /// Holds the path of the last USB interface arrival not yet matched by a volume arrival. An
        /// empty string means none is pending.
        /// </summary>
        private string m_sLastArrivedDeviceName = "";

        // Parses messages that the system sends to the window.
        // Looks for DEV_BROADCAST_DEVICEINTERFACE type messages.
        // Raises events for the main form if a device was attached or removed.
        internal void ProcessWndProc(ref Message m)
        {
            int devType;
            switch (m.Msg)
            {
                case 0x0219: // WM_DEVICECHANGE
                    switch ((m.WParam).ToInt32())
                    {
                        case 0x8000: // DBT_DEVICEARRIVAL
                            // Every broadcast starts with a header whose device type is the 32-bit
                            // value at byte offset 4, after the size field. This lets the type be
                            // read before the full structure is known.
                            devType = Marshal.ReadInt32(m.LParam, 4);
                            switch (devType)
                            {
                                case 5: // DBT_DEVTYP_DEVICEINTERFACE
                                    Win32.DEV_BROADCAST_DEVICEINTERFACE devIntfA = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
                                    devIntfA.dbcc_size = (uint)Marshal.ReadInt32(m.LParam, 0);
                                    devIntfA.dbcc_devicetype = (uint)Marshal.ReadInt32(m.LParam, 4);
                                    devIntfA.dbcc_reserved = (uint)Marshal.ReadInt32(m.LParam, 8);
                                    // The name offset is taken from the managed struct layout
                                    // rather than fixed, so it follows the field declarations and
                                    // packing of Win32.DEV_BROADCAST_DEVICEINTERFACE.
                                    int strOffsetInBytes = Marshal.OffsetOf(typeof(Win32.DEV_BROADCAST_DEVICEINTERFACE), "dbcc_name").ToInt32();
                                    IntPtr pSubStr = new IntPtr(m.LParam.ToInt64() + strOffsetInBytes);
                                    devIntfA.dbcc_name = Marshal.PtrToStringAuto(pSubStr);

                                    m_sLastArrivedDeviceName = devIntfA.dbcc_name;
                                    break;
                                case 2: // DBT_DEVTYP_VOLUME
                                    // Example: an interface arrival stores path P, and the next
                                    // volume arrival raises DeviceInserted for P and clears it. A
                                    // second volume arrival with no new interface arrival raises
                                    // nothing.
                                    if (m_sLastArrivedDeviceName != "")
                                    {
                                        ProcessDBT_DEVICEARRIVAL(m_sLastArrivedDeviceName);
                                        m_sLastArrivedDeviceName = "";
                                    }
                                    break;
                            }
                            break;
                        case 0x8004: // DBT_DEVICEREMOVECOMPLETE
                            devType = Marshal.ReadInt32(m.LParam, 4);
                            switch (devType)
                            {
                                case 5: // DBT_DEVTYP_DEVICEINTERFACE
                                    Win32.DEV_BROADCAST_DEVICEINTERFACE devIntfA = new Win32.DEV_BROADCAST_DEVICEINTERFACE();

                                    int strOffsetInBytes = Marshal.OffsetOf(typeof(Win32.DEV_BROADCAST_DEVICEINTERFACE), "dbcc_name").ToInt32();
                                    IntPtr pSubStr = new IntPtr(m.LParam.ToInt64() + strOffsetInBytes);
                                    devIntfA.dbcc_name = Marshal.PtrToStringAuto(pSubStr);

                                    ProcessDBT_DEVICEREMOVECOMPLETE(devIntfA.dbcc_name);
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        // Initiates an event to notify the main form of the device change.
        private void ProcessDBT_DEVICEARRIVAL(String sInternalDeviceName)
        {
            String sID = Win32.ConvertUSBDeviceInterfacePathToDeviceID(sInternalDeviceName);
            // With no subscribers, the converted ID is dropped.
            if (DeviceInserted != null)
            {
                DeviceInserted(sID);
            }
        }
        private void ProcessDBT_DEVICEREMOVECOMPLETE(String sInternalDeviceName)
        {
            String sID = Win32.ConvertUSBDeviceInterfacePathToDeviceID(sInternalDeviceName);
            if (DeviceRemoved != null)
            {
                DeviceRemoved(sID);
            }
        }

        private void RegisterForEvents(IntPtr hRecipient)
        {
            // A DEV_BROADCAST_DEVICEINTERFACE header holds information about the request.
            Win32.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();

            // Device type 5 together with the USB device interface class GUID limits the requested
            // notifications to USB device interfaces.
            devBroadcastDeviceInterface.dbcc_devicetype = 5; // DBT_DEVTYP_DEVICEINTERFACE
            devBroadcastDeviceInterface.dbcc_reserved = 0;

            // Request to receive messages for all devices that support the specified interface class GUID.
            devBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            devBroadcastDeviceInterface.dbcc_name = "";

            // Data to send with the request is the size of the structure that holds the device's information.
            devBroadcastDeviceInterface.dbcc_size = (uint)Marshal.SizeOf(devBroadcastDeviceInterface);

            // Allocate memory for the buffer passed to RegisterDeviceNotification.
            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(((int)(devBroadcastDeviceInterface.dbcc_size) + 1000));

            // Copy the structure into the buffer.
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, false);

            // Register.
            m_RegisterDeviceNotificationHandle = Win32.RegisterDeviceNotification(hRecipient, devBroadcastDeviceInterfaceBuffer, 0u); // DEVICE_NOTIFY_WINDOW_HANDLE

            // A zero handle means registration failed. The Win32 error code becomes the exception
            // message, which reaches the constructor's caller.
            if (m_RegisterDeviceNotificationHandle == IntPtr.Zero)
            {
                throw (new Exception((Marshal.GetLastWin32Error()).ToString()));
            }

            // Free the memory used by the buffer.
            Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);
        }

        private void UnregisterForEvents()
        {
            Win32.UnregisterDeviceNotification(m_RegisterDeviceNotificationHandle);
        }
    }
}
