/*
 * Declares the choice and icon enums for message boxes and a Requisite struct holding product
 * identity strings plus boolean flags named after prerequisites.
 */
using GalneVan.Tools.Properties;
using System.Windows.Forms;

namespace GalneVan.Tools
{
    public enum Choice
    {
        /// <summary>
        /// NULL is the first member, so it is the value a default Choice holds.
        /// </summary>
        NULL,
        YESNO,
        YES,
        NO,
        OK
    }

    public enum IconType
    {
        ERROR,
        WARNING,
        INFORMATION,
        QUESTION
    }

    /// <summary>
    /// Because Requisite is a struct, a copy passed as an argument or assigned to a variable is
    /// independent, and setting a flag on the copy leaves the source unchanged.
    /// </summary>
    public struct Requisite
    {
        public string CompanyName;
        public string ProductName;
        public string COMLibPath;

        public bool LotusNotes;
        public bool Outlook;
        public bool Redemption;
        public bool Novell;
        public bool NLSXBE;
        public bool OutlookConfigured;
        public bool AccessToFileSystem;
        public bool FrameWork35;

        // Office Suite
        public bool Office;

        public bool OfficeUpgrade;
    }
}
