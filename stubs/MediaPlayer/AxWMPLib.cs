// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer),
// which can't be had here. A plain control that makes no sound: setting URL to a file moves
// playState to playing on the next turn of the UI loop, to media-ended once the file's length
// (as `soxi -D` reports it) has passed, and then to stopped, as the player does. Setting URL
// to null or "" stops it. A file that isn't there goes to ready instead of playing. Every
// change raises PlayStateChange on the UI thread (a WinForms timer drives it).
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        readonly Timer _timer = new Timer();
        Action _next;
        string _url = "";
        WMPPlayState _state = WMPPlayState.wmppsUndefined;

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            _timer.Tick += delegate
            {
                var next = _next;
                CancelPending();
                if (next != null) next();
            };
        }

        /// <summary>The designer sets it from the form's resources; it is kept and not used.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WMPPlayState playState
        {
            get { return _state; }
        }

        [DefaultValue("")]
        public string URL
        {
            get { return _url; }
            set
            {
                CancelPending();
                _url = value ?? "";
                if (_url.Length == 0)
                {
                    SetState(WMPPlayState.wmppsStopped);
                    return;
                }
                var file = _url;
                Schedule(1, delegate
                {
                    if (!File.Exists(file))
                    {
                        SetState(WMPPlayState.wmppsReady);
                        return;
                    }
                    SetState(WMPPlayState.wmppsPlaying);
                    Schedule(LengthMs(file), delegate
                    {
                        SetState(WMPPlayState.wmppsMediaEnded);
                        Schedule(1, delegate { SetState(WMPPlayState.wmppsStopped); });
                    });
                });
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        void SetState(WMPPlayState state)
        {
            if (_state == state) return;
            _state = state;
            var handler = PlayStateChange;
            if (handler != null) handler(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
        }

        void Schedule(int ms, Action next)
        {
            _next = next;
            _timer.Interval = Math.Max(1, ms);
            _timer.Start();
        }

        void CancelPending()
        {
            _timer.Stop();
            _next = null;
        }

        /// <summary>The file's length in milliseconds from `soxi -D`; 0 when soxi can't tell.</summary>
        static int LengthMs(string file)
        {
            try
            {
                var info = new ProcessStartInfo("soxi", "-D \"" + Path.GetFullPath(file).Replace('\\', '/') + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (var p = Process.Start(info))
                {
                    p.StandardError.ReadToEndAsync();
                    var output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    double seconds;
                    if (p.ExitCode == 0 && double.TryParse(output.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                        return (int)Math.Ceiling(seconds * 1000);
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
