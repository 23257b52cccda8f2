/*
 * A MenuStrip subclass that adds nothing to the base control.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysMenuStrip
{
    public class SysMenuStrip : System.Windows.Forms.MenuStrip
    {

        public SysMenuStrip()
        {
        }
    }
}
