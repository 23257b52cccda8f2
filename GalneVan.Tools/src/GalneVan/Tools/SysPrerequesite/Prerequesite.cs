/*
 * Shows a fixed-size dialog that checks machine prerequisites chosen by a Requisite object and
 * lists each result as a grid row with a tick or cross image. The constructor builds the controls.
 * checkPrerequisite then runs each enabled probe in a fixed order: registry keys, COM ProgIDs,
 * interop assemblies, creating a file, and native system info. Each probe writes a private flag,
 * which setImage turns into a row. Some probes read flags or strings left by earlier ones, so that
 * order matters. Clicking a row passes its hidden status and name to checkStatus, which fills the
 * details panel. Link handlers open help pages or run regsvr32 to register Redemption.dll.
 */
#region Using Directives

using Redemption;
using Logger;
using GalneVan.Tools;
using GalneVan.Tools.SysButton;
using GalneVan.Tools.SysDataGridView;
using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysPanel;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;

#endregion Using Directives

namespace GalneVan.Tools.SysPrerequesite
{
    /// <summary>
    /// This class defines the methods to display and perform operations on the Prerequesite Information
    /// </summary>
    public class Prerequesite : Form
    {
        #region Data Members

        /// <summary>
        /// checkOSPlatform returns one of these names as a string, and
        /// isOffice2007orAboveVersionInstalled compares that string with "X64" and "IA64", so
        /// renaming a member changes those comparisons.
        /// </summary>
        public enum Platform
        {
            X86,
            X64,
            IA64,
            Unknown
        };

        /// <summary>
        /// This object contains all the Requisite condition information.
        /// </summary>
        private Requisite m_RequisiteObj;

        /// <summary>
        /// This variable tells whether the file will be created or not.
        /// </summary>
        internal bool m_isCreateFile = true;

        /// <summary>
        /// This string tells the Lotus Notes Version installed.
        /// </summary>
        private string m_LotusNotesVer = null;

        /// <summary>
        /// This string tells the Novell Version installed.
        /// </summary>
        private string m_NovellVer = null;

        /// <summary>
        /// This bool tells about the presence of Lotus Notes.
        /// </summary>
        private bool m_isLotusNotesInstalled = false;

        /// <summary>
        /// This bool tells about the presence of Outlook.
        /// </summary>
        private bool m_isOutlookInstalled = false;

        /// <summary>
        /// This bool tells about the presence of Novell.
        /// </summary>
        private bool m_isNovellInstalled = false;

        /// <summary>
        /// This bool tells about the user rights to access filesystem.
        /// </summary>
        private bool m_isAccessToFileSystem = false;

        /// <summary>
        /// This bool tells whether Redemption is registered or not.
        /// </summary>
        private bool m_isRedemptionRegistered = false;

        /// <summary>
        /// This bool tells whether NLSXBE is Registered or not.
        /// </summary>
        private bool m_isNLSXBE = false;

        /// <summary>
        /// This bool tells whether Outlook Profile is Configured or not.
        /// </summary>
        private bool m_isOutlookConfigured = false;

        /// <summary>
        /// This bool tells whether the OS is 64 Bit or not.
        /// </summary>
        private bool m_is64BitOS = false;

        /// <summary>
        /// Set by isFramework35. A missing or unreadable NDP key leaves it true, because that
        /// method's catch counts the check as passed.
        /// </summary>
        private bool m_isFrameWork35 = false;

        /// <summary>
        /// Set by isOffice2007orAboveVersionInstalled, which tries several registry sources in turn
        /// and stops at the first one that passes.
        /// </summary>
        private bool m_isOfficeUpgrade = false;

        /// <summary>
        /// This variable is a data table to store the parameters to be passed to the Dialog Window.
        /// </summary>
        private DataTable m_prerequisiteDataTable = null;

        // Create at startup.
        private static readonly bool m_Is64BitProcess = (IntPtr.Size == 8);

        /// <summary>
        /// This Object writes the corresponding data/exceptions in to a file.
        /// </summary>
        private static ExceptionLogger LogObj = new ExceptionLogger("Prerequesite");

        #endregion

        #region UnManaged Methods

        /// <summary>
        /// Registry Access Rights.
        /// </summary>
        public enum RegSAM
        {
            /// <summary>
            /// Bit flags for the samDesired argument of RegOpenKeyEx; members are combined with |
            /// as in checkMsOffice.
            /// </summary>
            QueryValue = 0x00001,
            SetValue = 0x00002,
            CreateSubKey = 0x00004,
            EnumerateSubKeys = 0x00008,
            Notify = 0x00010,
            CreateLink = 0x00020,
            /// <summary>
            /// These two flags choose which registry view is opened whatever the bitness of the
            /// process; WOW64_Res is both bits together.
            /// </summary>
            WOW64_32Key = 0x00200,
            WOW64_64Key = 0x00100,
            WOW64_Res = 0x00300,
            Read = 0x20019,
            Write = 0x20006,
            Execute = 0x20019,
            AllAccess = 0xF003F
        }

        /// <summary>
        /// Registry Data-Types.
        /// </summary>
        public enum RegHive : uint
        {
            /// <summary>
            /// Predefined hive handles; checkMsOffice casts a member through uint to UIntPtr to
            /// pass it as the hKey argument.
            /// </summary>
            HKEY_CLASSES_ROOT = 0x80000000,
            HKEY_CURRENT_USER = 0x80000001,
            HKEY_LOCAL_MACHINE = 0x80000002,
            HKEY_USERS = 0x80000003,
            HKEY_CURRENT_CONFIG = 0x80000005
        }

        /// <summary>
        /// Writes the opened handle into phkResult as an int, the same form RegCloseKey below takes
        /// back.
        /// </summary>
        [DllImport("Advapi32.dll")]
        static extern uint RegOpenKeyEx(UIntPtr hKey, string lpSubKey,uint ulOptions, int samDesired, out int phkResult);

        /// <summary>
        /// checkMsOffice calls this only after an open succeeded, because only then does its handle
        /// variable hold a real key.
        /// </summary>
        [DllImport("Advapi32.dll")]
        static extern uint RegCloseKey(int hKey);

        /// <summary>
        /// Sequential layout keeps the fields in declaration order so the native call can fill
        /// them; checkOSPlatform reads only wProcessorArchitecture.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct SYSTEM_INFO
        {
            public ushort wProcessorArchitecture;
            public ushort wReserved;
            public uint dwPageSize;
            public IntPtr lpMinimumApplicationAddress;
            public IntPtr lpMaximumApplicationAddress;
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public ushort wProcessorLevel;
            public ushort wProcessorRevision;
        }

        /// <summary>
        /// Reports the machine's own architecture even to a 32 bit process running under WOW64;
        /// checkOSPlatform uses it on OS version 5.1 and later.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern void GetNativeSystemInfo(ref SYSTEM_INFO lpSystemInfo);

