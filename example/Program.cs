/*
 * Reads COUNT bytes at OFFSET from a part of a split disk image through DDStreamReader and prints
 * them as hex. It then writes them to REPORT_FILE through TextReport, one offset and byte per
 * line. After that it shows the GalneVan.Tools dialogs in turn: an alert, the hex when answered
 * Yes, the About box and the prerequisite check. The report calls must come in the order
 * GenerateReport, AddDetails, SaveReport, since only SaveReport writes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GalneVan.Tools;
using log4net.Config;
using OblaLor;
using TORTEZA.DDStreamReader;
using TORTEZA.MailExaminerCommon;

namespace Example
{
    /// <summary>
    /// A text report: the headings and each row as a tab-separated line, written out by SaveReport.
    /// </summary>
    internal class TextReport : IReport
    {
        /// <summary>
        /// Used only by SaveReport; nothing touches the file before then.
        /// </summary>
        private string m_strFilePath;
        /// <summary>
        /// Shared buffer: GenerateReport starts it, AddDetails appends to it, and SaveReport writes
        /// it out whole.
        /// </summary>
        private StringBuilder m_objLines = new StringBuilder();

        public TextReport(string p_strFilePath)
        {
            m_strFilePath = p_strFilePath;
        }

        public bool GenerateReport(ReportDetails p_reportDetails, List<string> p_ColumnNames)
        {
            // Clearing lets one instance start a fresh report instead of appending to an earlier
            // one.
            m_objLines.Clear();
            // Headings go through AddDetails, so they share the row format: {"Offset","Byte"}
            // becomes "Offset\tByte".
            return AddDetails(p_reportDetails, p_ColumnNames);
        }

        public bool AddDetails(ReportDetails p_reportDetails, List<string> p_record)
        {
            // Each list becomes one tab-joined line, e.g. {"515","0A"} gives "515\t0A"; a null
            // list makes string.Join throw.
            m_objLines.AppendLine(string.Join("\t", p_record));
            return true;
        }

        public bool SaveReport(ReportDetails p_reportDetails)
        {
            // Overwrites any existing file; an IO error is thrown rather than returned as false.
            File.WriteAllText(m_strFilePath, m_objLines.ToString());
            return true;
        }
    }

    /// <summary>
    /// Reads bytes from a split disk image, reports them and shows the dialogs of GalneVan.Tools.
    /// Arguments: PART_FILE OFFSET COUNT REPORT_FILE.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        internal static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: Example PART_FILE OFFSET COUNT REPORT_FILE");
                // Exit code 2 marks a wrong argument count.
                return 2;
            }
            // Sends log4net output, including what ExceptionLogger writes, to the console.
            BasicConfigurator.Configure();
            // A non-numeric offset or count throws here, uncaught.
            long l_lngOffset = long.Parse(args[1]);

            byte[] l_btBytes;
            int l_iRead = new DDStreamReader(args[0], 0).Read(out l_btBytes, l_lngOffset, int.Parse(args[2]));
            // Only the l_iRead bytes actually read are shown: bytes 4F,2A give "4F-2A", then "4F
            // 2A".
            string l_strHex = BitConverter.ToString(l_btBytes, 0, l_iRead).Replace("-", " ");
            Console.WriteLine(l_iRead + " bytes read: " + l_strHex);

            ReportDetails l_objDetails = new ReportDetails();
            IReport l_objReport = new TextReport(args[3]);
            l_objReport.GenerateReport(l_objDetails, new List<string> { "Offset", "Byte" });
            for (int l_iLoop = 0; l_iLoop < l_iRead; l_iLoop++)
            {
                // Offset column is start plus index: offset 512, index 3 gives "515"; X2 writes
                // byte 10 as "0A".
                l_objReport.AddDetails(l_objDetails, new List<string> { (l_lngOffset + l_iLoop).ToString(), l_btBytes[l_iLoop].ToString("X2") });
            }
            l_objReport.SaveReport(l_objDetails);

            DialogResult l_objAnswer = SysUtil.ShowAlert("Example", "Image Reader", l_iRead + " bytes read. Show them?", "Report", args[3], Choice.YESNO, IconType.QUESTION);
            Console.WriteLine("Answer: " + l_objAnswer);
            // The long alert with the hex appears only when the user answers Yes.
            if (l_objAnswer == DialogResult.Yes)
            {
                SysUtil.ShowLongAlert("Example", "Image Reader", l_strHex, Choice.OK, IconType.INFORMATION);
            }

            // No Year is set; AboutUs.SetFields uses SysUtil.Year when Year is null or empty.
            AboutUsParams l_objAbout = new AboutUsParams();
            l_objAbout.CompanyName = "Example";
            l_objAbout.ProductName = "Image Reader";
            l_objAbout.ProductVersion = "1.0";
            l_objAbout.ProductWebSite = "https://www.example.com/";
            l_objAbout.Resource_ContactSupport = "https://www.example.com/support";
            l_objAbout.Resource_PrinoVexBlog = "https://www.example.com/blog";
            l_objAbout.Resource_PrinoVexFAQs = "https://www.example.com/faqs";
            l_objAbout.Resource_PrinoVexTicket = "https://www.example.com/ticket";
            l_objAbout.Resource_PrinoVexWarning = "This program is protected by copyright law.";
            SysUtil.ShowAboutUs(l_objAbout);

            Requisite l_objRequisite = new Requisite();
            l_objRequisite.CompanyName = "Example";
            l_objRequisite.ProductName = "Image Reader";
            l_objRequisite.LotusNotes = true;
            l_objRequisite.Outlook = true;
            l_objRequisite.Redemption = true;
            l_objRequisite.NLSXBE = true;
            l_objRequisite.OutlookConfigured = true;
            l_objRequisite.AccessToFileSystem = true;
            l_objRequisite.FrameWork35 = true;
            l_objRequisite.OfficeUpgrade = true;
            SysUtil.CheckPrerequisite(l_objRequisite, true);

            Console.WriteLine("Full version: " + SysUtil.IsFullVersion());
            return 0;
        }
    }
}
