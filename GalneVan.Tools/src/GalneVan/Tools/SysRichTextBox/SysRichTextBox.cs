/*
 * A RichTextBox subclass that adds nothing to the base control.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysRichTextBox
{
    public class SysRichTextBox : System.Windows.Forms.RichTextBox
    {
        public SysRichTextBox()
        {
        }


    }
}