        /// <summary>
        /// Taken by checkOSPlatform on OS versions below 5.1 instead of GetNativeSystemInfo.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern void GetSystemInfo(ref SYSTEM_INFO lpSystemInfo);

        #endregion UnManaged Methods

        #region Methods

        #region Operating System

        /// <summary>
        /// Constructor of Prerequisite Class. This class is a dialog window, giving details about status of Prerequisites
        /// </summary>
        /// <param name="ObjRequisite">Requisites to be checked</param>
        public Prerequesite(Requisite ObjRequisite)
        {
            // Any exception from building the controls or running the checks is logged and the
            // form is still returned, possibly with an empty or partly filled grid.
            try
            {
                // Must run first, because every later line touches controls it creates.
                this.InitializeComponent();
                //Initializing the Language specified dialog window.
                this.InitializeControlLabelsFromResourceFile();

                // Docking fills the table cell that holds the grid, on top of the anchors set in
                // the designer.
                this.PrerequisteDataGridView.Dock = DockStyle.Fill;
                this.PrerequisteDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
                //Getting the information about the Requisites.
                this.m_RequisiteObj = ObjRequisite;
                // Runs only after m_RequisiteObj is set, because every check reads its flags.
                this.checkPrerequisite();
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "Prerequesite()", ex);
            }
        }

