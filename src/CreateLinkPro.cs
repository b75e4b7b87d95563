/*
 * Runs a two-panel wizard that turns a profile of printed sound spots into an .ap4 file on a USB
 * pen. The first panel gathers the project name, profile, start arrow and intro audio. Create
 * Project copies these into the s* fields with FormData, and CreateStructure asks Helper for the
 * profile's rows, binds them to the label or book grid and records the type in sPublication and
 * selectedGrid. The user fills each row's audio path by double click or from the pen's recordings;
 * Continue then collects the filled rows, shows Preview and runs CreateFile, which writes a CSV
 * and setting.ini and runs MakeAp4.exe against the drive in s_selectedDrive. USB arrival and
 * removal messages reach USBWatcher through WndProc and keep b_PenConnected, the pen count and
 * that drive path current, while Save and Open write and read the filled rows as XML. Load must
 * fill the start arrows and profiles before any structure is built, because getTitle and the
 * lookups search those lists.
 */
#region Modules

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace CreateLINKProApplication
{
    public partial class CreateLinkPro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The splash shown here stays up until CreateLINKPro_Load closes it. The watcher is
        /// created after InitializeComponent, and its events feed the same handlers that the
        /// startup scan in RefreshAttachedPens calls.
        /// </summary>
        public CreateLinkPro()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));

            InitializeComponent();

            m_UsbWatcher = new USBWatcher(this);
            m_UsbWatcher.DeviceInserted += m_UsbWatcher_DeviceInserted;
            m_UsbWatcher.DeviceRemoved += m_UsbWatcher_DeviceRemoved;

            // The patterns are verbatim strings, so each doubled backslash reaches Regex as an
            // escaped backslash that matches one literal backslash in a device ID. The two keys
            // here differ only by a trailing space because dictionary keys must be unique;
            // DeviceInserted accepts both spellings.
            d_PenFinder.Add("PenPAL", @"USB\\VID_16DF&PID_1234\\123456");
            d_PenFinder.Add("PenPAL ", @"USB\\VID_1234&PID_5678\\012345");

            d_PenFinder.Add("PENfriend", @"USB\\VID_0C76&PID_0005\\AFAYA-A10N-0000000000001");

            // Patterns are not anchored and some end in .*, so one ID can match several entries;
            // for example, an ID whose last part starts with a digit matches both an earlier
            // generation key and the generation 3 key. All keys of one family lead to the same
            // branch in DeviceInserted, so such overlaps do not change the outcome.
            d_PenFinder.Add("RecorderPEN", @"USB\\VID_0C76&PID_0005\\AFAYA-A105SR-.*");

            d_PenFinder.Add("RecorderPEN Generation 1", @"USB\\VID_03EB&PID_2036\\12345");
            d_PenFinder.Add("RecorderPEN Generation 2", @"USB\\VID_03EB&PID_2036\\12349");
            d_PenFinder.Add("RecorderPEN Generation 3 (dark blue)", @"USB\\VID_03EB&PID_2036\\[0-9].*");
            d_PenFinder.Add("RecorderPEN Generation 3 (Black Top)", @"USB\\VID_03EB&PID_2036\\&REV_[0-9].*");

            // StartHelp begins at index 0 and ShowNext walks this list in insertion order; each
            // Tip names the control below which the tip is placed.
            l_HelpTips.Add(new Tip(tb_ProjectName, "Step 1", "Enter blahBlah", 1));
            l_HelpTips.Add(new Tip(dd_ChooseProduct, "Step 2", "BLahahdasjhskfj", 2));

            // The caption is built once, here, from the executing assembly's version.
            toolStripStatusLabel1.Caption = string.Format("Version v {0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            
        }

        /// <summary>
        /// Starts from "Pen Not Connected", scans every USB device present and passes each ID that
        /// matches a pattern to the insert handler. break stops trying further patterns for that
        /// device.
        /// </summary>
        private void RefreshAttachedPens()
        {
            var _deviceScan = new DeviceScan(VelreLia.General.Win32.GUID_DEVINTERFACE_USB_DEVICE);
            // State is reset before the scan because DeviceInserted only increments the count and
            // returns early at the limit; without the reset, an earlier count could block pens
            // found now.
            b_PenConnected = false;
            lb_PenStatus.Caption = "Pen Not Connected";
            pb_PenImage.Image = Properties.Resources.pen_cross;
            _nConnectedPens = 0;

            foreach (var sDeviceID in _deviceScan.Keys )
            {
                foreach (var KVP in d_PenFinder)
                {
                    _rgxPenId = new Regex(KVP.Value);
                    if (_rgxPenId.IsMatch(sDeviceID))
                    {
                        // DeviceInserted repeats the pattern test itself to pick the caption, so
                        // only the device ID is passed.
                        m_UsbWatcher_DeviceInserted(sDeviceID);
                        break;
                    }
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // base.WndProc runs first so the form handles the message normally, and the watcher
            // then sees every message. The null check covers messages that arrive before the
            // constructor has assigned the watcher.
            if (m_UsbWatcher != null)
                m_UsbWatcher.ProcessWndProc(ref m);
        }

        /// <summary>
        /// Returns early once the count has reached the limit. The first matching pattern bumps the
        /// count once and records the full path of the drive root "&lt;letter&gt;:\".
        /// </summary>
        void m_UsbWatcher_DeviceInserted(string sDeviceID)
        {
            // At the limit in Program, a further pen is ignored completely: caption, image, drive
            // and count all stay unchanged.
            if(_nConnectedPens>=Program.c_nMaxSimultaneousPenConnections)
                return;

            foreach (var KVP in d_PenFinder)
            {
                _rgxPenId = new Regex(KVP.Value);
                if (_rgxPenId.IsMatch(sDeviceID))
                {
                    // The three branches differ only in caption and in whether _bApfneeded is set.
                    // Nothing in this class sets it back to false, so it stays true once a pen
                    // from the second or third branch has been seen.
                    if (KVP.Key == "PenPAL" || KVP.Key=="PenPAL ")
                    {
                        lb_PenStatus.Caption = "PenPAL Connected";
                        var _pen = new USBMassSorageDevice("", sDeviceID);
                        // GetFullPath of a drive root keeps the trailing backslash, so drive E
                        // gives "E:\". CreateSetting appends "Ap4\" and FindStartArrow appends
                        // "Rec\" directly to this value, relying on that separator. Each newly
                        // matched pen overwrites the drive, so the last one inserted wins.
                        s_selectedDrive = Path.GetFullPath(_pen.DriveLetter + ":\\");
                        b_PenConnected = true;
                        pb_PenImage.Image = Properties.Resources.pen_green;
                        _nConnectedPens++;
                    }
                    if (KVP.Key == "PENfriend")
                    {
                        lb_PenStatus.Caption = "PENfriend Connected";
                        var _pen = new USBMassSorageDevice("", sDeviceID);
                        s_selectedDrive = Path.GetFullPath(_pen.DriveLetter + ":\\");
                        b_PenConnected = true;
                        pb_PenImage.Image = Properties.Resources.pen_green;
                        _nConnectedPens++;
                        _bApfneeded = true;
                    }
                    if (KVP.Key == "RecorderPEN" || KVP.Key == "RecorderPEN Generation 1" || KVP.Key == "RecorderPEN Generation 2" || KVP.Key == "RecorderPEN Generation 3 (dark blue)" || KVP.Key == "RecorderPEN Generation 3 (Black Top)")
                    {
                        lb_PenStatus.Caption = "RecorderPEN Connected";
                        var _pen = new USBMassSorageDevice("", sDeviceID);
                        s_selectedDrive = Path.GetFullPath(_pen.DriveLetter + ":\\");
                        b_PenConnected = true;
                        pb_PenImage.Image = Properties.Resources.pen_green;
                        _nConnectedPens++;
                        _bApfneeded = true;
                    }
                    // Stopping at the first matching pattern means one device ID raises the count
                    // at most once.
                    break;
                }
            }
        }

        /// <summary>
        /// Any removed device that matches a pattern clears the connection while a pen is counted;
        /// the ID is not compared with the one that was inserted. After the first match
        /// b_PenConnected is false, so the guard fails for the remaining patterns and the count
        /// drops by at most one per call.
        /// </summary>
        void m_UsbWatcher_DeviceRemoved(string sDeviceID)
        {
            foreach (var KVP in d_PenFinder)
            {
                _rgxPenId = new Regex(KVP.Value);
                if (b_PenConnected && !String.IsNullOrEmpty(s_selectedDrive) && _nConnectedPens>0 && _rgxPenId.IsMatch(sDeviceID))
                {
                    b_PenConnected = false;
                    lb_PenStatus.Caption = "Pen Not Connected";
                    pb_PenImage.Image = Properties.Resources.pen_cross;
                    _nConnectedPens--;
                    s_selectedDrive = "";
                }
            }
        }

        /// <summary>
        /// Expands each arrow's number range into one lookup entry per number, labelled with the
        /// arrow's words and a running label number. With a start of 100, an end of 102 and label
        /// number 1, the entries are "word 1" for 100, "word 2" for 101 and "word 3" for 102; equal
        /// start and end give a single entry. The four arrows are kept in fields because
        /// dd_ChooseProduct_EditValueChanged reads the summer sounds arrow's start number.
        /// </summary>
        void LoadStartArrows()
        {
            summerSoundsMAT = new cStartArrows(59288, 59288, "Summer Sounds Start Arrow", 1);
            classArrow = new cStartArrows(59681, 59797, "Start Arrow", 1);
            controlMAT1 = new cStartArrows(59308, 59315, "Control Panel 1 Arrow", 1);
            controlMAT2 = new cStartArrows(59316, 59323, "Control Sheet 2 Arrow", 1);

            // List order sets the order of the entries in the dropdown.
            var l_startarrows = new List<cStartArrows>();
            l_startarrows.Add(controlMAT1);
            l_startarrows.Add(controlMAT2);
            l_startarrows.Add(classArrow);
            l_startarrows.Add(summerSoundsMAT);

            var lStartArrows = new BindingList<cRCArrow>();
            foreach (var c_StartArrow in l_startarrows)
            {
                var word = c_StartArrow.SLabelWords;
                var iRCStartNumber = c_StartArrow.IStartNumber;
                var iRCEndNumber = c_StartArrow.IEndNumber;
                var iLabelNumber = c_StartArrow.ILabelNumber;

                for (int i = iRCStartNumber; i <= iRCEndNumber; i++)
                {
                    var sLabel = word + " " + iLabelNumber;
                    var arrow = new cRCArrow(sLabel, i);
                    lStartArrows.Add(arrow);
                    iLabelNumber++;
                }
            }
            // This replaces the binding source set in InitializeComponent. The lookup shows
            // SStartingLable and uses IRcNumber as its value, so EditValue is the arrow's number,
            // which GetRCNumber and btScanStartArrow_Click read.
            lkp_ChooseStartArrow.Properties.DataSource = lStartArrows;
        }

        /// <summary>
        /// Defines every profile the dropdown offers. Names are matched by exact text elsewhere:
        /// getTitle looks profiles up by STitlesName, and dd_ChooseProduct_EditValueChanged,
        /// FormData and ClassToForm list the book names literally, so a renamed or added book
        /// profile must be changed in those lists too.
        /// </summary>
        void LoadProductPublications()
        {

            cTitles cTalkingPlayMats = new cTitles("Talking Play Mats", "", "Label", 20500, 20532, 8, 40, "Label", "Summer Sound");
            cTitles cSetSampleCircles = new cTitles("Sample SET(Small Circles)", "", "Label", 31785, 31875, 92, 182, "S", "Small Circles");
            cTitles cSetSampleSquares = new cTitles("Sample SET(Square)", "", "Label", 31876, 31911, 183, 218, "S", "Squares");
            cTitles cSetACircles = new cTitles("SET A (Small Circles)", "", "Label", 31001, 31273, 1, 274, "Label", "Small Circles");
            cTitles cSetACircles2 = new cTitles("SET A (Large Circles)", "", "Label", 31281, 31334, 1, 55, "Label", "Large Circles");
            cTitles cSetASquares = new cTitles("SET A (Squares)", "", "Label", 31341, 31394, 1, 55, "Label", "Squares");
            cTitles cSetBCircles = new cTitles("SET B (Small Circles)", "", "Label", 31401, 31673, 1, 274, "Label", "Small Circles");
            cTitles cSetBCircles2 = new cTitles("SET B (Large Circles)", "", "Label", 31674, 31727, 1, 55, "Label", "Large Circles");
            cTitles cSetBSquares = new cTitles("SET B (Squares)", "", "Label", 31728, 31781, 1, 55, "Label", "Squares");
            cTitles cSetCCircles2 = new cTitles("SET C (Large Circles)", "", "Label", 31912, 32275, 1, 365, "Label", "Large Circles");
            cTitles cSetCSquares = new cTitles("SET C (Squares)", "", "Label", 32276, 32329, 1, 55, "Label", "Squares");
            cTitles cSetDCircles = new cTitles("SET D (Small Circles)", "", "Label", 32330, 32693, 1, 365, "Label", "Large Circles");
            cTitles cSetDSquares = new cTitles("SET D (Squares)", "", "Label", 32694, 32747, 1, 55, "Label", "Squares");
            cTitles cSetECircles = new cTitles("SET E (Small Circles)", "", "Label", 32751, 33114, 1, 365, "Label", "Large Circles");
            cTitles cSetESquares = new cTitles("SET E (Squares)", "", "Label", 33115, 33168, 1, 55, "Label", "Squares");
            cTitles cSetFCircles = new cTitles("SET F (Small Circles)", "", "Label", 33171, 33534, 1, 365, "Label", "Large Circles");
            cTitles cSetFSquares = new cTitles("SET F (Squares)", "", "Label", 33535, 33588, 1, 55, "Label", "Squares");
            cTitles cSetGCircles = new cTitles("SET G (Small Circles)", "", "Label", 34371, 34734, 1, 365, "Label", "Large Circles");
            cTitles cSetGSquares = new cTitles("SET G (Squares)", "", "Label", 34735, 34788, 1, 55, "Label", "Squares");
            cTitles cSetHCircles = new cTitles("SET H (Small Circles)", "", "Label", 37001, 37364, 1, 365, "Label", "Large Circles");
            cTitles cSetHSquares = new cTitles("SET H (Squares)", "", "Label", 37365, 37418, 1, 55, "Label", "Squares");
            //-------------Photobook
            cTitles cBook1 = new cTitles("My Talking PhotoBook", "", 33801, 33880, 1, 79, "Label", "Book", 12, "Page", 2, "Book");
            // Book profiles use the second constructor overload. cBook2, cBook4 and cBook5 receive
            // identical arguments apart from the name, so only the name tells them apart.
            cTitles cBook2 = new cTitles("Three Billy Goats", "", 33801, 33848, 1, 47, "Label", "Book", 12, "Page", 2, "Book");
            cTitles cBook4 = new cTitles("Giant Turnip", "", 33801, 33848, 1, 47, "Label", "Book", 12, "Page", 2, "Book");
            cTitles cBook5 = new cTitles("Buskers of Berman", "", 33801, 33848, 1, 47, "Label", "Book", 12, "Page", 2, "Book");
            cTitles cBook6 = new cTitles("Little Red Hen", "", 33801, 33864, 1, 47, "Label", "Book", 12, "Page", 2, "Book");
            cTitles cBook7 = new cTitles("Goldilocks and the three bears", "", 33801, 33864, 1, 47, "Label", "Book", 12, "Page", 2, "Book");
            cTitles cBook8 = new cTitles("Calendar", "", 20493, 20864, 1, 47, "Day", "Book", 12, "Month", 31, "Book");
            cTitles cBook11 = new cTitles("Welcome Poster", "", 33801, 33804, 1, 4, "Label", "Book", 1, "Page", 4, "Book");
            cTitles cBook12 = new cTitles("Poster Pack", "", 33801, 33816, 1, 16, "Label", "Book", 4, "Poster", 4, "Book");
            cTitles cBook13 = new cTitles("Talking Class Poster", "", 20493, 20528, 1, 4, "Image", "Book", 1, "Row", 6, "Book");

            // The list is not cleared here, so each call would append another copy; it runs once,
            // from CreateLINKPro_Load. Items appear in the order added, so Talking Class Poster
            // comes before Poster Pack.
            l_AvailableTitles.Add(cTalkingPlayMats);
            l_AvailableTitles.Add(cSetSampleCircles);
            l_AvailableTitles.Add(cSetSampleSquares);
            l_AvailableTitles.Add(cSetACircles);
            l_AvailableTitles.Add(cSetACircles2);
            l_AvailableTitles.Add(cSetASquares);
            l_AvailableTitles.Add(cSetBCircles);
            l_AvailableTitles.Add(cSetBCircles2);
            l_AvailableTitles.Add(cSetBSquares);
            l_AvailableTitles.Add(cSetCCircles2);
            l_AvailableTitles.Add(cSetCSquares);
            l_AvailableTitles.Add(cSetDCircles);
            l_AvailableTitles.Add(cSetDSquares);
            l_AvailableTitles.Add(cSetECircles);
            l_AvailableTitles.Add(cSetESquares);
            l_AvailableTitles.Add(cSetFCircles);
            l_AvailableTitles.Add(cSetFSquares);
            l_AvailableTitles.Add(cSetGCircles);
            l_AvailableTitles.Add(cSetGSquares);
            l_AvailableTitles.Add(cSetHCircles);
            l_AvailableTitles.Add(cSetHSquares);
            l_AvailableTitles.Add(cBook1);
            l_AvailableTitles.Add(cBook2);
            l_AvailableTitles.Add(cBook4);
            l_AvailableTitles.Add(cBook5);
            l_AvailableTitles.Add(cBook6);
            l_AvailableTitles.Add(cBook7);
            l_AvailableTitles.Add(cBook8);
            l_AvailableTitles.Add(cBook11);
            l_AvailableTitles.Add(cBook13);
            l_AvailableTitles.Add(cBook12);

            // Replaces the cTitlesBindingSource from InitializeComponent; the dropdown shows
            // STitlesName.
            dd_ChooseProduct.Properties.DataSource = l_AvailableTitles;

        }

        /// <summary>
        /// Order matters. FormData copies the inputs into the s* fields, leaving sPublication as
        /// the profile name. CreateStructure uses that name to find the profile and then overwrites
        /// sPublication with "Book" or "Label", which CreateFile and GetRCNumber read later.
        /// </summary>
        private void bt_LoadPublication_Click(object sender, EventArgs e)
        {
            FormData();
            Size = new System.Drawing.Size(887, 610);
            panelControl1.SendToBack();
            sProjectName = tb_ProjectName.Text;
            // Clearing the label rows first keeps a previous project's rows out of the label grid
            // when the new profile is a book.
            l_ap4Files.Clear();
            dg_TitleAp4List.RefreshDataSource();
            // thisProjectDetails holds only the profile text and project name from FormToClass.
            thisProjectDetails = FormToClass();
            CreateStructure(sPublication);
            pnl_SoundSpots.BringToFront();
        }

        void CreateStructure(string selectedTitle)
        {
            // getTitle returns an empty cTitles when no name matches. If its type is neither value
            // below, the grids, sPublication and selectedGrid keep their earlier state.
            var tempTitle = getTitle(selectedTitle);
            l_ap4Files.Clear();
            dg_TitleAp4List.RefreshDataSource();

            if (tempTitle.SPublicationType == "Book")
            {
                // Book rows come from Helper.BookStructure and replace _BookFiles. The book grid
                // is brought over the label grid, which shares its panel and fill docking.
                _BookFiles = _hlpr.BookStructure(tempTitle);
                dg_BookTitles.BringToFront();
                dg_BookTitles.DataSource = _BookFiles;
                // From here on, sPublication holds the type, not the profile name.
                sPublication = "Book";
                selectedGrid = gridView2;
            }
            if (tempTitle.SPublicationType == "Label")
            {
                dg_TitleAp4List.BringToFront();
                // Label rows replace l_ap4Files with a new list from Helper.StructureMaker, so the
                // clear above only emptied the previous list.
                l_ap4Files = _hlpr.StructureMaker(tempTitle);
                dg_TitleAp4List.DataSource = l_ap4Files;
                sPublication = "Label";
                selectedGrid = gridView1;
            }

        }

        /// <summary>
        /// Copies the intro audio to voice\Open.mp3 in the application folder, overwriting any
        /// earlier copy. Any exception, such as a missing voice folder, is swallowed and reported
        /// only as false; CreateFile does not read the result.
        /// </summary>
        bool CopyFile(String sSourceFile)
        {
            bool bIsCopied = false;
            try
            {
                String sFile = sApplicationFolder + "\\voice\\Open.mp3";
                File.Copy(sSourceFile, sFile, true);
                bIsCopied = true;
            }
            catch (Exception)
            {
                bIsCopied = false;
            }
            return bIsCopied;
        }

        public SerializeAp4 FormToClass()
        {
            // Only the profile text and project name are captured; the start arrow and intro audio
            // stay in the s* fields.
            SerializeAp4 fileCollection = new SerializeAp4();
            fileCollection.SProduct = dd_ChooseProduct.Text; 
            fileCollection.SProjectName = tb_ProjectName.Text;
            return fileCollection;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The location column is not editable, so this dialog is the only way to set it.
            var iColumn = ((GridView)dg_TitleAp4List.MainView).FocusedColumn.AbsoluteIndex;
            // Only the Browse Location column opens the dialog; double clicks on other columns do
            // nothing.
            if (iColumn == colSLabelLocation.AbsoluteIndex)
            {
                var dialog = new OpenFileDialog { Filter = @"Media Files(*.mp3)|*.mp3", Title = @"Select a File" };
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return;

                try
                {

                    // Writes the chosen path into the focused row, which sets SLabelLocation on
                    // the bound cTitleAp4File that CollectFiles and WriteToCSV read.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.FocusedColumn, dialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(@"Error opening file", @"File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        //---------------------------Button * Drop down box logic-----------------------------

        private void CreateFile(object sender, EventArgs e)
        {
            // Builds the .ap4 in a fixed order: intro audio copy, CSV of row paths, setting.ini,
            // then MakeAp4. CreateSetting must follow WriteToCSV because the ini records sCSVFile,
            // which WriteToCSV sets. A connected pen is required because the output path is built
            // from s_selectedDrive.
            if (b_PenConnected)
            {
                splashScreenManager2.ShowWaitForm();
                // Read after CreateStructure, so sPublication holds the type GetRCNumber expects.
                var rcNumber = GetRCNumber();

                if (!String.IsNullOrEmpty(sIntroMusic))
                {
                    // The extension test is case-sensitive, so ".WAV" goes to the else branch and
                    // is copied unconverted.
                    if (Path.GetExtension(sIntroMusic) == ".wav")
                    {
                        var s_TempFolder = sApplicationFolder + "/Temp/";

                        if (!Directory.Exists(s_TempFolder))
                        {
                            Directory.CreateDirectory(s_TempFolder);
                        }

                        // The converted file is named with the RC number followed by the
                        // SpecialFileName time stamp, such as "681WAV-<time stamp>.mp3", and is
                        // then copied to the fixed intro name by CopyFile.
                        var SMp3Location = s_TempFolder + rcNumber + SpecialFileName;
                        _hlpr.SoxConverter(sIntroMusic, SMp3Location);
                        CopyFile(SMp3Location);

                    }
                    else
                    {
                        CopyFile(sIntroMusic);
                    }
                }

                //Make CSV file

                if (sPublication == "Label")
                {
                    WriteToCSV(l_ap4Files);
                }
                if (sPublication == "Book")
                {
                    WriteToCSV(_BookFiles);
                }

                // Also sets savePath, which the existence check below reads.
                CreateSetting(s_selectedDrive, rcNumber, tb_ProjectName.Text);

                splashScreenManager2.SetWaitFormDescription("Compiling audio files into one Ap4 file");
                // Ap4Maker returns once MakeAp4 has exited, so the result is checked at once.
                Ap4Maker();

                // Success is judged only by whether the .ap4 exists at savePath, such as
                // "E:\Ap4\681_MyProject.ap4".
                bool b = File.Exists(savePath);
                if (b)
                {
                    splashScreenManager2.CloseWaitForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Process Completed." + "Your Ap4 has been transfered to your TalkingPEN", "Success", MessageBoxButtons.OK);
                }
                if (!b)
                {
                    splashScreenManager2.CloseWaitForm();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot Complete Process, Please check all the files are present and do not have any special characters", "Error", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Connect PENpal before continuing", "PENpal not Connected", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Returns the index that prefixes the .ap4 file name. For Label it is the last three
        /// digits of the chosen IRcNumber, so 59681 gives "681", and with no arrow chosen it stays
        /// "1". For Book, a start arrow longer than three characters that begins with "60" gives
        /// "1" plus its last three digits, so "60123" gives "1123". Three characters or fewer are
        /// used as they are, and anything else stays "1".
        /// </summary>
        string GetRCNumber()
        {
            var RCNumber = "1";
            if (sPublication == "Label" && lkp_ChooseStartArrow.EditValue != null)
            {
                // EditValue is the IRcNumber of the chosen arrow because ValueMember is
                // "IRcNumber".
                var s = lkp_ChooseStartArrow.EditValue.ToString();
                // Substring needs at least three characters; every IRcNumber built in
                // LoadStartArrows has five digits.
                RCNumber = s.Substring(s.Length - 3);
            }
            if (sPublication == "Book")
            {
                var s = sStartArrow;

                // An empty start arrow has length 0 and is used as it is, so the .ap4 name then
                // begins with the underscore, as in "_MyProject.ap4".
                if (s.Length > 3)
                {

                    if (s[0] == '6')
                    {
                        if (s[1] == '0')
                        {
                            RCNumber = "1" + s.Substring(s.Length - 3);
                        }
                    }
                }
                else
                {
                    RCNumber = s;
                }
            }
            return RCNumber;
        }

        /// <summary>
        /// Writes one CSV line per row that has an audio path, in list order, after a header; rows
        /// with no path, or with an extension other than .mp3 or .wav, are left out. Each line
        /// holds page 1, the row's RC number and a path, such as "1,31001,C:\audio\a.mp3". A .wav
        /// is first converted into the Temp folder and the converted path is written instead. The
        /// result is true when the list has any row at all, filled or not.
        /// </summary>
        private bool WriteToCSV(BindingList<cTitleAp4File> cProject)
        {
            String sTempFolder = sApplicationFolder + "/Temp/";
            if (!Directory.Exists(sTempFolder))
            {
                Directory.CreateDirectory(sTempFolder);
            }
            var bHasRows = false;
            sCSVFile = sApplicationFolder + "\\AudioCSV.csv";
            // StreamWriter truncates the file, so each call replaces the CSV from the previous
            // project.
            using (var csv = new StreamWriter(sCSVFile))
            {

                csv.WriteLine("page,Index,English");//Open / Clean empty file

                foreach (cTitleAp4File c in cProject)
                {
                    if (!String.IsNullOrEmpty(c.SLabelLocation))
                    {
                        var ext = Path.GetExtension(c.SLabelLocation);
                        if (ext == ".mp3")
                        {
                            csv.WriteLine("1," + c.SRcNumber + "," + c.SLabelLocation);
                        }
                        if (ext == ".wav")
                        {
                            var s_WavLocation = c.SLabelLocation;
                            var s_Destination = sTempFolder + "//" + c.SRcNumber + SpecialFileName;
                            _hlpr.SoxConverter(s_WavLocation, s_Destination);
                            csv.WriteLine("1," + c.SRcNumber + "," + s_Destination);
                        }
                    }

                    bHasRows = true;
                }

            }

            return bHasRows;
        }
        /// <summary>
        /// Recomputed on each read, to the second and with an AM/PM marker because hh is a 12-hour
        /// field. Rows with different RC numbers still get different names when converted within
        /// the same second.
        /// </summary>
        static string SpecialFileName
        {
            get { return string.Format("WAV-{0:yyyy-MM-dd_hh-mm-ss-tt}.mp3", DateTime.Now); }
        }
        /// <summary>
        /// Book counterpart of the label overload, reading RcNumber and SLocation; the CSV format
        /// and skip rules are the same.
        /// </summary>
        private bool WriteToCSV(BindingList<cBookAp4Files> titleFile)
        {
            String sTempFolder = sApplicationFolder + "/Temp/";
            if (!Directory.Exists(sTempFolder))
            {
                Directory.CreateDirectory(sTempFolder);
            }
            var bHasRows = false;
            sCSVFile = sApplicationFolder + "\\AudioCSV.csv";
            using (var csv = new StreamWriter(sCSVFile))
            {

                csv.WriteLine("page,Index,English");//Open / Clean empty file

                foreach (cBookAp4Files c in titleFile)
                {
                    if (!String.IsNullOrEmpty(c.SLocation))
                    {
                        var ext = Path.GetExtension(c.SLocation);
                        if (ext == ".mp3")
                        {
                            csv.WriteLine("1," + c.RcNumber + "," + c.SLocation);
                        }
                        if (ext == ".wav")
                        {
                            var s_WavLocation = c.SLocation;
                            var s_Destination = sTempFolder + "//" + c.RcNumber + SpecialFileName;
                            _hlpr.SoxConverter(s_WavLocation, s_Destination);
                            csv.WriteLine("1," + c.RcNumber + "," + s_Destination);
                        }
                    }

                    bHasRows = true;
                }

            }

            return bHasRows;
        }

        /// <summary>
        /// Writes setting.ini for MakeAp4, naming the CSV, a fixed .rmt file and the output path,
        /// followed by fixed number ranges. The output name is the index, an underscore and the
        /// project name, so drive "E:\", index "681" and project "Farm" give savePath
        /// "E:\Ap4\681_Farm.ap4". Drive must end with a separator, as DeviceInserted provides. The
        /// result is true whenever writing does not throw.
        /// </summary>
        bool CreateSetting(string Drive, string sFileNameIndex, string sFileName)
        {
            bool bIsCreated = false;
            String sSettingLocation = sApplicationFolder + "\\setting.ini";
            var sFile = sFileNameIndex + "_" + sFileName + ".ap4";
            savePath = Drive + "Ap4\\" + sFile;

            using (var csv = new StreamWriter(sSettingLocation))
            {
                csv.WriteLine("[PathSetting]");
                csv.WriteLine("CsvPath =" + sCSVFile);
                csv.WriteLine("RmtPath= Rc 1-3000_Reorder.rmt");
                csv.WriteLine("Ap4Path = " + savePath);
                csv.WriteLine("[GlobalSetting]");
                // These ranges are written as constants and do not depend on the profile or the
                // rows.
                csv.WriteLine("ItemMin=20493");
                csv.WriteLine("ItemMax=55000");
                csv.WriteLine("BookMin=55001");
                csv.WriteLine("BookMax=56000");
                csv.WriteLine("PageMin=56001");
                csv.WriteLine("PageMax=57000");
                csv.WriteLine("ModeMin=57001");
                csv.WriteLine("ModeMax=59000");
                csv.WriteLine("RmtMin=59001");
                csv.WriteLine("RmtMax=64200");
                bIsCreated = true;
            }

            return bIsCreated;
        }

        /// <summary>
        /// Starts a hidden cmd.exe and types the MakeAp4 command into it. The ini is named
        /// relatively, so it resolves against cmd's working directory, the application folder
        /// where CreateSetting writes it. Closing stdin lets cmd exit after the command, and
        /// reading its output to the end waits for that.
        /// </summary>
        bool Ap4Maker()
        {
            var bIsCreated = false;
            var p = new ProcessStartInfo("cmd.exe")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                WorkingDirectory = sApplicationFolder
            };
            var proc = Process.Start(p);
            if (proc != null)
            {
                // The executable path is quoted so a folder path with spaces stays one argument.
                var Command = "\"" + sApplicationFolder + "\\MakeAp4.exe\" " + "setting.ini";
                proc.StandardInput.WriteLine(Command);
            }
            proc.StandardInput.Close();
            proc.StandardOutput.ReadToEnd();

            return bIsCreated;
        }
        private void bt_StartOver_Click(object sender, EventArgs e)
        {
            // Only the label rows are cleared; book rows and the s* fields remain until the next
            // Create Project or Open replaces them. The window returns to the first panel's size.
            l_ap4Files.Clear();
            Size = new System.Drawing.Size(490, 561);
            panelControl1.BringToFront();
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            var g = new Guide();
            g.Size = new System.Drawing.Size(450, 522);
            g.Show();
        }

        private void tb_fileBowser_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The path goes into the box, whose text FormData and CollectFiles read as the intro
            // audio.
            var dialog = new OpenFileDialog { Filter = @"MP3 Files (*.mp3)|*.mp3", Title = @"Browse Mp3 file (played when you touch the Start Arrow)" };
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return ;

            try
            {
                tb_fileBowser.Text = dialog.FileName;
                rSelectedOpeningFile = dialog.FileName;
            }
            catch (Exception)
            {
                MessageBox.Show(@"Error opening file", @"File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void CreateLINKPro_Load(object sender, EventArgs e)
        {
            // The scan controls move from their InitializeComponent position to 15,293, and the
            // window shrinks to the first panel's size.
            pc_ScanFile.Location = new System.Drawing.Point(15, 293);
            Size = new System.Drawing.Size(490, 561);
            // Closes the splash shown in the constructor.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            panelControl1.BringToFront();
            // Both lists must be filled before any profile is chosen or a project opened. The pen
            // scan runs last so the status bar reflects pens that were already plugged in.
            LoadStartArrows();
            LoadProductPublications();
            RefreshAttachedPens();
            btOpenExisting.Select();
        }

        private void dg_BookTitles_DoubleClick(object sender, EventArgs e)
        {
            // colSLocation is the only column that opens the file dialog.
            var iColumn = ((GridView)dg_BookTitles.MainView).FocusedColumn.AbsoluteIndex;
            if (iColumn == colSLocation.AbsoluteIndex)
            {
                var dialog = new OpenFileDialog { Filter = @"Media Files(*.mp3)|*.mp3", Title = @"Select a File" };
                if (dialog.ShowDialog() == DialogResult.Cancel)
                    return;

                try
                {

                    // Writes the chosen path into SLocation of the focused row's cBookAp4Files.
                    gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.FocusedColumn, dialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show(@"Error opening file", @"File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void dd_ChooseProduct_EditValueChanged(object sender, EventArgs e)
        {
            // The book names must match the titles added in LoadProductPublications exactly. A
            // book profile swaps the start-arrow lookup for the free-text number box and sets
            // selectedType, which the Preview, Save, Remove and scan handlers branch on.
            if (dd_ChooseProduct.Text == "My Talking PhotoBook" || dd_ChooseProduct.Text == "Three Billy Goats" || dd_ChooseProduct.Text == "Giant Turnip" || dd_ChooseProduct.Text == "Buskers of Berman" || dd_ChooseProduct.Text == "Little Red Hen" || dd_ChooseProduct.Text == "Goldilocks and the three bears" || dd_ChooseProduct.Text == "Calendar" || dd_ChooseProduct.Text == "Welcome Poster" || dd_ChooseProduct.Text == "Talking Class Poster" || dd_ChooseProduct.Text == "Poster Pack")
            {
                tb_BookNumber.Visible = true;
                lbstartArrow.Visible = true;
                lkp_ChooseStartArrow.Enabled = false;
                lkp_ChooseStartArrow.Visible = false;
                selectedType = "Book";
                // The box takes the lookup's place at 15,243 while the lookup is hidden.
                tb_BookNumber.Location = new System.Drawing.Point(15, 243);
            }
            else if (dd_ChooseProduct.Text == "Talking Play Mats")
            {
                tb_BookNumber.Visible = false;
                lkp_ChooseStartArrow.Enabled = true;
                lkp_ChooseStartArrow.Visible = true;
                lbstartArrow.Visible = false;
                selectedType = "Label";
                // The Summer Sounds arrow, one of the IRcNumber values built in LoadStartArrows.
                lkp_ChooseStartArrow.EditValue = summerSoundsMAT.IStartNumber;
            }
            else
            {
                // Every other profile is a label profile that uses the lookup.
                tb_BookNumber.Visible = false;
                lkp_ChooseStartArrow.Enabled = true;
                lkp_ChooseStartArrow.Visible = true;
                lbstartArrow.Visible = false;
                selectedType = "Label";
            }
        }

        private void bt_Preview_Click(object sender, EventArgs e)
        {
            // CollectFiles runs first so Preview receives only filled rows stamped with the
            // current form values; if selectedType is unset, neither branch runs.
            CollectFiles();
            if (selectedType == "Book")
            {
                var f = new Preview(l_MasterBookFiles);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    CreateFile(null, null);
                }
            }
            if (selectedType == "Label")
            {
                var f = new Preview(l_MasterFiles);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    CreateFile(null, null);
                }
            }
        }

        void CollectFiles()
        {
            // Only rows with an audio path are collected, and each is stamped with the profile,
            // intro audio, project name and start arrow. These are the grid's own row objects, so
            // the stamps stay on them. Saved files depend on this, since ClassToForm restores the
            // form from the first row.
            if (selectedType == "Book")
            {
                l_MasterBookFiles = new List<cBookAp4Files>();

                foreach (var c in _BookFiles)
                {
                    if (!String.IsNullOrEmpty(c.SLocation))
                    {
                        c.Publication1 = dd_ChooseProduct.Text;
                        c.SIntroMusic = tb_fileBowser.Text;
                        c.SProjectName = tb_ProjectName.Text;
                        c.SStratArrow = tb_BookNumber.Text;
                        l_MasterBookFiles.Add(c);
                    }
                }
            }

            if (selectedType == "Label")
            {
                l_MasterFiles = new List<cTitleAp4File>();
                foreach (cTitleAp4File f in l_ap4Files)
                {
                    if (!String.IsNullOrEmpty(f.SLabelLocation))
                    {
                        f.Publication1 = dd_ChooseProduct.Text;
                        f.SIntroMusic = tb_fileBowser.Text;
                        f.SProjectName = tb_ProjectName.Text;
                        // A label row keeps the lookup's display text, which ClassToForm maps back
                        // to the arrow number with GetKeyValueByDisplayText.
                        f.SStartArrow = lkp_ChooseStartArrow.Text;
                        l_MasterFiles.Add(f);
                    }
                }
            }
        }

        /// <summary>
        /// Filter and default name follow selectedType: .clp for label projects and .blp for book
        /// projects, named after sProjectName from FormData or ClassToForm. Rows are collected only
        /// after the user confirms, and only filled rows are saved, so a project with no audio
        /// paths is saved as an empty list.
        /// </summary>
        private void bt_SaveLater_Click(object sender, EventArgs e)
        {
            var saveDialog = new SaveFileDialog();
            saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (selectedType == "Label")
            {

                saveDialog.Filter = "CreateLINK (*.clp)|*.clp";

            }
            if (selectedType == "Book")
            {
                saveDialog.Filter = "CreateLINK (*.blp)|*.blp";
            }
            saveDialog.FilterIndex = 1;
            if (selectedType == "Label")
            {
                saveDialog.FileName = sProjectName + ".clp";
            }
            if (selectedType == "Book")
            {
                saveDialog.FileName = sProjectName + ".blp";
            }


            if (saveDialog.ShowDialog() == DialogResult.OK)
            { 
                var fileName = saveDialog.FileName;

                CollectFiles();
                try
                {
                    if (selectedType == "Label")
                    {

                        // GetEntityXml returns an object whose Save writes the list to the chosen
                        // path; any failure is shown with the exception message.
                        var sr = _hlpr.GetEntityXml(l_MasterFiles);
                        sr.Save(fileName);

                    }
                    if (selectedType == "Book")
                    {

                        var sr = _hlpr.GetEntityXml(l_MasterBookFiles);
                        sr.Save(fileName);

                    }

                }
                catch (Exception r)
                {
                    MessageBox.Show("Error: Could not save file to disk. Original error: " + r.Message);
                }
                Console.ReadLine();
            }

        }

        private void btOpenExisting_Click(object sender, EventArgs e)
        {
            string sFile = null;
            var fileOpen = new OpenFileDialog();
            // One filter covers both extensions; the project type is worked out from the path
            // afterwards.
            fileOpen.Filter = "CreateLINK Pro files | *.clp;*.blp";
            fileOpen.FilterIndex = 2;
            fileOpen.RestoreDirectory = true;

            XmlSerializer sr = null;

            if (fileOpen.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    if ((sFile = fileOpen.FileName) != null)
                    {
                        TextReader tr = new StreamReader(sFile);
                        // DTDs are prohibited, so a file containing one fails with an exception
                        // that the catch below reports.
                        var xmlReader = XmlReader.Create(tr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit });
                        // The type is found by a substring anywhere in the path, not by the
                        // extension, and defaults to book. A path containing both ".blp" and
                        // ".clp" is read as a label file because that test runs second.
                        var fileType = "Book";
                        if (sFile.Contains(".blp"))
                        {
                            fileType = "Book";
                            sr = new XmlSerializer(typeof(List<cBookAp4Files>));

                        }
                        if (sFile.Contains(".clp"))
                        {
                            fileType = "Label";
                            sr = new XmlSerializer(typeof(List<cTitleAp4File>));
                        }

                        if (fileType=="Label")
                        {
                            var labelData = (List<cTitleAp4File>)sr.Deserialize(xmlReader);
                            tr.Close();

                            Size = new System.Drawing.Size(887, 610);

                            // ClassToForm sets sPublication to the saved profile name before
                            // CreateStructure rebuilds fresh rows for it. Saved paths are then
                            // copied onto rows with the same label name, and saved rows whose name
                            // is not in the rebuilt structure are dropped.
                            ClassToForm(labelData);
                            pnl_SoundSpots.BringToFront();
                            CreateStructure(sPublication);

                            foreach (cTitleAp4File saved in labelData)
                            {
                                foreach (cTitleAp4File label in l_ap4Files)
                                {
                                    if (label.SLabelName == saved.SLabelName)
                                    {
                                        label.SLabelLocation = saved.SLabelLocation;
                                    }
                                }
                            }
                        }
                        if (fileType == "Book")
                        {
                            var bookData = (List<cBookAp4Files>)sr.Deserialize(xmlReader);
                            tr.Close();

                            Size = new System.Drawing.Size(887, 610);

                            ClassToForm(bookData);
                            pnl_SoundSpots.BringToFront();
                            CreateStructure(sPublication);
                            foreach (cBookAp4Files saved in bookData)
                            {
                                foreach (cBookAp4Files book in _BookFiles)
                                {
                                    // Book rows are matched by RcNumber rather than by name.
                                    if (book.RcNumber == saved.RcNumber)
                                    {
                                        book.SLocation = saved.SLocation;
                                    }
                                }
                            }

                        }
                        // Both grids are refreshed so the copied paths show whichever type was
                        // loaded.
                        gridView1.RefreshData();
                        gridView2.RefreshData();
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Scans the whole list without stopping, so with duplicate names the last match wins; with
        /// no match the result is a new, empty cTitles.
        /// </summary>
        cTitles getTitle(string sPublication)
        {
            var titles = new cTitles();
            foreach (var c in l_AvailableTitles)
            {
                if (c.STitlesName == sPublication)
                {
                    titles = c;
                }

            }
            return titles;
        }

        private void tb_fileBowser_Enter(object sender, EventArgs e)
        {
            // Entering the box by click or by tab opens the file dialog at once.
            tb_fileBowser_Click(null, null);
        }

        /// <summary>
        /// Restores the s* fields and the form from the first saved row, so an empty list throws
        /// ArgumentOutOfRangeException, which btOpenExisting_Click catches and reports as a read
        /// error.
        /// </summary>
        public void ClassToForm(List<cTitleAp4File> l_CollectedFiles)
        {
            sProjectName = l_CollectedFiles[0].SProjectName;
            sStartArrow = l_CollectedFiles[0].SStartArrow;
            sIntroMusic = l_CollectedFiles[0].SIntroMusic;
            sPublication = l_CollectedFiles[0].Publication1;
            if (sPublication == "My Talking PhotoBook" || sPublication == "Three Billy Goats" || sPublication == "Giant Turnip" || sPublication == "Buskers of Berman" || sPublication == "Little Red Hen" || sPublication == "Goldilocks and the three bears" || sPublication == "Talking Class Poster" || sPublication == "Calender" || sPublication == "Poster Pack")
            {
                tb_BookNumber.Visible = true;
                lbstartArrow.Visible = true;
                lkp_ChooseStartArrow.Enabled = false;
                lbstartArrow.Text = sStartArrow;
            }
            else
            {
                tb_BookNumber.Visible = false;
                lkp_ChooseStartArrow.Enabled = true;
                lbstartArrow.Visible = false;
                // Maps the saved display text back to the arrow number used as the lookup's value.
                lkp_ChooseStartArrow.EditValue = lkp_ChooseStartArrow.Properties.GetKeyValueByDisplayText(sStartArrow);
            }
            tb_ProjectName.Text = sProjectName;
            tb_fileBowser.Text = sIntroMusic;
            // Setting EditValue raises EditValueChanged when the value changes, which sets
            // selectedType and the start-arrow controls for the loaded profile.
            dd_ChooseProduct.EditValue = dd_ChooseProduct.Properties.GetKeyValueByDisplayText(sPublication);
            lbProjectName.Text = sProjectName;
            lbStartArrowName.Text = sStartArrow;
            lbPubName.Text = sPublication;

        }
        /// <summary>
        /// Book counterpart of the label ClassToForm. The start arrow is read from SStratArrow and
        /// goes back into the number box.
        /// </summary>
        public void ClassToForm(List<cBookAp4Files> l_CollectedFiles)
        {
            // Reads from the first row, so an empty list throws here too.
            sProjectName = l_CollectedFiles[0].SProjectName;
            sStartArrow = l_CollectedFiles[0].SStratArrow;
            sIntroMusic = l_CollectedFiles[0].SIntroMusic;
            sPublication = l_CollectedFiles[0].Publication1;
            if (sPublication == "My Talking PhotoBook" || sPublication == "Three Billy Goats" || sPublication == "Giant Turnip" || sPublication == "Buskers of Berman" || sPublication == "Little Red Hen" || sPublication == "Goldilocks and the three bears" || sPublication == "Calendar" || sPublication == "Talking Class Poster" || sPublication == "Welcome Poster" || sPublication == "Poster Pack")
            {
                tb_BookNumber.Visible = true;
                lbstartArrow.Visible = true;
                lkp_ChooseStartArrow.Enabled = false;
                tb_BookNumber.Text = sStartArrow;
            }
            else
            {
                tb_BookNumber.Visible = false;
                lkp_ChooseStartArrow.Enabled = true;
                lbstartArrow.Visible = false;
                lkp_ChooseStartArrow.EditValue = lkp_ChooseStartArrow.Properties.GetKeyValueByDisplayText(sStartArrow);
            }
            tb_ProjectName.Text = sProjectName;
            tb_fileBowser.Text = sIntroMusic;
            dd_ChooseProduct.EditValue = dd_ChooseProduct.Properties.GetKeyValueByDisplayText(sPublication);
            lbProjectName.Text = sProjectName;
            lbStartArrowName.Text = sStartArrow;
            lbPubName.Text = sPublication;

        }

        /// <summary>
        /// Copies the first-panel inputs into the s* fields and the second panel's summary labels.
        /// sStartArrow comes from the book number box for book profiles and from the lookup's
        /// display text otherwise. sPublication is left as the profile name for CreateStructure to
        /// look up.
        /// </summary>
        public void FormData()
        {
            sProjectName = tb_ProjectName.Text;
            sIntroMusic = tb_fileBowser.Text;
            sPublication = dd_ChooseProduct.Text;
            sStartArrow = lkp_ChooseStartArrow.Text;

            // The book names here must match those in dd_ChooseProduct_EditValueChanged.
            if (dd_ChooseProduct.Text == "My Talking PhotoBook" || dd_ChooseProduct.Text == "Three Billy Goats" || dd_ChooseProduct.Text == "Giant Turnip" || dd_ChooseProduct.Text == "Buskers of Berman" || dd_ChooseProduct.Text == "Little Red Hen" || dd_ChooseProduct.Text == "Goldilocks and the three bears" || dd_ChooseProduct.Text == "Calendar" || dd_ChooseProduct.Text == "Welcome Poster" || dd_ChooseProduct.Text == "Talking Class Poster" || dd_ChooseProduct.Text == "Poster Pack")
            {
                sStartArrow = tb_BookNumber.Text;
 
            }
            else
            {
                sStartArrow = lkp_ChooseStartArrow.Text;
 
            }
            lbProjectName.Text = sProjectName;
            lbPubName.Text = sPublication;
            lbStartArrowName.Text = sStartArrow;
        }

        private void bt_PlayButton_Click(object sender, EventArgs e)
        {
            // Plays the intro path in the box, or stops playback if something is already playing.
            PlaySound(tb_fileBowser.Text);

        }

        private void PlaySound(string sLocation)
        {

            // A second press while playing stops the audio instead of restarting it.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {

                StopSound();
                return;

            }
            // With the player's default autoStart, setting URL starts playback.
            axWindowsMediaPlayer1.URL = sLocation;

        }

        private void StopSound()
        {
            // Clearing URL stops playback and unloads the media.
            axWindowsMediaPlayer1.URL = null;
        }

        private void bt_PlyPause_Click(object sender, EventArgs e)
        {
            // The two checks run in sequence: an idle player starts the focused row's audio and
            // shows the pause image, and a playing one is stopped and shows the play image.
            // selectedGrid is set by CreateStructure, which runs before this panel is shown.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsUndefined || axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsReady)
            {

                selectedGrid.GridControl.Focus();
                var iRowHandle = selectedGrid.FocusedRowHandle;
                object vCellValue = null;
                // The path column is chosen by grid name: SLabelLocation for the label grid and
                // SLocation for the book grid.
                if (selectedGrid.Name == "gridView1")
                {
                    vCellValue = selectedGrid.GetRowCellValue(iRowHandle, "SLabelLocation");
                }
                if (selectedGrid.Name == "gridView2")
                {
                    vCellValue = selectedGrid.GetRowCellValue(iRowHandle, "SLocation");
                }

                // An empty or missing path leaves the player and the image unchanged.
                if (vCellValue != null)
                {
                    var sLocation = vCellValue.ToString();
                    if (!String.IsNullOrEmpty(sLocation))
                    {
                        axWindowsMediaPlayer1.URL = sLocation;
                        bt_PlayPause.BackgroundImage = Properties.Resources.pause_button;
                    }
                }

            }
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                axWindowsMediaPlayer1.URL = null;
                bt_PlayPause.BackgroundImage = Properties.Resources.play_button;

            }
        }

        private void mp_PlayFiles_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // When a track ends, the button goes back to a play image.
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsMediaEnded)
            {
                bt_PlayPause.BackgroundImage = Properties.Resources.play_button1;
            }
        }

        /// <summary>
        /// Clears the audio path of each row whose RC number equals the focused row's; the rows
        /// themselves stay in the grid.
        /// </summary>
        private void bt_Remove_Click(object sender, EventArgs e)
        {
            selectedGrid.GridControl.Focus();
            var iRowHandle = selectedGrid.FocusedRowHandle;
            //--------------------------------------------------------------
            if (selectedType == "Label")
            {
                var vCellValue = selectedGrid.GetRowCellValue(iRowHandle, "SRcNumber");
                var sRcNumber = vCellValue.ToString();
                if (!String.IsNullOrEmpty(sRcNumber))
                {

                    foreach (var c in l_ap4Files)
                    {
                        if ((object)c.SRcNumber == vCellValue)
                        {
                            c.SLabelLocation = "";
                        }
                    }
                }

            }


            //--------------------------------------------------------------
            if (selectedType == "Book")
            {
                var vCellValue = selectedGrid.GetRowCellValue(iRowHandle, "RcNumber");
                var sRcNumber = vCellValue.ToString();
                if (!String.IsNullOrEmpty(sRcNumber))
                {

                    foreach (var c in _BookFiles)
                    {
                        // Compared as strings so the boxed cell value matches the row's RcNumber
                        // whatever its numeric type.
                        if (c.RcNumber.ToString() == sRcNumber)
                        {
                            c.SLocation = "";
                        }
                    }
                }

            }

        }

        private void barStaticItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Help item opens the guide modally.
            var g = new Guide();
            g.ShowDialog();
        }


        private void btScanpen_Click(object sender, EventArgs e)
        {
            if (b_PenConnected)
            {
                // Scanning runs only after confirmation, with the wait form shown for its whole
                // duration.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("CreateLINK Pro will now scan your PenPAL for your recordings you have made on the selected Publication", "Scan PenPAL", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    splashScreenManager2.ShowWaitForm();

                    ScanPenFiles();

                    splashScreenManager2.CloseWaitForm();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Connect PENpal before continuing", "PENpal not Connected");
            }
        }

        public void ScanPenFiles()
        {
            // Builds candidate recording paths for the selected profile, keeps those that exist on
            // the pen, and copies each onto rows with the same RC number in both row lists. This
            // local list hides the field of the same name, so the field is not filled here.
            List<TitleFile> l_TempLocation = new List<TitleFile>();
            List<TitleFile> l_PenFiles = new List<TitleFile>();
            foreach (var c in l_AvailableTitles)
            {
                if (c.SPublicationType == "Label" && c.STitlesName == dd_ChooseProduct.Text)
                {
                    // sRecFolder is null when the pen holds no "1_*.ap4" file.
                    var sRecFolder = FindStartArrow();

                    // Helper.LabelNumbers turns the profile's start label, file count and start
                    // number into candidate entries, each with an RC number and a path based on
                    // sRecFolder.
                    l_TempLocation = _hlpr.LabelNumbers(c.IStartLabelNumber, c.INumberofFiles, c.IStartNumber, "Label", sRecFolder);
                }
                if (c.SPublicationType == "Book" && c.STitlesName == dd_ChooseProduct.Text)
                {
                    var sRecFolder = FindStartArrow();

                    l_TempLocation = _hlpr.LabelNumbers(c.IStartLabelNumber, c.INumberofFiles, c.IStartNumber, "Label", sRecFolder);
                }
            }
            // Only candidates whose file exists are used, so rows without a recording keep their
            // current path.
            foreach (TitleFile temp in l_TempLocation)
            {
                if (File.Exists(temp.FileLocation))
                {
                    l_PenFiles.Add(temp);
                }

            }


            //------------------------
            foreach (var l in l_ap4Files)
            {
                foreach (var pen in l_PenFiles)
                {
                    // Label rows hold the RC number as a string, so the pen's number is compared
                    // in string form; book rows compare directly below.
                    if (pen.RcNumber.ToString() == l.SRcNumber)
                    {
                        l.SLabelLocation = pen.FileLocation;

                    }


                }

            }

            //------------------Book------------------------
            foreach (var l in _BookFiles)
            {
                foreach (var pen in l_PenFiles)
                {
                    if (pen.RcNumber == l.RcNumber)
                    {
                        l.SLocation = pen.FileLocation;

                    }
                }
            }
            //-----------------------------------------
            if (selectedType == "Label")
            {
                // Only the grid of the current type is refreshed, though rows of both lists may
                // have changed.
                dg_TitleAp4List.RefreshDataSource();
            }
            if (selectedType == "Book")
            {

                dg_BookTitles.RefreshDataSource();
            }


        }

        /// <summary>
        /// Takes the first "1_*.ap4" in the pen's Ap4 folder, so "1_Farm.ap4" on "E:\" gives
        /// "E:\Rec\1_Farm_REC". With no such file, or no Ap4 folder, the result is null.
        /// </summary>
        private string FindStartArrow()
        {
            String sFilePath = null;

            var directory = new DirectoryInfo(s_selectedDrive + "/Ap4");
            // A missing Ap4 folder is treated as having no files rather than as an error.
            var files = directory.Exists ? directory.GetFiles("1_*.ap4") : new FileInfo[0];
            if (files.Length > 0)
            {
                sFilePath = s_selectedDrive + "Rec\\" + Path.GetFileNameWithoutExtension(files[0].FullName) + "_REC";


            }
            return sFilePath;
        }

        private void btScanStartArrow_Click(object sender, EventArgs e)
        {
            if (b_PenConnected)
            {
                if (lkp_ChooseStartArrow != null)
                {

                    var vStartArrow = lkp_ChooseStartArrow.EditValue;
                    // The lookup value is the arrow's IRcNumber. With nothing selected it is null,
                    // which converts to 0, an arrow with no recording.
                    var sFile = sSingleFile(Convert.ToInt32(vStartArrow));
                    // File.Exists is false for a null path, so a missing recording folder leads to
                    // the message below.
                    if (File.Exists(sFile))
                    {
                        tb_fileBowser.Text = sFile;
                        return;
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Recording has been found at this Start Arrow", "No Recording", MessageBoxButtons.OK);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please Connect you PenPAL to scan for files", "Connect Pen", MessageBoxButtons.OK);

            }
        }

        /// <summary>
        /// Finds the file for one RC number under the recording folder; FindStartArrow may return
        /// null, and Helper.sLocationFile receives it as it is.
        /// </summary>
        private String sSingleFile(int IndexNumber)
        {
            return _hlpr.sLocationFile(IndexNumber, FindStartArrow());
        }


        private void cb_ShowHelp_CheckedChanged(object sender, EventArgs e)
        {
            // An indeterminate state neither starts nor stops help.
            if (cb_ShowHelp.CheckState == CheckState.Checked)
            {
                StartHelp();
            }
            if (cb_ShowHelp.CheckState == CheckState.Unchecked)
            {
                StopHelp();
            }

        }

        /// <summary>
        /// Each start creates a fresh tip at the first entry and subscribes ShowNext to its Action,
        /// whose sender ShowNext reads as the button name. The tip goes into panelControl1, so it
        /// points only at controls on the first panel.
        /// </summary>
        public void StartHelp()
        {
            cHelpTip = new CustomTip();
            iHelpCount = 0;

            var controlLocation = l_HelpTips[iHelpCount].Control.Location;
            var controlSize = l_HelpTips[iHelpCount].Control.Size;


            // The tip sits directly below the control: tb_ProjectName at 15,127 with a height of
            // 30 puts it at 15,157.
            cHelpTip.Location = new System.Drawing.Point(controlLocation.X, controlLocation.Y + controlSize.Height);
            cHelpTip.Action += ShowNext;

            cHelpTip.SetMessage(l_HelpTips[iHelpCount].SHeading, l_HelpTips[iHelpCount].SMessage);

            panelControl1.Controls.Add(cHelpTip);
            cHelpTip.BringToFront();
            // The first panel's background image is cleared when help starts.
            this.panelControl1.ContentImage = null;

        }

        public void StopHelp()
        {
            // Disposing the control also removes it from panelControl1.
            cHelpTip.Dispose();
            iHelpCount = 0;

        }
        /// <summary>
        /// Next on the last tip and Previous on the first leave the tip where it is.
        /// </summary>
        public void ShowNext(object s, EventArgs e)
        {
            // The sender is the pressed button's name as a string. With two tips, Next from index
            // 0 moves to 1, and a further Next stays at 1.
            String keyName = (String)s;
            if (keyName == "Next" && iHelpCount < l_HelpTips.Count - 1)
            {
                iHelpCount++;

                var controlLocation = l_HelpTips[iHelpCount].Control.Location;
                var controlSize = l_HelpTips[iHelpCount].Control.Size;


                cHelpTip.Location = new System.Drawing.Point(controlLocation.X, controlLocation.Y + controlSize.Height);
                cHelpTip.SetMessage(l_HelpTips[iHelpCount].SHeading, l_HelpTips[iHelpCount].SMessage);
                panelControl1.Controls.Add(cHelpTip);
                cHelpTip.BringToFront();
            }
            if (keyName == "Previous" && iHelpCount > 0)
            {

                iHelpCount--;

                var controlLocation = l_HelpTips[iHelpCount].Control.Location;
                var controlSize = l_HelpTips[iHelpCount].Control.Size;


                cHelpTip.Location = new System.Drawing.Point(controlLocation.X, controlLocation.Y + controlSize.Height);
                cHelpTip.SetMessage(l_HelpTips[iHelpCount].SHeading, l_HelpTips[iHelpCount].SMessage);
                panelControl1.Controls.Add(cHelpTip);
                cHelpTip.BringToFront();
            }
        }
    }

}
