// Stand-in for the VelreLia.General device library's trace log (MLTrace), which the
// pen detection in USBHID.cs writes to. Lines go to System.Diagnostics.Trace.
using System.Diagnostics;

namespace VelreLia.General
{
    public static class MLTrace
    {
        /// <summary>Writes the formatted line to the trace; without arguments the text is written as it is.</summary>
        public static void Log(string format, params object[] args)
        {
            Trace.WriteLine(args == null || args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
