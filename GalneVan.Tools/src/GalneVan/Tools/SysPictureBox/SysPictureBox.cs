using System.Windows.Forms;
namespace GalneVan.Tools.SysPictureBox
{
    /// <summary>
    /// Adds no behaviour to PictureBox. Every default comes from the base class.
    /// </summary>
    public class SysPictureBox: PictureBox
    {
        /// <summary>
        /// use to create sys picture box
        /// </summary>
        public SysPictureBox()
        {

        }
    }
}