        /// <summary>
        /// This method initialises the Labels of the Dialog Window from Resource File.
        /// </summary>
        internal void InitializeControlLabelsFromResourceFile()
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "InitializeControlLabelsFromResourceFile", ex);
            }
        }

        /// <summary>
        /// This method checks and displays the status of prerequisites.
        /// </summary>
        private void checkPrerequisite()
        {
            try
            {
                // A fresh table for each run. Columns are later reached by index (0 name, 1 image,
                // 2 status text, 3 reason), so this column order must be kept.
                this.m_prerequisiteDataTable = new DataTable();
                //Defining the Columns of the DataTable.
                this.m_prerequisiteDataTable.Columns.Add("Component", typeof(string));
                this.m_prerequisiteDataTable.Columns.Add("Status", typeof(System.Drawing.Image));
                // Holds the string TRUE or FALSE, which checkStatus compares as text; it is not a
                // bool.
                this.m_prerequisiteDataTable.Columns.Add("IsStatus", typeof(string));
                this.m_prerequisiteDataTable.Columns.Add("Reason", typeof(string));

                //Checking Lotus Notes Condition
                if (this.m_RequisiteObj.LotusNotes)
                {
                    // Also sets m_isLotusNotesInstalled as a side effect. The returned CurVer
                    // string is what checkNLSXBE later switches on.
                    this.m_LotusNotesVer = this.isLotusNotesInstalled();
                    this.setImage(this.m_isLotusNotesInstalled, "Lotus Notes");
                 }

                //Checking Outlook Condition
                if (this.m_RequisiteObj.Outlook)
                {
                    // The result is kept in a field because the profile check further down runs
                    // only when it is true.
                    this.m_isOutlookInstalled = this.isOutlookInstalled();
                    this.setImage(this.m_isOutlookInstalled, "Outlook");
                }

                // isRedemptionRegistered writes m_isRedemptionRegistered itself. The row name
                // Outlook Component is the exact string that checkStatus matches.
                if (this.m_RequisiteObj.Redemption)
                {
                    this.isRedemptionRegistered();
                    this.setImage(this.m_isRedemptionRegistered, "Outlook Component");
                }

                // checkNLSXBE reads m_LotusNotesVer, which is filled only when the Lotus Notes
                // check above ran. Otherwise it is null and the Default interop assembly is
                // loaded.
                if (this.m_RequisiteObj.NLSXBE)
                {
                    this.checkNLSXBE();
                    this.setImage(this.m_isNLSXBE, "Lotus Notes Component");
                }

                if (this.m_RequisiteObj.OutlookConfigured)
                {
                    // When Outlook was not checked or not found, isOutlookConfigured is skipped
                    // and the row shows the field's initial false.
                    if (this.m_isOutlookInstalled)
                    {
                        this.isOutlookConfigured();
                    }
                    this.setImage(this.m_isOutlookConfigured, "Outlook Profile Configured");
                }

                
                //Checking Novell Condition
                if (this.m_RequisiteObj.Novell)
                {
                    // The returned value is null on every path of isNovellInstalled, so only
                    // m_isNovellInstalled matters here. An exception from that call is rethrown
                    // and lands in the catch below, ending the run before the grid is bound.
                    this.m_NovellVer = this.isNovellInstalled();
                    this.setImage(this.m_isNovellInstalled, "Novell Installed");
                }

                //Checking to see whether the Access to FileSystem Condition
                if (this.m_RequisiteObj.AccessToFileSystem)
                {
                    // The flag comes from trying to create a test file; see isFileSystemAccess.
                    this.isFileSystemAccess();
                    this.setImage(this.m_isAccessToFileSystem, "Access To File System");
                }

                if (this.m_RequisiteObj.FrameWork35)
                {
                    this.isFramework35();
                    this.setImage(this.m_isFrameWork35, ".Net Framework 3.5");
                }
                // Each probe runs only when its Requisite flag is set, and rows appear in the grid
                // in this call order.
                if (this.m_RequisiteObj.OfficeUpgrade)
                {
                    this.isOffice2007orAboveVersionInstalled();
                    this.setImage(this.m_isOfficeUpgrade, "Microsoft Office 2007 or Above Version");
                }
                
                // Binding after all rows are added makes the grid show them in the order setImage
                // added them.
                this.PrerequisteDataGridView.DataSource = this.m_prerequisiteDataTable;
                // Columns 2 (IsStatus) and 3 (Reason) stay in the data so the click handlers can
                // read them, but are hidden from view.
                this.PrerequisteDataGridView.Columns[2].Visible = false;
                this.PrerequisteDataGridView.Columns["Reason"].HeaderText = "";
                // Sizes the image column to its content, while the other columns keep the fill
                // mode set in the designer.
                this.PrerequisteDataGridView.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.PrerequisteDataGridView.Columns[3].Visible = false;
                //To Display the Actions Corresponding to F.A.L.S.E condition
               string status = this.PrerequisteDataGridView[2, 0].Value.ToString();
                // Shows details for the first row at startup. If no requisite flag was set the
                // table is empty, so the indexer throws. The exception is only logged and the
                // details panel stays hidden.
                string component = this.PrerequisteDataGridView[0, 0].Value.ToString();
                this.checkStatus(status, component);               
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "checkPrerequisite", ex.Message);
            }
        }

        /// <summary>
        /// This method displays the actions corresponding to Prerequisite conditions
        /// </summary>
        /// <param name="status">FALSE/TRUE</param>
        /// <param name="requisiteName">Name of th Condition</param>
        private void checkStatus(string status, string requisiteName)
        {
            try
            {
               // Cleared first so that a case which does not set the link text shows no text left
               // from the previous row.
               ActionLinkLabel.Text = "";
                // Any value other than FALSE, in any letter case, takes the else branch.
                if (status.ToUpper() == "FALSE")
                {
                    // Both panels are shown in either branch; ActionTopPanel starts hidden from
                    // the designer.
                    this.sysActionPanel.Visible = true;
                    this.ActionTopPanel.Visible = true;
                    // The case labels must match, character for character, the RowName strings
                    // passed to setImage in checkPrerequisite.
                    switch (requisiteName)
                    {
                        case "Lotus Notes":
                            this.ActionLabel.Text = "Lotus Notes is not installed on the System.";                            
                            // The designer places lblregisterLink and ActionLinkLabel at the same
                            // location, so each case sets the visibility of both.
                            lblregisterLink.Visible = false;
                            ActionLinkLabel.Visible = true;
                            ActionLinkLabel.Text = "Click Here for More Details";
                            // The link target is stored in Links[0].LinkData, which
                            // ActionLinkLabel_LinkClicked passes to the browser; the visible text
                            // stays generic.
                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            break;
                        case "Outlook":
                            this.ActionLabel.Text = "MS Outlook is not installed on the System, please install MS Outlook 2003/2007.";
                            ActionLinkLabel.Visible = true;
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://faqs.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;
                        case "Lotus Notes Component":
                            this.ActionLabel.Text = "Lotus Notes Component is not Registered, please register NLSXBE.dll.";                            
                            ActionLinkLabel.Visible = true;
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            lblregisterLink.Visible = false;
                            break;
                        case "Outlook Component":
                            this.ActionLabel.Text = "Outlook Component is not Registered, please register Redemption.dll.";
                            // The only case that shows lblregisterLink, whose click runs
                            // RegisterRedemption.
                            lblregisterLink.Text = "Click Here to Register the Component.";
                            lblregisterLink.Visible = true;
                            ActionLinkLabel.Visible = true;
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=30&nav=0,3";
                            break;
                        case "Outlook Profile Configured":
                            this.ActionLabel.Text = "Outlook is not configured, please create an Outlook Profile.";
                            ActionLinkLabel.Visible = true;
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://faqs.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;
                        case "Access To File System":
                            this.ActionLabel.Text = "Access to File System is denied.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "32 Bit Operating SysTem":
                            this.ActionLabel.Text = "Operating System Type is 64 Bit.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case ".Net Framework 3.5":
                            this.ActionLabel.Text = ".Net Framework 3.5 is not installed on the machine.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;                        
                        case "Microsoft Office 2007 or Above Version":
                            this.ActionLabel.Text = "Microsoft Office 2007 or Above Version is not installed on the System.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        // A name without a case leaves the label texts from the previously shown
                        // row, apart from the link text cleared above.
                        default: break;
                    }
                }
                else
                {
                    this.sysActionPanel.Visible = true;
                    this.ActionTopPanel.Visible = true;
                    // For passing rows every case hides ActionLinkLabel, though some cases still
                    // set its text and LinkData.
                    switch (requisiteName)
                    {
                        case "Lotus Notes":
                            this.ActionLabel.Text = "Lotus Notes installed on the System.";
                            lblregisterLink.Visible = false;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Visible = false;
                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            break;
                        case "Outlook":
                            this.ActionLabel.Text = "MS Outlook is installed on the System.";
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Visible = false;
                            ActionLinkLabel.Links[0].LinkData = "http://faqs.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;
                        case "Lotus Notes Component":
                            this.ActionLabel.Text = "Lotus Notes is installed on the System.";
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Outlook Component":
                            this.ActionLabel.Text = "Outlook Component is installed on the System.";
                            lblregisterLink.Text = "Click Here to Register the Component.";                           
                            lblregisterLink.Visible = false;
                            ActionLinkLabel.Text = "Click Here for More Details";

                            ActionLinkLabel.Links[0].LinkData = "http://kb.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=30&nav=0,3";
                            ActionLinkLabel.Visible = false;

                            break;
                        case "Outlook Profile Configured":
                            this.ActionLabel.Text = "Outlook is configured";
                            ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://faqs.example/outlook-not-installed-configured-properly.html";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Access To File System":
                            // These cases have no link, so the one a row shown earlier left is hidden.
                            this.ActionLabel.Text = "Access to File System.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "32 Bit Operating SysTem":
                            this.ActionLabel.Text = "Operating System Type is 64 Bit.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case ".Net Framework 3.5":
                            this.ActionLabel.Text = ".Net Framework 3.5 is installed on the machine.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;                        
                        case "Microsoft Office 2007 or Above Version":
                            this.ActionLabel.Text = "Microsoft Office 2007 or Above Version is installed on the System.";
                            this.ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                      
                        default: break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, so a failure here leaves the panel showing whatever
                // was set before the throw.
                LogObj.LogError("SysAlertMessage", "checkStatus", ex.Message);
            }
        }

        /// <summary>
        /// This method checks whether the Office 2007 or above version is installed or not.
        /// </summary>
        private void isOffice2007orAboveVersionInstalled()
        {
            // The checks run in order, and each later stage runs only while m_isOfficeUpgrade is
            // still false. First comes the App Paths entry for Winword.exe in the user hive, then
            // in the machine hive, with the file version tested. Next come the Office 12.0 and
            // 14.0 Word keys in the machine hive. Last comes the 64 bit registry view on X64 or
            // IA64 machines.
            try
            {

                string keyName;

                // Search for the key in the current user hive.
                keyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Winword.exe";

                // Stays null when neither hive has the App Paths key. File.Exists(null) then
                // returns false, so the first stage fails without an exception.
                string strInstallPath = null;

                // officeKey starts as the hive root and is replaced by the opened subkey, or by
                // null when the subkey is absent.
                RegistryKey officeKey = Registry.CurrentUser;
                try
                {
                    officeKey = officeKey.OpenSubKey(keyName, false);
                    if (officeKey != null)
                    {
                        // The key's default value is read as the path to the Word executable. A
                        // missing default value makes GetValue return null and ToString throw; the
                        // catch logs it and strInstallPath stays null.
                        strInstallPath = officeKey.GetValue(string.Empty).ToString();
                    }
                }
                catch (Exception e)
                {
                    LogObj.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", e.Message);
                }
                // The current user key is closed before officeKey moves on to the local machine.
                if (officeKey != null)
                {
                    officeKey.Close();
                }
                // Reassigned to the machine hive whether or not the user hive gave a path. It is
                // closed before the version keys are tried or at the end of the method.
                officeKey = Registry.LocalMachine;
                // The machine hive is read only when the user hive gave no path.
                if (string.IsNullOrEmpty(strInstallPath))
                {
                    try
                    {
                        officeKey = officeKey.OpenSubKey(keyName, false);
                        if (officeKey != null)
                        {
                            strInstallPath = officeKey.GetValue(string.Empty).ToString();
                        }
                    }
                    catch (Exception e)
                    {
                        LogObj.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", e.Message);
                        this.m_isOfficeUpgrade = false;
                    }
                }
                try
                {
                    if (File.Exists(strInstallPath))
                    {
                        FileVersionInfo oFileVersionInfo = FileVersionInfo.GetVersionInfo(strInstallPath);
                        // Example: a Winword.exe whose file major version is 14 passes (14 >= 12).
                        // Version 11 fails, and the later fallbacks run.
                        if (oFileVersionInfo.FileMajorPart >= 12)
                        {
                            this.m_isOfficeUpgrade = true;
                        }
                        else
                        {
                            this.m_isOfficeUpgrade = false;
                        }
                    }
                    else
                    {
                        this.m_isOfficeUpgrade = false;
                    }
                }
                catch (Exception e)
                {
                    LogObj.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", e.Message);
                }
                // Fallback when the App Paths lookup failed or found an older file. The default
                // value of the Office 12.0 Word key is read, and the 14.0 key is read only if the
                // 12.0 key is absent.
                if (!this.m_isOfficeUpgrade)
                {
                    keyName = @"SOFTWARE\Microsoft\Office\12.0\Word";
                    if (officeKey != null)
                    {
                        officeKey.Close();
                    }
                    officeKey = Registry.LocalMachine;
                    try
                    {
                        officeKey = officeKey.OpenSubKey(keyName, false);
                        if (officeKey != null)
                        {
                            strInstallPath = officeKey.GetValue(string.Empty).ToString();
                            // Passes only when the path in that default value names an existing
                            // file.
                            if (File.Exists(strInstallPath))
                            {
                                this.m_isOfficeUpgrade = true;
                            }
                            else
                            {
                                this.m_isOfficeUpgrade = false;
                            }
                        }
                        else
                        {
                            if (officeKey != null)
                            {
                                officeKey.Close();
                            }

                            officeKey = Registry.LocalMachine;
                            keyName = @"SOFTWARE\Microsoft\Office\14.0\Word";
                            officeKey = officeKey.OpenSubKey(keyName);

                            if (officeKey != null)
                            {
                                strInstallPath = officeKey.GetValue(string.Empty).ToString();

                                if (File.Exists(strInstallPath))
                                {
                                    this.m_isOfficeUpgrade = true;
                                }
                                else
                                {
                                    this.m_isOfficeUpgrade = false;
                                }
                            }
                            else
                            {
                                this.m_isOfficeUpgrade = false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogObj.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", e.Message);
                        this.m_isOfficeUpgrade = false;
                    }
                }
                // Last fallback, used only on X64 or IA64 machines. checkMsOffice opens the same
                // version keys in the 64 bit registry view, and a key that opens is enough to
                // pass, with no file test.
                if (!this.m_isOfficeUpgrade)
                {
                    // checkOSPlatform returns null only if its native call threw. Equals on null
                    // then throws, the outer catch logs it, and the flag stays false.
                    string strPlatForm = this.checkOSPlatform();
                    if (strPlatForm.Equals("X64") || strPlatForm.Equals("IA64"))
                    {
                        if (this.checkMsOffice())
                        {
                            this.m_isOfficeUpgrade = true;
                        }
                        else
                        {
                            this.m_isOfficeUpgrade = false;
                        }
                    }
                    else
                    {
                        this.m_isOfficeUpgrade = false;
                    }
                }
                if (officeKey != null)
                {
                    officeKey.Close();
                }
            }
            catch (Exception e)
            {
                LogObj.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", e.Message);
            }
        }

        /// <summary>
        /// This method tells whether the Word registry key of Office 12.0 or 14.0 can be opened in the 64 bit registry view.
        /// </summary>
        private bool checkMsOffice()
        {
            // Stays false when neither key opens or the native call throws.
            bool blnReturn = false;
            int hkey = -1;
            string subkey;
            uint result;
            try
            {
                subkey = "SOFTWARE\\Microsoft\\Office\\12.0\\Word";
                // WOW64_64Key (0x100) makes a 32 bit process open the 64 bit view. A result of 0
                // means success. The opened handle is passed to RegCloseKey once the check is made.
                result = RegOpenKeyEx((UIntPtr)(uint)RegHive.HKEY_LOCAL_MACHINE, subkey, 0, (int)(RegSAM.QueryValue | RegSAM.WOW64_64Key), out hkey);
                // The 14.0 key is tried only when the 12.0 key could not be opened.
                if (result != 0)
                {
                    subkey = "SOFTWARE\\Microsoft\\Office\\14.0\\Word";
                    result = RegOpenKeyEx((UIntPtr)(uint)RegHive.HKEY_LOCAL_MACHINE, subkey, 0, (int)(RegSAM.QueryValue | RegSAM.WOW64_64Key), out hkey);
                    if (result == 0)
                    {
                        blnReturn = true;
                    }
                    else
                    {
                        blnReturn = false;
                    }
                }
                else
                {
                    blnReturn = true;
                }
                // hkey is closed only when one of the opens succeeded, since only then does it
                // hold a handle.
                if (blnReturn)
                {
                    RegCloseKey(hkey);
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "checkMsOffice", ex.Message);
            }

            return blnReturn;
        }

        /// <summary>
        /// This method gives the details about Operating System Platform.
        /// </summary>
        /// <returns>Operating System Platform</returns>
        private string checkOSPlatform()
        {
            // Returned as null only if the native call throws before the switch assigns a name.
            string platform = null;
            try
            {
                SYSTEM_INFO systemInfo = new SYSTEM_INFO();

                // Example: version 6.1 passes by Major > 5 and 5.1 passes by the second test, so
                // both use GetNativeSystemInfo; 5.0 uses GetSystemInfo.
                if ((Environment.OSVersion.Version.Major > 5) ||
                    ((Environment.OSVersion.Version.Major == 5) && (Environment.OSVersion.Version.Minor >= 1)))
                {
                    GetNativeSystemInfo(ref systemInfo);
                }
                else
                {
                    GetSystemInfo(ref systemInfo);
                }

                try
                {
                    // Maps the architecture code to a Platform name as listed. Any other code
                    // becomes Unknown, which the Office check handles like X86.
                    switch (systemInfo.wProcessorArchitecture)
                    {
                        case 0:
                            platform = Platform.X86.ToString();
                            break;
                        case 9:
                            platform = Platform.X64.ToString();
                            break;
                        case 6:
                            platform = Platform.IA64.ToString();
                            break;
                        default:
                            platform = Platform.Unknown.ToString();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogObj.LogError("SysAlertMessage", "checkOSPlatform", ex.Message);
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "checkOSPlatform", ex.Message);
            }
            return platform;
        }

        /// <summary>
        /// This method tells whether the Prerequisite condition .Net Framework 3.5 is installed on the machine or not.
        /// </summary>
        private void isFramework35()
        {
            try
            {

                // Each installed framework version appears as a subkey name under NDP. Any name
                // containing 3.5, for example a subkey named v3.5, sets the flag.
                string subkey = "Software\\Microsoft\\NET Framework Setup\\NDP";
                RegistryKey key = Registry.LocalMachine.OpenSubKey(subkey);
                // When the NDP key is absent, OpenSubKey returns null, this call throws, and the
                // catch below marks the check as passed.
                string[] subKeyNames = key.GetSubKeyNames();
                foreach (string keyName in subKeyNames)
                {
                    if (keyName.Contains("3.5"))
                    {
                        this.m_isFrameWork35 = true;
                        return;
                    }
                }
                // Reached only when no subkey name contains 3.5.
                this.m_isFrameWork35 = false;

            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "isFramework35", ex.Message);
                //Pass to avoid conflict with client Environment
                this.m_isFrameWork35 = true;
            }
        }

        #endregion

        #region Find Application Installation

        /// <summary>
        /// This method tells whether the Prerequisite condition .isNovell installed or not.
        /// </summary>
        private string isNovellInstalled()
        {
            string retVal = null;
            try
            {
                // A resolving Novell ProgID means Novell is installed. The registry key is only
                // checked when the ProgID is absent. retVal is always null, so the return value is
                // never a version.
                Type reqType = Type.GetTypeFromProgID("Novell.Application", false);

                if (reqType == null)
                {
                    RegistryKey reqKey = null;

                    // Only whether the key opens is tested; nothing is read from it.
                    reqKey = Registry.LocalMachine.OpenSubKey("Software\\Novell", false);
                    if (reqKey != null)
                    {
                        this.m_isNovellInstalled = true;
                        return retVal;
                    }
                    else
                    {
                        this.m_isNovellInstalled = false;
                    }
                }
                else
                {
                    this.m_isNovellInstalled = true;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "isNovellInstalled", ex.Message);
                // Rethrows after logging, unlike the other checks, so checkPrerequisite's own
                // catch ends its run.
                throw;
            }
            return retVal;
        }

        /// <summary>
        /// This method tells whether the Prerequisite condition .isOutlookInstalled or not.
        /// </summary>
        private bool isOutlookInstalled()
        {
            try
            {
                // A registered version-independent ProgID is enough. The versioned lookup below
                // runs only when that ProgID is missing.
                Type reqType = System.Type.GetTypeFromProgID("Outlook.Application", false);

                if (reqType == null)
                {
                    RegistryKey reqKey = null;
                    try
                    {
                        // The subkeys of the user's Office key are scanned for the highest version
                        // number.
                        reqKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office", false);

                        if (reqKey != null)
                        {
                            double versionNum = 0.00;
                            double subKeyVersion = 0.00;
                            string[] subKeyNames = reqKey.GetSubKeyNames();
                            // Example: subkeys 11.0, 12.0 and Common give 11, 12 and 0 (Common
                            // fails to parse), so versionNum ends at 12.
                            for (int i = 0; i < subKeyNames.Length; i++)
                            {
                                subKeyVersion = 0.00;
                                try
                                {
                                    // Parsing with en-US settings reads "12.0" as 12 whatever the
                                    // machine's culture is. Names that are not numbers throw, are
                                    // ignored and leave subKeyVersion at 0.
                                    subKeyVersion = Convert.ToDouble(subKeyNames[i], CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                                }
                                catch { }
                                if (subKeyVersion > versionNum) versionNum = subKeyVersion;
                            }
                            reqKey.Close();

                            // With no numeric subkey versionNum stays 0, no second lookup is made,
                            // and the result is false.
                            if (versionNum != 0.00)
                            {
                                // A whole number prints without a decimal part, so 12 gives
                                // Outlook.Application.12. The Replace turns a comma separator from
                                // the current culture into a dot, so 12,5 becomes 12.5.
                                reqType = Type.GetTypeFromProgID("Outlook.Application." + versionNum.ToString().Replace(",", "."), false);
                            }
                        }
                    }
                    catch
                    {
                        // Errors during the scan are swallowed after the key is closed, and
                        // reqType keeps the value it had.
                        if (reqKey != null)
                        {
                            reqKey.Close();
                        }

                    }
                }
                return reqType != null;
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "isOutlookInstalled", ex.Message);
                // Any other error is logged and reported as not installed.
                return false;
            }
        }

        /// <summary>
        /// This method checks the write access to filesystem.
        /// </summary>
        private void isFileSystemAccess()
        {
            //Instantiate a FileStream nf is null 
            FileStream fileStreamObj = null;

            //Holding the lock to use the startupPath as shared variable
            lock (this)
            {
                // Set the path defined to create a text file.
                string path = Application.StartupPath + "\\" + "test.txt";

                //Creating temporary files under the specified path
                try
                {
                    // File.Create overwrites an existing test.txt, and the stream is closed at
                    // once so the file is not held open. Success only shows that a file can be
                    // created in the startup folder.
                    fileStreamObj = File.Create(path);
                    fileStreamObj.Close();
                    this.m_isAccessToFileSystem = true;
                }
                catch (Exception ex)
                {
                    LogObj.LogError("SysAlertMessage", "isFileSystemAccess", ex.Message);
                    this.m_isAccessToFileSystem = false;
                }
            }
        }

        /// <summary>
        /// This method tells whether the Prerequisite condition .isLotus Notes installed or not.
        /// </summary>
        private string isLotusNotesInstalled()
        {
            // Stays null when the CurVer key is missing or has no values. When the key is missing,
            // the installed flag also keeps its earlier value.
            string retVal = null;
            string regSubKeyName = @"Lotus.NotesSession\CurVer";
            try
            {
                // The CurVer key under the classes root holds the current versioned ProgID, which
                // is what checkNLSXBE switches on.
                RegistryKey reqKey = Registry.ClassesRoot.OpenSubKey(regSubKeyName);

                if (reqKey == null)
                {
                    return retVal;
                }

                string[] reqValue = reqKey.GetValueNames();

                // Only the first value name is read; the loop breaks after one pass.
                foreach (string val in reqValue)
                {
                    retVal = reqKey.GetValue(val).ToString();
                    break;
                }
                reqKey.Close();
                // Set even when the key had no values, in which case retVal is null.
                this.m_isLotusNotesInstalled = true;
            }
            catch (Exception)
            {
                // Any exception, including ToString on a null value, marks Lotus Notes as absent;
                // retVal keeps what it held before the throw.
                this.m_isLotusNotesInstalled = false;
            }
            return retVal;
        }

        /// <summary>
        /// This function checks availablity and register state of nlsxbe.dll, if not present it tries to register and future use of LotusNotes functionalities.
        /// </summary>
        private void checkNLSXBE()
        {
            try
            {
                Assembly asm = null;
                Domino.NotesSession reqCOMLibObj = null;
                //To hold the version of the loaded dll 
                switch (this.m_LotusNotesVer)
                {
                    // The version string from isLotusNotesInstalled picks one of the interop
                    // assembly folders under the application's base directory. A null or unmatched
                    // string loads the Default copy.
                    case "Lotus.NotesSession.6.5":
                        {
                            asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assembly\6.5\Interop.Domino.dll"));
                        } break;
                    case "Lotus.NotesSession.6.53":
                        {
                            asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assembly\6.53\Interop.Domino.dll"));
                        } break;
                    case "Lotus.NotesSession.7.0":
                        {
                            asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assembly\7.0\Interop.Domino.dll"));
                        } break;
                    default:
                        {
                            asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Assembly\Default\Interop.Domino.dll"));
                        } break;
                }

                // All types are scanned for the one named NotesSessionClass. If none is found
                // reqCOMLib stays null, so CreateInstance throws into the catch.
                Type[] types = asm.GetTypes();
                Type reqCOMLib = null;
                //To iterate the Types in the Assemblies
                foreach (Type temp in types)
                {
                    if (temp.Name == "NotesSessionClass")
                    {
                        reqCOMLib = temp;
                        break;
                    }
                }

                //Getting the instance of the corresponding COM Libraries and dll mentioned 
                reqCOMLibObj = (Domino.NotesSession)Activator.CreateInstance(reqCOMLib);

                //Calling a Method to Start the NLSXBE Service
                reqCOMLibObj.Initialize(null);
                // Reached only when creating and initialising the session threw nothing.
                this.m_isNLSXBE = true;
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "checkNLSXBE", ex.Message);
                // Only an error whose message contains this identifier clears the flag. Other
                // errors are logged and leave the flag as it was, false unless it was set earlier.
                if (ex.Message.Contains("29131539-2EED-1069-BF5D-00DD011186B7"))
                {
                    this.m_isNLSXBE = false;
                }
            }
        }

        /// <summary>
        /// This method tells whether Redemption is registered or not.
        /// </summary>
        private void isRedemptionRegistered()
        {
            try
            {
                // Constructing the session is the whole test; the object is not kept.
                new RDOSession();
                this.m_isRedemptionRegistered = true;
            }
            catch (Exception ex)
            {
                // Errors without this identifier in the message are not logged and leave the flag
                // at its earlier value.
                if (ex.Message.Contains("29AB7A12-B531-450E-8F7A-EA94C2F3C05F"))
                {
                    this.m_isRedemptionRegistered = false;
                }
            }
        }

        /// <summary>
        /// This method tells whether outlook profile is configured or not.
        /// </summary>
        private void isOutlookConfigured()
        {
            try
            {
                RDOSession r2 = new RDOSession();
                RDOProfiles prof = r2.Profiles;
                // At least one profile counts as configured. A failure to create the session or
                // read its profiles counts as not configured.
                if (prof.Count > 0)
                {
                    this.m_isOutlookConfigured = true;
                }
                else
                {
                    this.m_isOutlookConfigured = false;
                }
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "isOutlookConfigured", ex.StackTrace + ex.Message);
                this.m_isOutlookConfigured = false;
            }
        }

        #endregion

        #region Methods - Action buttons

        /// <summary>
        /// This method sets the corresponding prerequisite status by setting the corresponding Image/Name to the DataTable.
        /// </summary>
        /// <param name="value">prerequisite status</param>
        /// <param name="RowName">Name of the prerequisite</param>
        private void setImage(bool value, string RowName)
        {
            try
            {
                // Cells are set by index, matching the column order declared in checkPrerequisite.
                DataRow drow = this.m_prerequisiteDataTable.NewRow();
                //Setting the Prerequisite name
                drow[0] = RowName;

                //setting the image and reason as per the status
                if (value)
                {
                    //Setting a Green Image to the Data Table if the condition is True
                    System.Drawing.Image img = this.imageList1.Images[0];
                    // Index 0 is the image the designer names tick.ico. A new Bitmap is built so
                    // that each row holds its own image object.
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img);
                    drow[1] = bmp;

                    //Setting True to the Data Table
                    drow[2] = "TRUE";
                }
                else
                {
                    //Setting a Red Image to the Data Table if the condition is False
                    System.Drawing.Image img = this.imageList1.Images[1];
                    // Index 1 is the image the designer names cross (1).ico.
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img);
                    drow[1] = bmp;

                    //Setting False to the Data Table
                    drow[2] = "FALSE";
                    //Setting the reason to the Data Table
                    drow[3] = "(Click for Details)";

                    // One failing row is enough to clear m_isCreateFile, and passing rows never
                    // set it back to true.
                    this.m_isCreateFile = false;
                }
                // An exception anywhere in this method is swallowed, so that requisite simply gets
                // no row.
                this.m_prerequisiteDataTable.Rows.Add(drow);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Events

        /// <summary>
        ///  This event closes the Prerequisite Dialog Window when the correponding Button is clicked.
        /// </summary>    
        /// <param name="sender">System.object</param>
        /// <param name="e">System.EventArgs</param>
        private void sysButton_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This event displays the actions when the link is clicked.
        /// </summary>
        /// <param name="sender">System.object</param>
        /// <param name="e">System.EventArgs</param>
        private void PrerequisteDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which has no data to show.
            if (e.RowIndex > -1)
            {
                // Reads the hidden IsStatus column by index 2 and the name by index 0, the layout
                // set up in checkPrerequisite.
                string status = this.PrerequisteDataGridView[2, e.RowIndex].Value.ToString();
                string component = this.PrerequisteDataGridView[0, e.RowIndex].Value.ToString();
                this.checkStatus(status, component);
            }
        }

        /// <summary>
        /// This function opens the support link in the browser.
        /// </summary>        
        private void supportLink_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                // The label's own text is passed as the argument, so the address opened is
                // whatever supportLink displays.
                proc.StartInfo.FileName = "iexplore";
                proc.StartInfo.Arguments = supportLink.Text;
                proc.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Errors from registration are swallowed; RegisterRedemption shows an alert only on
        /// success.
        /// </summary>
        private void lblregisterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                this.RegisterRedemption();
            }
            catch (Exception)
            {
            }
        }

        internal string GetOutlookBitFormat()
        {
            // Also returned unchanged when neither Outlook key is found or the Bitness value is
            // absent.
            string outlookBitFormat = "x86";
            try
            {
                // A 32 bit process returns x86 at once, without reading the registry.
                if (!m_Is64BitProcess)
                {
                    return outlookBitFormat;
                }

                // Only the 14.0 and 15.0 Outlook keys under the machine hive are read.
                string regSubKey = @"SOFTWARE\Microsoft\Office\14.0\Outlook";
                RegistryKey reqKey = Registry.LocalMachine.OpenSubKey(regSubKey, false);
                if (reqKey != null)
                {
                    string[] value = reqKey.GetValueNames();
                    if (value != null && value.Contains("Bitness"))
                    {
                        // Bitness is read from the Outlook 14.0 key. The 15.0 key below is read
                        // when there is no 14.0 key.
                        outlookBitFormat = (string)reqKey.GetValue("Bitness");
                    }
                }

                if (reqKey == null)
                {
                    regSubKey = @"SOFTWARE\Microsoft\Office\15.0\Outlook";
                    reqKey = Registry.LocalMachine.OpenSubKey(regSubKey, false);
                    if (reqKey != null)
                    {
                        string[] value = reqKey.GetValueNames();
                        if (value != null && value.Contains("Bitness"))
                        {
                            outlookBitFormat = (string)reqKey.GetValue("Bitness");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error is logged and the method returns the value outlookBitFormat held at
                // that point.
                LogObj.LogError("SysAlertMessage", "GetOutlookBitFormat", ex);
            }

            return outlookBitFormat;
        }

        private void RegisterRedemption()
        {

            // Errors are swallowed, so a failed start or a nonzero exit code shows nothing to the
            // user.
            try
            {
                string redemption = null;
                string actualPath = Environment.SystemDirectory;
                // A null or empty COMLibPath falls back to the application's startup folder.
                if (string.IsNullOrEmpty(this.m_RequisiteObj.COMLibPath))
                {
                    redemption = Path.Combine(Application.StartupPath, "Redemption.dll");
                }
                else
                {
                    redemption = Path.Combine(this.m_RequisiteObj.COMLibPath, "Redemption.dll");
                }

                // /s makes regsvr32 run without its own message boxes, and the quotes keep a path
                // containing spaces as one argument.
                string arg = "/s \"" + redemption + "\"";

                // A 64 bit process with an x86 Outlook uses the SysWOW64 copy of regsvr32, which
                // is the 32 bit one. Example: C:\Windows\System32 becomes C:\Windows, then
                // C:\Windows\SysWOW64\regsvr32.exe.
                if (m_Is64BitProcess && GetOutlookBitFormat().Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    actualPath = Path.GetDirectoryName(actualPath);
                    actualPath = actualPath + Path.DirectorySeparatorChar + @"SysWOW64" + Path.DirectorySeparatorChar + "regsvr32.exe";
                }
                else
                {
                    actualPath = actualPath + Path.DirectorySeparatorChar + "regsvr32.exe";
                }

                Process process = new Process();
                process.StartInfo.FileName = actualPath;
                process.StartInfo.Arguments = arg;
                // UseShellExecute must be false for output redirection and CreateNoWindow to take
                // effect.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                // Waits for regsvr32 to exit. The success alert is shown only when regsvr32
                // returns 0.
                process.WaitForExit();
                bool blnRegistered = process.ExitCode == 0;
                // ExitCode is read before Close, which releases the process information.
                process.Close();

                if (blnRegistered)
                {
                    SysUtil.ShowAlert(this.m_RequisiteObj.CompanyName, this.m_RequisiteObj.ProductName, "Redemption API registered successfully.", Choice.OK, IconType.INFORMATION);
                }
            }
            catch (Exception)
            { 
            }
        }

        #endregion Methods

        private void ActionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "iexplore";
                // Opens the address that checkStatus stored in LinkData for the row shown last.
                proc.StartInfo.Arguments = ActionLinkLabel.Links[0].LinkData.ToString();
                proc.Start();
            }
            catch (Exception ex)
            {
                LogObj.LogError("SysAlertMessage", "ActionLinkLabel_LinkClicked", ex.Message);
            }
        }

        private void PrerequisteDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on cell content raises both this event and CellContentClick, so checkStatus
            // can run twice with the same values and the same result.
            if (e.RowIndex > -1)
            {
                string status = this.PrerequisteDataGridView[2, e.RowIndex].Value.ToString();
                string component = this.PrerequisteDataGridView[0, e.RowIndex].Value.ToString();
                this.checkStatus(status, component);
            }
        }

        #endregion Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that owns imageList1; Dispose releases it through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the tick and cross images at indexes 0 and 1, which setImage copies into rows.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private GalneVan.Tools.SysDataGridView.SysDataGridView PrerequisteDataGridView;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Bottom;
        private GalneVan.Tools.SysButton.SysButton sysButton_Ok;
        private GalneVan.Tools.SysPanel.SysPanel sysParent;
        /// <summary>
        /// Holds the detail text and links that checkStatus fills for the selected row.
        /// </summary>
        private GalneVan.Tools.SysPanel.SysPanel sysActionPanel;
        /// <summary>
        /// Shares its location with ActionLinkLabel and starts hidden; only a failing Outlook
        /// Component row shows it.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblregisterLink;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.LinkLabel supportLink;
        private System.Windows.Forms.LinkLabel ActionLinkLabel;
        private System.Windows.Forms.Label ActionLabel;
        /// <summary>
        /// Starts hidden from the designer and is shown by the first checkStatus call.
        /// </summary>
        private System.Windows.Forms.Panel ActionTopPanel;
        private System.Windows.Forms.Label lblDetails;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GalneVan.Tools.SysLabel.SysLabel sysLabel_Title;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the base Form disposes its child
            // controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prerequesite));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.sysTableLayoutPanel1 = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysLabel_Title = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysParent = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysActionPanel = new GalneVan.Tools.SysPanel.SysPanel();
            this.lblregisterLink = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.ActionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ActionLabel = new System.Windows.Forms.Label();
            this.ActionTopPanel = new System.Windows.Forms.Panel();
            this.lblDetails = new System.Windows.Forms.Label();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Ok = new GalneVan.Tools.SysButton.SysButton();
            this.PrerequisteDataGridView = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.sysTableLayoutPanel1.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.sysParent.SuspendLayout();
            this.sysActionPanel.SuspendLayout();
            this.ActionTopPanel.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrerequisteDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tick.ico");
            this.imageList1.Images.SetKeyName(1, "cross (1).ico");
            // 
            // sysTableLayoutPanel1
            // 
            this.sysTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sysTableLayoutPanel1.ColumnCount = 1;
            this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel_Title, 0, 0);
            this.sysTableLayoutPanel1.Controls.Add(this.sysParent, 0, 2);
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel_Bottom, 0, 3);
            this.sysTableLayoutPanel1.Controls.Add(this.PrerequisteDataGridView, 0, 1);
            this.sysTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
            this.sysTableLayoutPanel1.RowCount = 4;
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02362F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.97638F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.sysTableLayoutPanel1.Size = new System.Drawing.Size(619, 381);
            this.sysTableLayoutPanel1.TabIndex = 6;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage")));
            this.sysPanel_Title.Controls.Add(this.pictureBox1);
            this.sysPanel_Title.Controls.Add(this.sysLabel_Title);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(1, 1);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Movable = true;
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(617, 25);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // sysLabel_Title
            // 
            this.sysLabel_Title.AutoSize = true;
            this.sysLabel_Title.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Title.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Title.Location = new System.Drawing.Point(23, 5);
            this.sysLabel_Title.Movable = true;
            this.sysLabel_Title.Name = "sysLabel_Title";
            this.sysLabel_Title.Size = new System.Drawing.Size(137, 15);
            this.sysLabel_Title.TabIndex = 0;
            this.sysLabel_Title.Text = "Check for Prerequisites";
            // 
            // sysParent
            // 
            this.sysParent.Controls.Add(this.sysActionPanel);
            this.sysParent.Controls.Add(this.ActionTopPanel);
            this.sysParent.DoubleBuffer = false;
            this.sysParent.IsCurledEdge = false;
            this.sysParent.Location = new System.Drawing.Point(1, 231);
            this.sysParent.Margin = new System.Windows.Forms.Padding(0);
            this.sysParent.Movable = false;
            this.sysParent.Name = "sysParent";
            this.sysParent.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysParent.Size = new System.Drawing.Size(617, 117);
            this.sysParent.TabIndex = 4;
            // 
            // sysActionPanel
            // 
            this.sysActionPanel.BackColor = System.Drawing.Color.White;
            this.sysActionPanel.Controls.Add(this.lblregisterLink);
            this.sysActionPanel.Controls.Add(this.label4);
            this.sysActionPanel.Controls.Add(this.supportLink);
            this.sysActionPanel.Controls.Add(this.ActionLinkLabel);
            this.sysActionPanel.Controls.Add(this.ActionLabel);
            this.sysActionPanel.DoubleBuffer = false;
            this.sysActionPanel.IsCurledEdge = false;
            this.sysActionPanel.Location = new System.Drawing.Point(0, 25);
            this.sysActionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.sysActionPanel.Movable = false;
            this.sysActionPanel.Name = "sysActionPanel";
            this.sysActionPanel.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysActionPanel.Size = new System.Drawing.Size(618, 94);
            this.sysActionPanel.TabIndex = 12;
            // 
            // lblregisterLink
            // 
            this.lblregisterLink.BackColor = System.Drawing.Color.Transparent;
            this.lblregisterLink.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblregisterLink.LinkColor = System.Drawing.Color.Blue;
            this.lblregisterLink.Location = new System.Drawing.Point(11, 38);
            this.lblregisterLink.Name = "lblregisterLink";
            this.lblregisterLink.Size = new System.Drawing.Size(531, 15);
            this.lblregisterLink.TabIndex = 11;
            this.lblregisterLink.Visible = false;
            this.lblregisterLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblregisterLink_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Contact Support :";
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportLink.LinkColor = System.Drawing.Color.Blue;
            this.supportLink.Location = new System.Drawing.Point(115, 71);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(315, 13);
            this.supportLink.TabIndex = 10;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "http://support.example/messenger/contact.html";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked_1);
            // 
            // ActionLinkLabel
            // 
            this.ActionLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActionLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActionLinkLabel.LinkColor = System.Drawing.Color.Blue;
            this.ActionLinkLabel.Location = new System.Drawing.Point(11, 38);
            this.ActionLinkLabel.Name = "ActionLinkLabel";
            this.ActionLinkLabel.Size = new System.Drawing.Size(532, 15);
            this.ActionLinkLabel.TabIndex = 1;
            this.ActionLinkLabel.TabStop = true;
            this.ActionLinkLabel.Text = "*";
            this.ActionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ActionLinkLabel_LinkClicked);
            // 
            // ActionLabel
            // 
            this.ActionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActionLabel.ForeColor = System.Drawing.Color.Black;
            this.ActionLabel.Location = new System.Drawing.Point(11, 10);
            this.ActionLabel.Name = "ActionLabel";
            this.ActionLabel.Size = new System.Drawing.Size(533, 18);
            this.ActionLabel.TabIndex = 0;
            this.ActionLabel.Text = "label1";
            // 
            // ActionTopPanel
            // 
            this.ActionTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionTopPanel.BackgroundImage")));
            this.ActionTopPanel.Controls.Add(this.lblDetails);
            this.ActionTopPanel.Location = new System.Drawing.Point(0, 0);
            this.ActionTopPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ActionTopPanel.Name = "ActionTopPanel";
            this.ActionTopPanel.Size = new System.Drawing.Size(620, 25);
            this.ActionTopPanel.TabIndex = 4;
            this.ActionTopPanel.Visible = false;
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = true;
            this.lblDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.ForeColor = System.Drawing.Color.White;
            this.lblDetails.Location = new System.Drawing.Point(7, 5);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(42, 13);
            this.lblDetails.TabIndex = 0;
            this.lblDetails.Text = "Details";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage")));
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Ok);
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(1, 350);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Movable = false;
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(617, 30);
            this.sysPanel_Bottom.TabIndex = 1;
            // 
            // sysButton_Ok
            // 
            this.sysButton_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Ok.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Ok.Location = new System.Drawing.Point(538, 3);
            this.sysButton_Ok.Name = "sysButton_Ok";
            this.sysButton_Ok.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Ok.TabIndex = 0;
            this.sysButton_Ok.Text = "OK";
            this.sysButton_Ok.UseVisualStyleBackColor = true;
            this.sysButton_Ok.Click += new System.EventHandler(this.sysButton_Ok_Click);
            // 
            // PrerequisteDataGridView
            // 
            this.PrerequisteDataGridView.AllowUserToAddRows = false;
            this.PrerequisteDataGridView.AllowUserToDeleteRows = false;
            this.PrerequisteDataGridView.AllowUserToResizeRows = false;
            this.PrerequisteDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrerequisteDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PrerequisteDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.PrerequisteDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PrerequisteDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PrerequisteDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PrerequisteDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PrerequisteDataGridView.EnableHeadersVisualStyles = false;
            this.PrerequisteDataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.PrerequisteDataGridView.Location = new System.Drawing.Point(1, 27);
            this.PrerequisteDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.PrerequisteDataGridView.Name = "PrerequisteDataGridView";
            this.PrerequisteDataGridView.PagingSize = 0;
            this.PrerequisteDataGridView.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PrerequisteDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.PrerequisteDataGridView.RowHeadersVisible = false;
            this.PrerequisteDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PrerequisteDataGridView.Size = new System.Drawing.Size(617, 203);
            this.PrerequisteDataGridView.TabIndex = 3;
            this.PrerequisteDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrerequisteDataGridView_CellClick);
            this.PrerequisteDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrerequisteDataGridView_CellContentClick);
            // 
            // Prerequesite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 381);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Prerequesite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.sysTableLayoutPanel1.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sysParent.ResumeLayout(false);
            this.sysActionPanel.ResumeLayout(false);
            this.sysActionPanel.PerformLayout();
            this.ActionTopPanel.ResumeLayout(false);
            this.ActionTopPanel.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrerequisteDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
