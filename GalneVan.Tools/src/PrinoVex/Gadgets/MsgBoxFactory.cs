/*
 * Declares message-box choice and icon enums, a file type enum with a single member, and a
 * Requisite struct of boolean prerequisite flags.
 */
using System.Windows.Forms;

namespace PrinoVex.Gadgets
{
    public enum Choice
    {
        /// <summary>
        /// Unlike the GalneVan.Tools Choice, this enum has no NULL member, so YESNO is member zero
        /// and the value of a default Choice.
        /// </summary>
        YESNO,
        YES,
        NO,
        OK
    }

    public enum FileType
    {
        PDF,
    }

    public enum IconType
    {
        ERROR,
        WARNING,
        INFORMATION,
        QUESTION
    }

    public struct Requisite
    {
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
