/*
 * A TableLayoutPanel subclass, used as the alert's main grid, that adds nothing.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : System.Windows.Forms.TableLayoutPanel
    {
        public SysTableLayoutPanel()
        {
        }
    }
}
