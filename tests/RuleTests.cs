/*
 * Checks the main window's rules for recording numbers, folder paths, the audio CSV, USB pen
 * messages and opening projects, mostly through its private members. Each test that needs the
 * window first creates a Machine, which points the device list and the current directory at a
 * fresh temporary folder; its disposal closes every open form and deletes the folder. Ui finds
 * members by their private names through reflection, so renaming a field or handler breaks these
 * tests at run time, not at compile time. The tests run one at a time because they share the
 * process's current directory and open forms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using VelreLia.General;
using Xunit;

namespace CreateLINKProApplication.Tests
{
    /// <summary>The rules the main window rests on: numbering, paths, the CSV, the pen and its messages.</summary>
    public class RuleTests
    {
        [Fact]
        public void RecordingPaths_LocationFileAndLabelNumbersAgree()
        {
            // Each case rounds down to a multiple: 1000 to 992 (62 × 16), 992 to 768 (3 × 256),
            // and 4096 stays 4096.
            Assert.Equal(992, Helper.upperDivisible(1000, 16));
            Assert.Equal(768, Helper.upperDivisible(992, 256));
            Assert.Equal(4096, Helper.upperDivisible(4096, 4096));
            var h = new Helper();
            // The expected folders line up with the roundings above: 1000 rounded down to 4096
            // gives Rec0, to 256 gives Rec768, and to 16 gives Rec992.
            Assert.Equal(@"R\Rec0\Rec768\Rec992\REC1000.wav", h.sLocationFile(1000, "R"));
            var files = h.LabelNumbers(5, 3, 31001, "Label", "R");
            Assert.Equal(new[] { 31001, 31002, 31003 }, files.Select(f => f.RcNumber));
            // Each label's FileLocation must equal the path sLocationFile builds for its own
            // number.
            Assert.Equal(files.Select(f => h.sLocationFile(f.RcNumber, "R")), files.Select(f => f.FileLocation));
        }

        [Fact]
        public void Structures_NumberEveryTitleWithoutGaps()
        {
            using (new Machine())
            {
                // ToDictionary throws if two titles share a name, which would fail the test before
                // any numbering is checked.
                var titles = Ui.Get<List<cTitles>>(Ui.Start(), "l_AvailableTitles").ToDictionary(t => t.STitlesName);
                var h = new Helper();
                var labels = h.StructureMaker(titles["SET A (Small Circles)"]);
                // 273 labels numbered 31001 to 31273 with no gap, the last one named "Label 273".
                Assert.Equal(Enumerable.Range(31001, 273).Select(n => n.ToString()), labels.Select(l => l.SRcNumber));
                Assert.Equal("Label 273", labels.Last().SLabelName);

                Func<string, BindingList<cBookAp4Files>> book = name => h.BookStructure(titles[name]);
                Func<cBookAp4Files, string> text = b => b.SPageLabelandNumber + "/" + b.SLabelNameandNumber;
                var calendar = book("Calendar");
                // There are 372 slots, 12 months × 31 days. Index 30 is January Day 31, and index
                // 31 is already February Day 1, so every month, February included, takes 31 slots.
                Assert.Equal(Enumerable.Range(20493, 372), calendar.Select(b => b.RcNumber));
                Assert.Equal(new[] { "January/Day 1", "January/Day 31", "February/Day 1", "December/Day 31" },
                    new[] { 0, 30, 31, 371 }.Select(i => text(calendar[i])));

                Assert.Equal(new[] { "Welcome Poster/Top Right", "Welcome Poster/Top Left", "Welcome Poster/Bottom Right", "Welcome Poster/Bottom Left" },
                    book("Welcome Poster").Select(text));

                var poster = book("Talking Class Poster");
                Assert.Equal(Enumerable.Range(20493, 36), poster.Select(b => b.RcNumber));
                // The last of the 36 entries, index 35, is Row 6/Image 6, which fits six rows of
                // six.
                Assert.Equal("Row 6/Image 6", text(poster[35]));

                var pack = book("Poster Pack");
                Assert.Equal(Enumerable.Range(33801, 16), pack.Select(b => b.RcNumber));
                Assert.Equal("4/Label 4", text(pack[15]));

                var photo = book("My Talking PhotoBook");
                Assert.Equal(Enumerable.Range(33801, 80), photo.Select(b => b.RcNumber));
                // There are two entries per page: i = 0 gives "1/Top Corner", i = 1 gives
                // "1/Bottom Corner", and i = 79 gives "40/Bottom Corner".
                Assert.Equal(Enumerable.Range(0, 80).Select(i => (i / 2 + 1) + (i % 2 == 0 ? "/Top Corner" : "/Bottom Corner")),
                    photo.Select(text));
            }
        }

        [Fact]
        public void RcNumber_TakesTheArrowsLastDigitsOrTheBookNumber()
        {
            using (new Machine())
            {
                var form = Ui.Start();
                Ui.Set(form, "sPublication", "Label");
                Ui.Get<LookUpEdit>(form, "lkp_ChooseStartArrow").EditValue = 59681;
                // For a Label publication only the last three digits of the arrow are kept: 59681
                // gives "681".
                Assert.Equal("681", Ui.Call(form, "GetRCNumber"));

                Ui.Set(form, "sPublication", "Book");
                // Each case is written as "input=expected" and split on '='.
                foreach (var c in new[] { "60123=1123", "59=59", "59123=1", "6=6" })
                {
                    Ui.Set(form, "sStartArrow", c.Split('=')[0]);
                    Assert.Equal(c.Split('=')[1], Ui.Call(form, "GetRCNumber"));
                }
            }
        }

        [Fact]
        public void Csv_KeepsOnlyMp3RowsAndConvertedWavRows()
        {
            using (var m = new Machine())
            {
                var form = Ui.Start();
                var csv = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/CreateLINKPro/AudioCSV.csv";
                var wav = m.Audio("w.wav");
                // The file path goes in the fifth constructor argument and the recording number in
                // the sixth.
                Func<string, string, cTitleAp4File> row = (rc, file) => new cTitleAp4File("", "", "", "", file, rc, "");
                Ui.Call(form, "WriteToCSV", new BindingList<cTitleAp4File> {
                    row("1", "/x/a.mp3"), row("2", "/x/b.MP3"), row("3", wav), row("4", "/x/c.txt"), row("5", "") });
                var lines = File.ReadAllLines(csv);
                Assert.Equal(new[] { "page,Index,English", "1,1,/x/a.mp3" }, lines.Take(2));
                // Exactly three lines are expected, so the "/x/b.MP3", ".txt" and empty rows are
                // all dropped.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("1,3,", lines[2]);
                // Substring(4) removes the "1,3," prefix, leaving the path of the file converted
                // from the WAV.
                var converted = lines[2].Substring(4).Replace('\\', '/');
                Assert.EndsWith(".mp3", converted);
                // FileInfo.Length throws if the converted file does not exist, so this also checks
                // that it was written.
                Assert.True(new FileInfo(converted).Length > 0);

                Ui.Call(form, "WriteToCSV", new BindingList<cBookAp4Files> {
                    new cBookAp4Files { RcNumber = 7, SLocation = "/x/d.mp3" }, new cBookAp4Files { RcNumber = 8, SLocation = "/x/e.wma" } });
                // The whole file equals these two lines, so the second call replaces the earlier
                // content and drops the .wma row.
                Assert.Equal(new[] { "page,Index,English", "1,7,/x/d.mp3" }, File.ReadAllLines(csv));
            }
        }

        /// <summary>
        /// Hands the watcher a WM_DEVICECHANGE (0x0219) message, as Windows would. Here wParam
        /// 0x8000 is a device arrival and 0x8004 a completed removal; devType 5 is a device
        /// interface and 2 a volume.
        /// </summary>
        static void Send(USBWatcher watcher, int wParam, int devType, string name)
        {
            var b = new Win32.DEV_BROADCAST_DEVICEINTERFACE { dbcc_devicetype = (uint)devType, dbcc_name = name };
            // The size can only be filled in once the struct exists, because Marshal.SizeOf
            // measures the struct itself.
            b.dbcc_size = (uint)Marshal.SizeOf(b);
            var p = Marshal.AllocHGlobal((int)b.dbcc_size);
            Marshal.StructureToPtr(b, p, false);
            var m = Message.Create(IntPtr.Zero, 0x0219, new IntPtr(wParam), p);
            watcher.ProcessWndProc(ref m);
            // The buffer is freed only after ProcessWndProc returns, since the watcher reads the
            // struct from it.
            Marshal.FreeHGlobal(p);
        }

        [Fact]
        public void Watcher_ReportsAnArrivalAtItsVolumeAndARemovalAtOnce()
        {
            using (new Machine())
            {
                var watcher = new USBWatcher(Ui.Start());
                var events = new List<string>();
                watcher.DeviceInserted += id => events.Add("in " + id);
                watcher.DeviceRemoved += id => events.Add("out " + id);
                const string path = @"\\?\USB#VID_0C76&PID_0005#AFAYA-A105SR-0001#{a5dcbf10-6530-11d2-901f-00c04fb951ed}";

                Send(watcher, 0x8000, 2, "");
                Send(watcher, 0x8000, 5, path);
                // An interface arrival alone reports nothing, and the volume arrival sent before
                // it does not count either.
                Assert.Empty(events);
                Send(watcher, 0x8000, 2, "");
                Send(watcher, 0x8000, 2, "");
                Send(watcher, 0x8004, 5, path);
                // One "in" follows the first later volume arrival, and the second volume adds no
                // entry. The removal is reported at once. The ID is the interface path with its
                // prefix and GUID removed and '#' turned into '\'.
                Assert.Equal(new[] { @"in USB\VID_0C76&PID_0005\AFAYA-A105SR-0001", @"out USB\VID_0C76&PID_0005\AFAYA-A105SR-0001" }, events);
            }
        }

        [Fact]
        public void PenCount_ADeviceCountsOnceAndASecondPenIsRefused()
        {
            const string gen1 = @"USB\VID_03EB&PID_2036\12345";
            // A device-list line is the device ID followed by its drive letter.
            using (var m = new Machine(gen1 + " E"))
            {
                var form = Ui.Start();
                Func<string> status = () => Ui.Get<BarStaticItem>(form, "lb_PenStatus").Caption;
                Assert.Equal("RecorderPEN Connected", status());
                for (var i = 0; i < 3; i++)
                {
                    Ui.Call(form, "m_UsbWatcher_DeviceRemoved", gen1);
                    Assert.Equal("Pen Not Connected", status());
                    Ui.Call(form, "m_UsbWatcher_DeviceInserted", gen1);
                    Assert.Equal("RecorderPEN Connected", status());
                }
                // Three remove-and-insert cycles still leave the count at one.
                Assert.Equal(1, Ui.Get<int>(form, "_nConnectedPens"));

                // The second device's drive folder must exist for its " F" line to refer to a real
                // folder.
                Directory.CreateDirectory(Path.Combine(m.Dir, "F:"));
                m.Plug(gen1 + " E", @"USB\VID_16DF&PID_1234\123456 F");
                Ui.Call(form, "m_UsbWatcher_DeviceInserted", @"USB\VID_16DF&PID_1234\123456");
                Assert.Equal("RecorderPEN Connected", status());
                // The selected drive stays E:, so the second pen is not taken up. GetFullPath
                // resolves the drive against Machine's current directory.
                Assert.Equal(m.Drive + "/", Path.GetFullPath(Ui.Get<string>(form, "s_selectedDrive").Replace('\\', '/')));
            }
        }

        [Fact]
        public void OpenProject_RefusesAFileThatIsNeitherClpNorBlp()
        {
            using (var m = new Machine())
            {
                var form = Ui.Start();
                var file = Path.Combine(m.Dir, "notes.txt");
                File.WriteAllText(file, "<x/>");
                // The first window is the file dialog, which is answered by typing the path. The
                // second is the message box, which is closed with OK.
                var seen = Ui.Answer(() => Ui.Click(form, "btOpenExisting_Click"), Ui.File(file));
                Assert.Equal(2, seen.Count);
                Assert.Contains("Error: Could not read file from disk.", seen[1]);
                // Index 0 among the panel's siblings means the start panel is still in front.
                Assert.True(Ui.InFront(Ui.Get<PanelControl>(form, "panelControl1")));
            }
        }
    }
}
