using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    /// <summary>
    /// A page of a tab strip, carried by the tab strip's item events.
    /// </summary>
    public class FATabStripItem : Panel
    {
    }
}
