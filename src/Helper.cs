/*
 * Builds the lists behind title layouts and finds recordings on disk. StructureMaker and
 * BookStructure turn a cTitles number range and label settings into bindable lists of page or
 * label entries. LabelNumbers and sLocationFile map recording numbers to REC<n>.wav paths nested
 * three Rec folders deep, with the folder numbers worked out by upperDivisible. GetEntityXml
 * serializes any object into an XmlDocument, and SoxConverter runs sox from the per-user
 * application folder to convert a WAV file. Only the two path fields are shared, so the methods
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml;
using Microsoft.Win32;

namespace CreateLINKProApplication
{
    /// <summary>
    /// Signature for handlers that receive a device ID string.
    /// </summary>
    delegate void USBWatcherEventDelegate(String sDeviceID);

    class Helper
    {

        /// <summary>
        /// Per-user application data folder. s_SoxPath is built from it when each Helper is
        /// created.
        /// </summary>
        private static String s_AppPath  = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\CreateLINKPro";

        
        String s_SoxPath = s_AppPath  + @"\Sox\\sox.exe";

        /// <summary>
        /// Returns one entry per number from IStartNumber to ILastNumber, both included. The number
        /// given to each entry and the number in its label count up separately. Example: start 5,
        /// last 7, label start 1, word "Page" gives "Page 1" as 5, "Page 2" as 6 and "Page 3" as 7.
        /// A last number below the start gives an empty list.
        /// </summary>
        public BindingList<cTitleAp4File> StructureMaker(cTitles cTitle)
        {
            BindingList<cTitleAp4File> PageStructureList = new BindingList<cTitleAp4File>();

            int i_StartNumber = cTitle.IStartNumber;
            int End = cTitle.ILastNumber;
            String s_StartingWord = cTitle.SStartingWord;
            int i_LabelisActually = cTitle.IStartLabelNumber;

            int Count = i_StartNumber;

            // End + 1 makes the last number inclusive, unlike the page loops in BookStructure,
            // which stop before ILastNumber.
            while(Count < End + 1)
            {
                String label = s_StartingWord + " " + i_LabelisActually;
                cTitleAp4File tStructure = new cTitleAp4File("", "", "", label , "", i_StartNumber.ToString(), cTitle.STitlesName);
                PageStructureList.Add(tStructure);
                i_StartNumber  = i_StartNumber +1; 
                Count++;
                i_LabelisActually++;
           }
         
          return PageStructureList;
        }

        #region Book Structure
        /// <summary>
        /// Builds ILabelobEachPage entries per page and chooses the label text by the exact title
        /// name. Count numbers every entry in a single run across pages, and i_LabelisActually goes
        /// up by one per page. Each entry stores both the entry number and the page number.
        /// </summary>
        public BindingList<cBookAp4Files> BookStructure(cTitles cTitle)
        {

            #region Instantiation and definement
            BindingList<cBookAp4Files> BookStructureList = new BindingList<cBookAp4Files>();

            Int32 i_StartNumber = cTitle.IStartNumber;
            Int32 i_LastNumber = cTitle.ILastNumber;
            Int32 i_LabelsEachPage = cTitle.ILabelobEachPage;
            int i_LabelisActually = cTitle.IStartLabelNumber;
            #endregion

            #region CalendarPage Exception
            if (cTitle.STitlesName == "Calendar")
            {

                // Count is advanced once per label inside the inner loop, so the numbers run on
                // without gaps from page to page. Example: start 1, last 10, 4 labels per page
                // gives numbers 1-4, 5-8 and 9-12. The outer test only runs between pages, so the
                // last page always gets all its labels.
                for (Int32 Count = i_StartNumber; Count < i_LastNumber; )
                {
                    for (int i = 1; i <= i_LabelsEachPage; i++)
                    {
                        String sLabel2 = "Day " + i;
                        // The page counter is read as a month number, so a calendar is expected to
                        // start at a month from 1. Values outside 1 to 13 make GetMonthName throw.
                        String sLabel3 = MonthName(i_LabelisActually);
                        cBookAp4Files tBookStructure = new cBookAp4Files("", "", "", sLabel3, "", sLabel2, Count++, cTitle.STitlesName, i_LabelisActually, "");
                        BookStructureList.Add(tBookStructure);
                    }
                  
                    i_LabelisActually = i_LabelisActually + 1;
                }
            }
            #endregion

            #region PosterPage Exception
            if (cTitle.STitlesName == "Welcome Poster")
            {

                for (Int32 Count = i_StartNumber; Count < i_LastNumber; )
                {
                    for (int i = 1; i <= i_LabelsEachPage; i++)

                    {
                        String sLabel2 = "Day " + i;
                        // Only positions 1 to 4 get a corner name. Any further position keeps its
                        // "Day n" text.
                        switch (i)
                        {
                            case 1:
                                sLabel2 = "Top Right";
                                break;
                            case 2:
                                sLabel2 = "Top Left";
                                break;
                            case 3:
                                sLabel2 = "Bottom Right";
                                break;
                            case 4:
                                sLabel2 = "Bottom Left";
                                break;
                        }
                        cBookAp4Files tBookStructure = new cBookAp4Files("", "", "", "Welcome Poster", "", sLabel2, Count++, cTitle.STitlesName, i_LabelisActually, "");
                        BookStructureList.Add(tBookStructure);
                    }
                    i_LabelisActually = i_LabelisActually + 1;
                }
            }
            #endregion

            #region TalkingCalendarPage Exception
            if (cTitle.STitlesName == "Talking Class Poster")
            {
                // One row per page. The row text is counted from 1, whatever the start label
                // number is.
                Int32 iRow = 0;
                for (Int32 Count = i_StartNumber; Count < i_LastNumber; )
                {
                    iRow = iRow + 1;
                    String sRow = "Row " + iRow;

                    for (int i = 1; i <= i_LabelsEachPage; i++)
                    {
                        String sLabel2 = "";
                        // Positions past 6 keep the empty label.
                        switch (i)
                        {
                            case 1:
                                sLabel2 = "Image 1";
                                break;
                            case 2:
                                sLabel2 = "Image 2";
                                break;
                            case 3:
                                sLabel2 = "Image 3";
                                break;
                            case 4:
                                sLabel2 = "Image 4 ";
                                break;
                            case 5:
                                sLabel2 = "Image 5";
                                break;
                            case 6:
                                sLabel2 = "Image 6";
                                break;
                        }
                        cBookAp4Files tBookStructure = new cBookAp4Files("", "", "", sRow, "", sLabel2, Count++, cTitle.STitlesName, i_LabelisActually, "");
                        BookStructureList.Add(tBookStructure);
                    }

                    i_LabelisActually = i_LabelisActually + 1;
                }
            }
            #endregion

            if (cTitle.STitlesName == "Poster Pack")
            {

                for (Int32 Count = i_StartNumber; Count < i_LastNumber; )
                {
                    for (int i = 1; i <= i_LabelsEachPage; i++)
                    {
                        // The page number becomes the main label, and the title's starting word
                        // plus the position becomes the second one.
                        String sLabel = i_LabelisActually.ToString();
                        String sLabel2 = cTitle.SStartingWord + " " + i;
                        cBookAp4Files tBookStructure = new cBookAp4Files("", "", "", sLabel, "", sLabel2, Count++, cTitle.STitlesName, i_LabelisActually, "");
                        BookStructureList.Add(tBookStructure);
                    }

                    i_LabelisActually = i_LabelisActually + 1;
                }
            }

            // Catches every title not handled above, so exactly one branch runs for any name.
            if (cTitle.STitlesName != "Welcome Poster" && cTitle.STitlesName != "Calendar" && cTitle.STitlesName != "Talking Class Poster" && cTitle.STitlesName != "Poster Pack")
            {

                for (Int32 Count = i_StartNumber; Count < i_LastNumber; )
                {
                        for (int i = 1; i <= i_LabelsEachPage; i++)
                    {
                        String sLabel = i_LabelisActually.ToString();
                        String sLabel2 = "Label";
                        // The corner follows the parity of the entry number, not the position on
                        // the page: odd numbers are "Top Corner" and even ones "Bottom Corner", so
                        // "Label" is always replaced.
                        if (IsOdd(Count))
                        {
                            sLabel2 = "Top Corner";
                        }
                        if (!(IsOdd(Count)))
                        {
                            sLabel2 = "Bottom Corner";
                        }

                        cBookAp4Files tBookStructure = new cBookAp4Files("", "", "", sLabel, "", sLabel2, Count++, cTitle.STitlesName, i_LabelisActually, "");
                        BookStructureList.Add(tBookStructure);
                    }
                  
                    i_LabelisActually = i_LabelisActually + 1;
                }
            }


            return BookStructureList;
            
        }
        #endregion
        #region Labels
        /// <summary>
        /// Rounds the index down to multiples of 16, then 256, then 4096 for the nested folders.
        /// Example: 5000 gives 4992, then 4864, then 4096, so the path is
        /// sRecFolder\Rec4096\Rec4864\Rec4992\REC5000.wav. LabelNumbers builds the same layout.
        /// </summary>
        public String sLocationFile(Int32 IndexNum, String sRecFolder)
        {
            String toLocate = "REC" + IndexNum + ".wav";

            int i_InnerFolder = upperDivisible(IndexNum, 16);
            int i_MiddleFolder = upperDivisible(i_InnerFolder, 256);
            int i_OuterFolder = upperDivisible(i_MiddleFolder, 4096);

            string sFileLocation = sRecFolder + @"\Rec" + i_OuterFolder
                + @"\Rec" + i_MiddleFolder
                + @"\Rec" + i_InnerFolder
                + @"\" + toLocate;

            return sFileLocation;
        }
        #endregion

        #region XML stuff
        /// <summary>
        /// A null argument fails at GetType before anything is written.
        /// </summary>
        public XmlDocument GetEntityXml(Object parameters)
        {
            XmlDocument newXmlDoc = new XmlDocument();
            XPathNavigator p_Nav = newXmlDoc.CreateNavigator();


            // The writer appends the serialized root under the empty document. The content is
            // committed when the writer is disposed at the end of this block, so the document is
            // only complete after it.
            using (XmlWriter WRITER = p_Nav.AppendChild())
            {
                XmlSerializer SERIALIZER = new XmlSerializer(parameters.GetType());
                SERIALIZER.Serialize(WRITER, parameters);
            }

            return newXmlDoc;
        }
        #endregion

        #region Misc functions

        /// <summary>
        /// Negative odd numbers give a remainder of -1, which is still non-zero, so they count as
        /// odd too.
        /// </summary>
        public static bool IsOdd(int value)
        {
            return value % 2 != 0;
        }

        /// <summary>
        /// A fresh DateTimeFormatInfo uses invariant culture, so the names are English whatever the
        /// machine's culture is.
        /// </summary>
        public String MonthName(Int32 iMonthNumber)
        {
            DateTimeFormatInfo d = new DateTimeFormatInfo();
            String sMonthName = d.GetMonthName(iMonthNumber);

            return sMonthName;
        }

        /// <summary>
        /// Builds i_NumofFiles entries, none if the count is zero or negative. The display name
        /// counts from i_startnum while the recording number counts separately from i_RecNumber.
        /// A null s_startChar means no prefix.
        /// </summary>
        public List<TitleFile> LabelNumbers(Int32 i_startnum, Int32 i_NumofFiles, Int32 i_RecNumber, String s_startChar, String s_FolderName)
        {
            List<TitleFile> ListofFiles = new List<TitleFile>();
            String sRecordName;
            // Exclusive end, so exactly i_NumofFiles iterations run.
            Int32 i_LastNumber = i_startnum + i_NumofFiles;

            for (Int32 i = i_startnum; i < i_LastNumber; i++)
            {
                if (s_startChar != null)
                { sRecordName = s_startChar + i.ToString(); }
                else { sRecordName = i.ToString(); }

                String RecordUsed = "REC" + i_RecNumber.ToString() + ".wav";

                // Example: i_RecNumber 20 gives 16, then 0, then 0, so the path is
                // s_FolderName\Rec0\Rec0\Rec16\REC20.wav.
                int i_InnerFolder = upperDivisible(i_RecNumber, 16);
                int i_MiddleFolder = upperDivisible(i_InnerFolder, 256);
                int i_OuterFolder = upperDivisible(i_MiddleFolder, 4096);

                string sFileLocation = s_FolderName + @"\Rec" + i_OuterFolder
                    + @"\Rec" + i_MiddleFolder
                    + @"\Rec" + i_InnerFolder
                    + @"\" + RecordUsed;

                TitleFile tFileDefine = new TitleFile("", RecordUsed, sRecordName, sFileLocation, "", i_RecNumber);
                ListofFiles.Add(tFileDefine);

                // The recording number moves along with the display number. Folder numbers are
                // worked out again for each file, so a run can cross folder boundaries.
                i_RecNumber  = i_RecNumber + 1;
            }

            return ListofFiles;
        }



        /// <summary>
        /// Rounds down to the nearest multiple of the divisor for non-negative input: 20 and 16
        /// give 16, and 32 and 16 stay 32. Integer division truncates toward zero, so a negative
        /// dividend rounds up toward zero instead. A divisor of 0 throws DivideByZeroException.
        /// </summary>
        public static int upperDivisible(int i_dividend, int i_divisor)
        {
            int upperDiv = 0;

            if ((i_dividend % i_divisor) == 0)
            {
                upperDiv = i_dividend;
            }

            else
            {
                int i_divResult = (i_dividend / i_divisor);
                upperDiv = i_divResult * i_divisor;
            }

            return upperDiv;
        }

        /// <summary>
        /// Runs sox once, passing a volume factor of 5.0 and the two paths in quotes so they can
        /// contain spaces. The output format follows the extension of the output file.
        /// </summary>
        public void SoxConverter(String sWAV, String sOutmp3)
        {

           
            ProcessStartInfo ProcessInfo = new ProcessStartInfo(s_SoxPath);
            ProcessInfo.Arguments = "-v 5.0 \"" + sWAV + "\" \"" + sOutmp3 + "\"";
            ProcessInfo.RedirectStandardOutput = true;
            ProcessInfo.UseShellExecute = false; //Has to be false for this to work
            ProcessInfo.WindowStyle = ProcessWindowStyle.Hidden; //Hides process and ensures it is not visible.
            ProcessInfo.CreateNoWindow = true; //Creates process silently
            Process Proc = null;
            try
            {
                // If the executable cannot be started, the Win32Exception is dropped and Proc
                // stays null. The method then returns with no output file and no error.
                Proc = Process.Start(ProcessInfo);
            }
            catch (Win32Exception)
            {
            }

            if (Proc != null)
            {
                // Reading standard output to the end blocks until sox closes it, which makes the
                // call wait for the conversion. It also keeps the redirected pipe from filling up.
                // The text is discarded, and the exit code is not checked.
                Proc.StandardOutput.ReadToEnd();
                Proc.Dispose();
            }
           
        }

        #endregion
    }
}
