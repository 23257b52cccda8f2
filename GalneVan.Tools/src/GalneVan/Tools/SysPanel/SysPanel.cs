using System;
using System.Drawing;
using System.Drawing.Drawing2D;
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

       private MyEnum m_borderColor = MyEnum.Default;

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
                return m_borderColor;
            }
            set
            {
                m_borderColor = value;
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
               setEdgeRegion();
           }
       }

       /// <summary>
       /// Clips the panel to a rounded rectangle when IsCurledEdge is set
       /// </summary>
       private void setEdgeRegion()
       {
           if (!f_blnCurvedge)
           {
               Region = null;
               return;
           }
           using (GraphicsPath l_objPath = getEdgePath(new Rectangle(0, 0, Width, Height)))
           {
               Region = new Region(l_objPath);
           }
       }

       /// <summary>
       /// The panel's outline: a rounded rectangle when IsCurledEdge is set, else a plain one
       /// </summary>
       private GraphicsPath getEdgePath(Rectangle p_objRect)
       {
           GraphicsPath l_objPath = new GraphicsPath();
           int l_intDiameter = 10;
           if (!f_blnCurvedge)
           {
               l_objPath.AddRectangle(p_objRect);
               return l_objPath;
           }
           l_objPath.AddArc(p_objRect.X, p_objRect.Y, l_intDiameter, l_intDiameter, 180, 90);
           l_objPath.AddArc(p_objRect.Right - l_intDiameter, p_objRect.Y, l_intDiameter, l_intDiameter, 270, 90);
           l_objPath.AddArc(p_objRect.Right - l_intDiameter, p_objRect.Bottom - l_intDiameter, l_intDiameter, l_intDiameter, 0, 90);
           l_objPath.AddArc(p_objRect.X, p_objRect.Bottom - l_intDiameter, l_intDiameter, l_intDiameter, 90, 90);
           l_objPath.CloseFigure();
           return l_objPath;
       }

       /// <summary>
       /// Override for size changed event: the rounded edge follows the new size
       /// </summary>
       /// <param name="e"></param>
       protected override void OnSizeChanged(EventArgs e)
       {
           base.OnSizeChanged(e);
           if (f_blnCurvedge)
           {
               setEdgeRegion();
           }
       }

       /// <summary>
       /// Override for paint event: draws the one-pixel border in PanelBorderColor
       /// </summary>
       /// <param name="e"></param>
       protected override void OnPaint(PaintEventArgs e)
       {
           base.OnPaint(e);
           if (m_borderColor != MyEnum.Default)
           {
               using (Pen l_objPen = new Pen(Color.FromName(m_borderColor.ToString())))
               using (GraphicsPath l_objPath = getEdgePath(new Rectangle(0, 0, Width - 1, Height - 1)))
               {
                   e.Graphics.DrawPath(l_objPen, l_objPath);
               }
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
          base.OnMouseMove(e);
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
