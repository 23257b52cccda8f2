using System.Windows.Forms;

namespace GalneVan.Tools.SysDataGridView
{
    /// <summary>
    /// Themed data grid view with a paging size.
    /// </summary>
    public class SysDataGridView : System.Windows.Forms.DataGridView
    {
        #region variables
        private int m_intPagingSize;
        #endregion

        #region Public property
        /// <summary>
        /// Number of rows a page
        /// </summary>
        public int PagingSize
        {
            get
            {
                return m_intPagingSize;
            }
            set { m_intPagingSize = value; }
        }
        #endregion
    }
}
