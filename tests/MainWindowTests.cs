/*
 * Drives the main window of the link-making app the way a user would, one xUnit fact per action,
 * and checks what the window, its grids, its dialogs and the files it writes show afterwards. Each
 * fact runs inside a Machine scope, which supplies a working folder, audio files and, when asked
 * for, a drive with a pen attached. Facts that need a project go through NewProject, which fills
 * the setup panel and presses the create button. Assign puts a file into a row directly. Ui.Answer
 * wraps any step that raises a dialog and returns the dialog text the facts assert on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CreateLINKProApplication.Tests
{
    /// <summary>Each thing the user does, through the main window as the user works it.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Shorthand that forwards to Ui.Get, so each fact can reach a control or private field of
        /// the form by its name.
        /// </summary>
        static T Get<T>(object form, string name) { return Ui.Get<T>(form, name); }

        /// <summary>
        /// Picks a profile in the product lookup by its visible title rather than its key, so facts
        /// name profiles as the user sees them.
        /// </summary>
        static void Choose(CreateLinkPro form, string title)
        {
            var dd = Get<LookUpEdit>(form, "dd_ChooseProduct");
            // Setting EditValue to the key found for the title is what raises the lookup's change
            // handling, just as a pick from the list would.
            dd.EditValue = dd.Properties.GetKeyValueByDisplayText(title);
        }

        /// <summary>
        /// Builds a project named "Farm" for the given profile and leaves the sound-spot panel in
        /// front. The arrow key is set only when one is passed, so facts that omit it run with
        /// whatever arrow the profile selects by itself.
        /// </summary>
        static CreateLinkPro NewProject(string title, object arrow = null)
        {
            var form = Ui.Start();
            Get<TextEdit>(form, "tb_ProjectName").Text = "Farm";
            Choose(form, title);
            if (arrow != null) Get<LookUpEdit>(form, "lkp_ChooseStartArrow").EditValue = arrow;
            // simpleButton1 is the create button; after it, pnl_SoundSpots is expected in front
            // and the grids are filled.
            Get<SimpleButton>(form, "simpleButton1").PerformClick();
            return form;
        }

        /// <summary>Sets a spot's audio as the location column's file dialog does.</summary>
        static void Assign(CreateLinkPro form, int row, string file)
        {
            var view = Get<GridView>(form, "gridView1");
            // Writes the path straight into the location cell of the given row handle. The file
            // dialog is skipped, but the row ends up as the dialog would leave it. Row handles are
            // zero-based, so row 0 is "Label 1".
            view.SetRowCellValue(row, Get<GridColumn>(form, "colSLabelLocation"), file);
        }

        [Fact]
        public void Start_ShowsTheSetupPanelWithProfilesArrowsAndStatusBar()
        {
            // Runs the real entry point rather than Ui.Start, so startup itself is exercised:
            // splash screen, loading of titles and arrows, and the status bar.
            using (new Machine())
            {
                CreateLinkPro form = null;
                var main = new Thread(() => typeof(CreateLinkPro).Assembly.EntryPoint.Invoke(null, null));
                // The form and its ActiveX player need a single-threaded apartment, so the entry
                // point gets its own STA thread.
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                // Polls until the main form is open and its title list is loaded. Until then the
                // lookups may still be empty and the counts below would fail.
                Assert.True(Ui.PumpUntil(() => (form = Application.OpenForms.OfType<CreateLinkPro>().FirstOrDefault()) != null
                    && Get<IList<cTitles>>(form, "l_AvailableTitles").Count > 0));
                // The controls belong to the entry point's thread, so all checks run on it through
                // Invoke.
                form.Invoke((Action)delegate
                {
                    Assert.True(Ui.InFront(Get<PanelControl>(form, "panelControl1")));
                    Assert.Empty(Application.OpenForms.OfType<SplashScreen1>());
                    // The test expects exactly 31 profiles and 134 start arrows to be loaded into
                    // the two lookups.
                    Assert.Equal(31, ((System.Collections.IList)Get<LookUpEdit>(form, "dd_ChooseProduct").Properties.DataSource).Count);
                    Assert.Equal(134, ((System.Collections.IList)Get<LookUpEdit>(form, "lkp_ChooseStartArrow").Properties.DataSource).Count);
                    var bar = Ui.StatusBar(form).Select(i => i.Text).ToList();
                    Assert.Contains("Pen Not Connected", bar);
                    Assert.Contains("Help", bar);
                    Assert.Contains(bar, t => t.StartsWith("Version v "));
                    // Closing the form lets the entry point return, which is what the 10-second
                    // Join below waits for.
                    form.Close();
                });
                Assert.True(main.Join(10000));
            }
        }

        [Fact]
        public void ChooseProfile_ShowsTheBookNumberOrTheArrowLookup()
        {
            using (new Machine())
            {
                var form = Ui.Start();
                var arrows = Get<LookUpEdit>(form, "lkp_ChooseStartArrow");
                var book = Get<TextEdit>(form, "tb_BookNumber");

                // A book profile shows the book number box and hides the arrow lookup.
                Choose(form, "My Talking PhotoBook");
                Assert.True(book.Visible);
                Assert.False(arrows.Visible);

                // A mat profile hides the book box and preselects its own arrow. The test expects
                // key 59288, whose text is "Summer Sounds Start Arrow 1".
                Choose(form, "Talking Play Mats");
                Assert.False(book.Visible);
                Assert.Equal(59288, arrows.EditValue);
                Assert.Equal("Summer Sounds Start Arrow 1", arrows.Text);

                // For a label set the arrow lookup must be both shown and usable, so the user can
                // change the arrow.
                Choose(form, "SET A (Small Circles)");
                Assert.True(arrows.Visible && arrows.Enabled);
            }
        }

        [Fact]
        public void CreateProject_FillsTheGridForLabelsAndForBooks()
        {
            using (new Machine())
            {
                var form = NewProject("SET A (Small Circles)", 59681);
                var rows = Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"));
                Assert.True(Ui.InFront(Get<PanelControl>(form, "pnl_SoundSpots")));
                // A label set fills dg_TitleAp4List with 273 rows. Each row starts as its label
                // name and an empty location.
                Assert.Equal(273, rows.Count);
                Assert.Equal(new[] { "Label 1", "" }, rows[0]);
                Assert.Equal("Farm", Get<LabelControl>(form, "lbProjectName").Text);
                Assert.Equal("SET A (Small Circles)", Get<LabelControl>(form, "lbPubName").Text);
                // The header shows the arrow's name, not its key, for label projects.
                Assert.Equal("Start Arrow 1", Get<LabelControl>(form, "lbStartArrowName").Text);

                // Start Over is pressed before each new profile so that create runs again from the
                // setup panel.
                Get<SimpleButton>(form, "bt_StartOver").PerformClick();
                Choose(form, "Calendar");
                Get<TextEdit>(form, "tb_BookNumber").Text = "60123";
                Get<SimpleButton>(form, "simpleButton1").PerformClick();
                var days = Ui.Rows(Get<GridControl>(form, "dg_BookTitles"));
                // The Calendar profile fills the book grid instead, 372 rows of month, day and
                // location. For books, the header label shows the book number typed in.
                Assert.Equal(372, days.Count);
                Assert.Equal(new[] { "January", "Day 1", "" }, days[0]);
                Assert.Equal("60123", Get<LabelControl>(form, "lbStartArrowName").Text);

                Get<SimpleButton>(form, "bt_StartOver").PerformClick();
                Choose(form, "Welcome Poster");
                Get<SimpleButton>(form, "simpleButton1").PerformClick();
                // Welcome Poster gives only 4 rows. No number is typed this time, yet the header
                // still shows 60123, because the box keeps the value from the Calendar project.
                Assert.Equal(4, Ui.Rows(Get<GridControl>(form, "dg_BookTitles")).Count);
                Assert.Equal("60123", Get<LabelControl>(form, "lbStartArrowName").Text);
            }
        }

        [Fact]
        public void AssignAudio_DoubleClickOnTheLocationFillsTheRow()
        {
            using (var m = new Machine())
            {
                var mp3 = m.Audio("hen.mp3");
                var form = NewProject("SET A (Small Circles)");
                var view = Get<GridView>(form, "gridView1");
                // Focus is placed on row handle 4 ("Label 5") in the location column, the cell the
                // double-click handler acts on.
                view.FocusedRowHandle = 4;
                view.FocusedColumn = Get<GridColumn>(form, "colSLabelLocation");
                // The handler is invoked by name as the grid event would call it. The file dialog
                // is answered with mp3, and exactly one dialog must appear.
                var seen = Ui.Answer(() => Ui.Call(form, "gridView1_DoubleClick", form, EventArgs.Empty), Ui.File(mp3));

                Assert.Single(seen);
                Assert.Equal(new[] { "Label 5", mp3 }, Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"))[4]);

                view.FocusedColumn = Get<GridColumn>(form, "colSLabelName");
                // With the name column focused, the same double-click must open no dialog at all.
                Assert.Empty(Ui.Answer(() => Ui.Call(form, "gridView1_DoubleClick", form, EventArgs.Empty)));
            }
        }

        [Fact]
        public void ChooseIntro_TheButtonAndEnterFillTheBox()
        {
            using (var m = new Machine())
            {
                var intro = m.Audio("intro.mp3");
                var form = Ui.Start();
                var box = Get<ButtonEdit>(form, "tb_fileBowser");
                // Both the Click and the Enter handlers of the intro box open a file dialog. Each
                // must put the chosen path into the box as its text.
                Ui.Answer(() => Ui.Call(form, "tb_fileBowser_Click", null, null), Ui.File(intro));
                Assert.Equal(intro, box.Text);

                var other = m.Audio("other.mp3");
                Ui.Answer(() => Ui.Click(form, "tb_fileBowser_Enter"), Ui.File(other));
                Assert.Equal(other, box.Text);
            }
        }

        [Fact]
        public void PlayAudio_PlaysTheIntroAndTheFocusedRowThenSwapsTheImageBack()
        {
            using (var m = new Machine())
            {
                var form = NewProject("SET A (Small Circles)");
                var player = Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
                var button = Get<SimpleButton>(form, "bt_PlayPause");

                // The intro lasts 5 units of whatever m.Audio takes, long enough to still be
                // playing when the next click stops it.
                Get<ButtonEdit>(form, "tb_fileBowser").Text = m.Audio("intro.mp3", 5);
                // The same handler starts and stops the intro. The first click must reach the
                // playing state, and the second click must leave the player stopped at once.
                Ui.Click(form, "bt_PlayButton_Click");
                Assert.True(Ui.PumpUntil(() => player.playState == WMPLib.WMPPlayState.wmppsPlaying));
                Ui.Click(form, "bt_PlayButton_Click");
                Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, player.playState);

                var spot = m.Audio("spot.mp3");
                Assign(form, 0, spot);
                Get<GridView>(form, "gridView1").FocusedRowHandle = 0;
                // The row button plays the focused row's file. While that file plays, the button
                // shows the pause image.
                Ui.Click(form, "bt_PlyPause_Click");
                Assert.Equal(spot, player.URL);
                Assert.Equal(Ui.Colour(Properties.Resources.pause_button), Ui.Colour(button.BackgroundImage));
                // Images are compared by Ui.Colour rather than by reference. Once playback ends,
                // the button must swap back to the play image by itself.
                Assert.True(Ui.PumpUntil(() => Ui.Colour(button.BackgroundImage) == Ui.Colour(Properties.Resources.play_button1)));
            }
        }

        [Fact]
        public void RemoveAudio_ClearsTheFocusedRow()
        {
            using (var m = new Machine())
            {
                var form = NewProject("SET A (Small Circles)");
                Assign(form, 2, m.Audio("a.mp3"));
                Get<GridView>(form, "gridView1").FocusedRowHandle = 2;
                // Remove clears only the location of the focused row, so row 2 goes back to "Label
                // 3" with no file.
                Get<SimpleButton>(form, "bt_Remove").PerformClick();
                Assert.Equal(new[] { "Label 3", "" }, Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"))[2]);
            }
        }

        [Fact]
        public void SaveProject_WritesTheRowsThatHaveAudio()
        {
            using (var m = new Machine())
            {
                var form = NewProject("SET A (Small Circles)", 59681);
                Assign(form, 0, m.Audio("a.mp3"));
                Assign(form, 3, m.Audio("b.mp3"));
                var file = Path.Combine(m.Dir, "Farm.clp");
                // The save dialog is answered with Farm.clp in the machine folder. The file is
                // then read back with the same XmlSerializer type to check what was written.
                Ui.Answer(() => Ui.Click(form, "bt_SaveLater_Click"), Ui.File(file));

                List<cTitleAp4File> saved;
                using (var reader = new StreamReader(file))
                    saved = (List<cTitleAp4File>)new XmlSerializer(typeof(List<cTitleAp4File>)).Deserialize(reader);
                // Only rows with audio are saved, here rows 0 and 3. Each saved row carries the
                // arrow name, and its location is kept exactly as assigned.
                Assert.Equal(new[] { "Label 1", "Label 4" }, saved.Select(s => s.SLabelName));
                Assert.All(saved, s => Assert.Equal("Start Arrow 1", s.SStartArrow));
                Assert.Equal(m.Dir + "/b.mp3", saved[1].SLabelLocation);

                // Saving to a path where writing fails must end with the error message, not an
                // exception.
                var refused = Ui.Answer(() => Ui.Click(form, "bt_SaveLater_Click"), Ui.File("/proc/Farm.clp"));
                Assert.Contains("Error: Could not save file to disk.", refused.Last());
            }
        }

        [Fact]
        public void OpenProject_RestoresTheFormAndTheLocations()
        {
            using (var m = new Machine())
            {
                var file = Path.Combine(m.Dir, "Farm.clp");
                // A one-row project file is written by hand for "SET A (Small Circles)" with
                // "Start Arrow 3", giving "Label 2" an audio path.
                var rows = new List<cTitleAp4File> { new cTitleAp4File("Farm", "", "Start Arrow 3", "Label 2", m.Dir + "/a.mp3", "31002", "SET A (Small Circles)") };
                using (var writer = new StreamWriter(file))
                    new XmlSerializer(typeof(List<cTitleAp4File>)).Serialize(writer, rows);

                var form = Ui.Start();
                // A different profile is picked first, so the checks prove that opening the file
                // replaces the setup with what the file holds.
                Choose(form, "Three Billy Goats");
                var seen = Ui.Answer(() => Ui.Click(form, "btOpenExisting_Click"), Ui.File(file));
                Assert.Single(seen);
                Assert.True(Ui.InFront(Get<PanelControl>(form, "pnl_SoundSpots")));
                Assert.Equal("Farm", Get<TextEdit>(form, "tb_ProjectName").Text);
                Assert.Equal("SET A (Small Circles)", Get<LookUpEdit>(form, "dd_ChooseProduct").Text);
                // After opening, the arrow lookup must hold key 59683, the project panel must come
                // to the front, and the full 273-row grid must be rebuilt with the saved location
                // merged into "Label 2".
                Assert.Equal(59683, Get<LookUpEdit>(form, "lkp_ChooseStartArrow").EditValue);
                var shown = Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"));
                Assert.Equal(273, shown.Count);
                Assert.Equal(new[] { "Label 2", m.Dir + "/a.mp3" }, shown[1]);

                // The same Open button also reads book project files (.blp). Here the only check
                // is that the book number lands back in its box.
                var book = Path.Combine(m.Dir, "Album.blp");
                var pages = new List<cBookAp4Files> { new cBookAp4Files("Album", "", "", "1", m.Dir + "/a.mp3", "Top Corner", 33801, "Poster Pack", 0, "60123") };
                using (var writer = new StreamWriter(book))
                    new XmlSerializer(typeof(List<cBookAp4Files>)).Serialize(writer, pages);
                Ui.Answer(() => Ui.Click(form, "btOpenExisting_Click"), Ui.File(book));
                Assert.Equal("60123", Get<TextEdit>(form, "tb_BookNumber").Text);
            }
        }

        [Fact]
        public void Preview_ListsTheRowsWithAudioAndBackReturns()
        {
            using (var m = new Machine())
            {
                var form = NewProject("SET A (Small Circles)", 59681);
                Assign(form, 0, m.Audio("a.mp3"));
                Assign(form, 5, m.Audio("b.mp3"));
                List<string[]> listed = null;
                // The preview dialog is handled in the callback: its grid is read, then it is
                // closed with bt_Close. The only window seen is the one titled "Preview".
                var seen = Ui.Answer(() => Ui.Click(form, "bt_Preview_Click"), f =>
                {
                    listed = Ui.Rows(Get<GridControl>(f, "dg_LabelPreview"));
                    Get<SimpleButton>(f, "bt_Close").PerformClick();
                });
                Assert.Equal(new[] { "Preview" }, seen);
                // The preview lists only the assigned rows, 0 and 5, each with its file path.
                Assert.Equal(new[] { "Label 1", "Label 6" }, listed.Select(r => r[0]));
                Assert.Equal(m.Dir + "/b.mp3", listed[1][1]);
            }
        }

        [Fact]
        public void CreateAp4_CompilesTheProjectOntoThePen()
        {
            // Machine.Pen provides a pen drive, so the pen is found at startup and the compile
            // step has somewhere to write.
            using (var m = new Machine(Machine.Pen))
            {
                var form = Ui.Start();
                Get<TextEdit>(form, "tb_ProjectName").Text = "Farm";
                Choose(form, "Talking Play Mats");
                // The intro must be set before create; it ends up in the package as
                // voice/Open.mp3.
                Get<ButtonEdit>(form, "tb_fileBowser").Text = m.Audio("intro.wav");
                Get<SimpleButton>(form, "simpleButton1").PerformClick();
                Assign(form, 0, m.Audio("cow.mp3"));
                Assign(form, 2, m.Audio("hen.mp3"));

                // Pressing bt_Preview inside the preview dialog runs the compile. The last message
                // must report success.
                var seen = Ui.Answer(() => Ui.Click(form, "bt_Preview_Click"), f => Get<SimpleButton>(f, "bt_Preview").PerformClick());

                Assert.Equal("Success: Process Completed.Your Ap4 has been transfered to your TalkingPEN", seen.Last());
                // The package is a zip named with a number, an underscore and the project name,
                // under the drive's Ap4 folder. It holds one entry per assigned row plus the
                // intro; rows 0 and 2 become 20500 and 20502, and skipped row 1 leaves a gap.
                using (var ap4 = ZipFile.OpenRead(Path.Combine(m.Drive, "Ap4", "288_Farm.ap4")))
                    Assert.Equal(new[] { "20500", "20502", "voice/Open.mp3" }, ap4.Entries.Select(e => e.FullName).OrderBy(n => n));
                var data = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/CreateLINKPro/";
                // Each CSV line after the header is page, index and file. It pairs 20500 with
                // cow.mp3 and 20502 with hen.mp3, the same numbering as the zip entries.
                Assert.Equal(new[] { "page,Index,English", "1,20500," + m.Dir + "/cow.mp3", "1,20502," + m.Dir + "/hen.mp3" },
                    File.ReadAllLines(data + "AudioCSV.csv"));
                // Substring(10) drops the 10 characters of "Ap4Path = ". The path is normalised
                // before it is compared with the package's location.
                var ap4Path = File.ReadAllLines(data + "setting.ini").Single(l => l.StartsWith("Ap4Path = ")).Substring(10);
                Assert.Equal(m.Drive + "/Ap4/288_Farm.ap4", Path.GetFullPath(ap4Path.Replace('\\', '/')));

                // A label project built with no arrow passed compiles straight through CreateFile
                // and is named 1_Farm.ap4.
                var noArrow = NewProject("SET A (Small Circles)");
                Assert.StartsWith("Success", Ui.Answer(() => Ui.Call(noArrow, "CreateFile", null, null)).Single());
                Assert.True(File.Exists(Path.Combine(m.Drive, "Ap4", "1_Farm.ap4")));
            }
        }

        [Fact]
        public void CreateAp4_WithoutAPenAsksForIt()
        {
            using (var m = new Machine())
            {
                var form = NewProject("Talking Play Mats");
                var seen = Ui.Answer(() => Ui.Call(form, "CreateFile", null, null));
                // Without a pen, CreateFile shows only the connect message and writes nothing into
                // the drive's Ap4 folder.
                Assert.Equal(new[] { "PENpal not Connected: Connect PENpal before continuing" }, seen);
                Assert.Empty(Directory.GetFiles(Path.Combine(m.Drive, "Ap4")));
            }
        }

        [Fact]
        public void PenDetection_FollowsThePenPluggedAndUnplugged()
        {
            // Both a pen and a keyboard are attached at start, so detection has to choose the pen
            // among devices.
            using (var m = new Machine(Machine.Pen, Machine.Keyboard))
            {
                var form = Ui.Start();
                Func<string> status = () => Get<BarStaticItem>(form, "lb_PenStatus").Caption;
                Assert.Equal("RecorderPEN Connected", status());
                // s_selectedDrive is normalised the same way and must point at the pen drive's
                // root.
                Assert.Equal(m.Drive + "/", Path.GetFullPath(Get<string>(form, "s_selectedDrive").Replace('\\', '/')));

                // Plugging in only the keyboard removes the pen. The status is polled, because
                // detection follows device changes rather than running at once.
                m.Plug(Machine.Keyboard);
                Assert.True(Ui.PumpUntil(() => status() == "Pen Not Connected"));
                m.Plug(Machine.Keyboard, Machine.Pen);
                Assert.True(Ui.PumpUntil(() => status() == "RecorderPEN Connected"));
            }
        }

        [Fact]
        public void ScanPen_FillsTheRowsFromTheRecordingsOnThePen()
        {
            using (var m = new Machine(Machine.Pen))
            {
                // An empty 1_Farm.ap4 is enough to stand for the project on the pen; its contents
                // are never read here.
                File.WriteAllText(Path.Combine(m.Drive, "Ap4", "1_Farm.ap4"), "");
                var rec = m.Audio("E:/Rec/1_Farm_REC/Rec28672/Rec30976/Rec30992/REC31001.wav");
                var form = NewProject("SET A (Small Circles)");
                // With the Ap4 folder moved off the drive, a scan shows one message and fills
                // nothing.
                Directory.Move(Path.Combine(m.Drive, "Ap4"), Path.Combine(m.Dir, "Ap4"));
                Assert.Single(Ui.Answer(() => Get<SimpleButton>(form, "btScanpen").PerformClick()));
                Assert.Equal("", Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"))[0][1]);
                Directory.Move(Path.Combine(m.Dir, "Ap4"), Path.Combine(m.Drive, "Ap4"));
                // With the folder back, the scan reports under a "Scan PenPAL" heading. The
                // recording fills row 0, and row 1 stays empty.
                var seen = Ui.Answer(() => Get<SimpleButton>(form, "btScanpen").PerformClick());
                Assert.Equal("Scan PenPAL", seen[0].Split(':')[0]);
                var rows = Ui.Rows(Get<GridControl>(form, "dg_TitleAp4List"));
                Assert.Equal(rec, Path.GetFullPath(rows[0][1].Replace('\\', '/')));
                Assert.Equal("", rows[1][1]);
            }
        }

        [Fact]
        public void ScanStartArrow_FindsTheArrowsRecordingOrSaysSo()
        {
            using (var m = new Machine(Machine.Pen))
            {
                File.WriteAllText(Path.Combine(m.Drive, "Ap4", "1_Farm.ap4"), "");
                var form = Ui.Start();
                var none = new[] { "No Recording: No Recording has been found at this Start Arrow" };
                // With no profile chosen, and then with mats chosen but no recording yet, the
                // arrow scan gives the same no-recording message.
                Assert.Equal(none, Ui.Answer(() => Ui.Click(form, "btScanStartArrow_Click")));
                Choose(form, "Talking Play Mats");
                Assert.Equal(none, Ui.Answer(() => Ui.Click(form, "btScanStartArrow_Click")));

                // The recording's file name carries the same number as the arrow key the mats
                // profile selects. Once the file exists, the scan shows no dialog and puts its
                // path into the intro box.
                var rec = m.Audio("E:/Rec/1_Farm_REC/Rec57344/Rec59136/Rec59280/REC59288.wav");
                Assert.Empty(Ui.Answer(() => Ui.Click(form, "btScanStartArrow_Click")));
                Assert.Equal(rec, Path.GetFullPath(Get<ButtonEdit>(form, "tb_fileBowser").Text.Replace('\\', '/')));
            }
        }

        [Fact]
        public void StartOver_GoesBackToTheSetupPanel()
        {
            using (new Machine())
            {
                var form = NewProject("SET A (Small Circles)");
                Get<SimpleButton>(form, "bt_StartOver").PerformClick();
                Assert.True(Ui.InFront(Get<PanelControl>(form, "panelControl1")));
                // Start Over must also empty the bound list behind the grid, not just switch
                // panels.
                Assert.Empty(Get<BindingList<cTitleAp4File>>(form, "l_ap4Files"));
            }
        }

        [Fact]
        public void Guide_OpensFromHelpAndWalksItsPages()
        {
            using (new Machine())
            {
                var form = Ui.Start();
                var pages = new List<string>();
                // Help in the status bar opens the guide window titled "Guide". Each stop is
                // recorded as the name of the single pnl_ panel in front, or as the step text.
                var seen = Ui.Answer(() => Ui.StatusBar(form).Single(i => i.Text == "Help").PerformClick(), g =>
                {
                    Func<string> front = () => Ui.All(g).OfType<PanelControl>().Where(Ui.InFront).Select(p => p.Name).Single(n => n.StartsWith("pnl_"));
                    // The step text appends "<" or ">" for whichever arrow is visible, so the
                    // first and last steps show only one arrow.
                    Func<string> step = () => Get<LabelControl>(g, "lb_StepNumber").Text + " " + Get<LabelControl>(g, "lb_StepTitle").Text
                        + (Get<PictureEdit>(g, "pb_Previous").Visible ? " <" : "") + (Get<PictureEdit>(g, "pb_Next").Visible ? " >" : "");
                    pages.Add(front());
                    Get<SimpleButton>(g, "bt_stepbystepguide").PerformClick();
                    pages.Add(front() + ": " + step());
                    Ui.Click(g, "bt_StepNext_Click");
                    pages.Add(step());
                    Ui.Click(g, "bt_StepNext_Click");
                    pages.Add(step());
                    Ui.Click(g, "bt_StepPrevious_Click");
                    pages.Add(step());
                    Ui.Click(g, "bt_ContactUs_Click");
                    pages.Add(front());
                    Ui.Click(g, "bt_GoBack_Click");
                    pages.Add(front());
                    Ui.Click(g, "btAbout_Click");
                    pages.Add(front());
                    Ui.Click(g, "btBack_Click");
                    pages.Add(front());
                    g.Close();
                });
                Assert.Equal(new[] { "Guide" }, seen);
                // Next, Next, Previous goes from step 1 to 3 and back to 2. Contact Us and About
                // each come back to pnl_guideMain through their own back buttons.
                Assert.Equal(new[] { "pnl_guideMain", "pnl_Steps: Step 1 : Create Project >", "Step 2 : Assign Audio Files < >",
                    "Step 3 : Preview Assigned Files <", "Step 2 : Assign Audio Files < >", "pnl_ContactUs", "pnl_guideMain", "pnl_info", "pnl_guideMain" }, pages);
            }
        }

        [Fact]
        public void HelpTips_ShowATipUnderEachControlInTurn()
        {
            using (new Machine())
            {
                var form = Ui.Start();
                // Checking the box turns tips on; the first tip sits right under the project name
                // box.
                Get<CheckEdit>(form, "cb_ShowHelp").Checked = true;
                var tip = Get<CustomTip>(form, "cHelpTip");
                var name = Get<TextEdit>(form, "tb_ProjectName");
                var product = Get<LookUpEdit>(form, "dd_ChooseProduct");
                Assert.Equal(name.Bottom, tip.Top);
                Assert.Equal("Step 1", Get<LabelControl>(tip, "lb_Heading").Text);

                Get<SimpleButton>(tip, "bt_Next").PerformClick();
                Assert.Equal(product.Bottom, tip.Top);
                Assert.Equal("Step 2", Get<LabelControl>(tip, "lb_Heading").Text);
                // Next on the last step keeps "Step 2", so the tip walks only these two controls.
                Get<SimpleButton>(tip, "bt_Next").PerformClick();
                Assert.Equal("Step 2", Get<LabelControl>(tip, "lb_Heading").Text);

                Get<SimpleButton>(tip, "bt_Previous").PerformClick();
                Assert.Equal(name.Bottom, tip.Top);
                // Previous on the first step stays on "Step 1".
                Get<SimpleButton>(tip, "bt_Previous").PerformClick();
                Assert.Equal("Step 1", Get<LabelControl>(tip, "lb_Heading").Text);
            }
        }
    }
}
