/*
 * A Label that lets the user drag the whole top-level window when Movable is true. On a press it
 * finds the outermost parent once and records where the left button went down. Moves with the left
 * button held then shift that parent by the distance from the press point.
 */
using System.Drawing;
using System.Windows.Forms;


namespace GalneVan.Tools.SysLabel
{
    public class SysLabel : System.Windows.Forms.Label
    {

        #region variables 
        Control m_parent = null;
        private Point PanelMouseDownLocation;
        /// <summary>
        /// The field is internal, so code in the same assembly can set it without going through
        /// Movable.
        /// </summary>
        internal bool m_movable;
        #endregion

        #region Public property
        public bool Movable
        {
            get
            {
                return m_movable;
            }
            set { m_movable = value; }
        }
        #endregion

        #region Constructor
        public SysLabel()
        {
        }
        #endregion Constructor

        #region Public Method
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (m_parent != null) && m_movable)
            {
                // If the press was at (10,5) and the mouse is now at (14,5), the parent moves 4
                // pixels right. The label moves with it, so the offset is measured again from the
                // press point.
                m_parent.Left += e.X - PanelMouseDownLocation.X;
                m_parent.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }
        #endregion

        #region Private

        /// <summary>
        /// Walks up the Parent chain until it reaches a control with no parent. A null start leaves
        /// m_parent as it was.
        /// </summary>
        private void getParentForm(Control p_control)
        {
            if (p_control != null)
            {
                if (p_control.Parent == null)
                {
                    m_parent = p_control;
                }
                else
                {
                    getParentForm(p_control.Parent);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_movable)
            {
                // The top control is looked up only on the first press and reused after that.
                if (m_parent == null)
                {
                    getParentForm(this.Parent);
                }

                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    PanelMouseDownLocation = e.Location;
                }
            }
        }

        #endregion Private

    }
}
