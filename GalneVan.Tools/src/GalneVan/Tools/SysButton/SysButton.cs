/*
 * A Windows Forms Button subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
   public class SysButton:Button
   {
       /// <summary>
       /// Initialize object
       /// </summary>
       public SysButton()
       {
            
       }
   }
}
