// Stand-in for the VelreLia.General device library's USB tree walk (USBController, USBHub,
// USBPort, USBDevice), which on Windows asks the host controllers and hubs for their ports.
// Here there is one host controller whose root hub has one port per device in the device file
// (see Win32.cs), every port holding a device and none a hub.
using System.Collections.Generic;

namespace VelreLia.General
{
    public class USBController
    {
        public static List<USBController> GetHostControllers()
        {
            return new List<USBController> { new USBController() };
        }

        public USBHub GetRootHub()
        {
            var ports = new List<USBPort>();
            foreach (Win32.DeviceLine d in Win32.ReadDeviceFile())
                ports.Add(new USBPort(new USBDevice(Win32.UsbDriverKey(d.Id))));
            return new USBHub(ports);
        }
    }

    public class USBHub
    {
        private readonly List<USBPort> _ports;
        internal USBHub(List<USBPort> ports) { _ports = ports; }
        public List<USBPort> GetPorts() { return _ports; }
    }

    public class USBPort
    {
        private readonly USBDevice _device;
        internal USBPort(USBDevice device) { _device = device; }
        public bool IsHub { get { return false; } }
        public USBHub GetHub() { return new USBHub(new List<USBPort>()); }
        public bool IsDeviceConnected { get { return _device != null; } }
        public USBDevice GetDevice() { return _device; }
    }

    public class USBDevice
    {
        internal USBDevice(string hardwareKey) { HardwareKey = hardwareKey; }

        /// <summary>Where the walk found the device, e.g. "Bus0/Port1"; set by the caller.</summary>
        public string BusPath { get; set; }

        /// <summary>The device's driver key, the same string SetupDiGetDeviceRegistryProperty(SPDRP_DRIVER) gives.</summary>
        public string HardwareKey { get; private set; }
    }
}
