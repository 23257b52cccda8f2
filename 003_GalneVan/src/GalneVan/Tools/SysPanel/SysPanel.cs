using System.Drawing;
using System.Windows.Forms;

namespace GalneVan.Tools.SysPanel
{
    public class SysPanel: Panel
    {
        private Control m_parent;
        private System.Drawing.Point PanelMouseDownLocation;
       private bool isDoubleBuffer;
        public enum MyEnum { Default, Black, Red, Blue, Green }
       internal bool m_movable;
       public bool f_blnCurvedge = false;

       private MyEnum fg = MyEnum.Default;

       public SysPanel()
        {
            m_parent = null;
        }

        /// <summary>
        /// Manage double buffer
        /// </summary>
       public bool DoubleBuffer
       {
           get
           {
               return isDoubleBuffer;
           }
           set
           {
               isDoubleBuffer = value;
               this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, isDoubleBuffer);
           }
       }

       /// <summary>
       /// To enable panel can be dragged or not
       /// </summary>
       public bool Movable
       {
           get
           {
               return m_movable;
           }
           set
           {
               m_movable = value;
           }
       }

       /// <summary>
       /// manage border color
       /// </summary>
        public MyEnum PanelBorderColor
        {
            get
            {
                return fg;
            }
            set
            {
                fg = value;
            }       
        }

       /// <summary>
       /// To ccreate curled edges or rounded edges
       /// </summary>
       [System.ComponentModel.Browsable(true)]
       public bool IsCurledEdge
       {
           get
           {
               return f_blnCurvedge;
           }
           set
           {
               f_blnCurvedge = value;
           }
       }


       /// <summary>
       /// Override for mouse down event
       /// </summary>
       /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (m_movable == true)
            {
                if (m_parent == null)
                {
                    getParentForm(this.Parent);
                }
                if (e.Button == MouseButtons.Left)
                {
                    PanelMouseDownLocation = e.Location;
                }
 
            }

        }

       void getParentForm(Control p_control)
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

        /// <summary>
        /// Override for mouse move event
        /// </summary>
        /// <param name="e"></param>

       protected override void OnMouseMove(MouseEventArgs e)
       {
          if (e.Button == MouseButtons.Left && m_parent != null)
          {
              if (m_movable == true)
              {
                  m_parent.Left = m_parent.Left + (e.X - PanelMouseDownLocation.X);
                  m_parent.Top = m_parent.Top + (e.Y - PanelMouseDownLocation.Y);
              }
          
          }
       }
    }
}
