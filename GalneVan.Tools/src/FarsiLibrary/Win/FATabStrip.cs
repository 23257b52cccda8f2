/*
 * Declares the enums and delegate signatures used by a tab strip: kinds of item change, hit-test
 * outcomes, visual themes, and handlers that receive change and closing event arguments.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace FarsiLibrary.Win
{
    public enum FATabStripItemChangeTypes
    {
        Added,
        Removed,
        Changed,
        SelectionChanged
    }

    public enum HitTestResult
    {
        CloseButton,
        MenuGlyph,
        TabItem,
        None
    }

    /// <summary>
    /// Handlers take only the event-args object, with no sender parameter, unlike the standard
    /// EventHandler pattern.
    /// </summary>
    public delegate void TabStripItemChangedHandler(TabStripItemChangedEventArgs e);

    public delegate void TabStripItemClosingHandler(TabStripItemClosingEventArgs e);

    public enum ThemeTypes
    {
        WindowsXP,
        Office2000,
        Office2003
    }
}
