/*
 * Checks two custom controls. When Movable is set on a control, dragging the mouse over it moves
 * its form by the mouse travel. The panel paints its border colour and, with curled edge on, clips
 * its corners through a region. Mouse events are raised by invoking the protected Control handlers
 * through reflection, so no real input is needed.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysPanel;
using Xunit;

namespace Tests
{
    public class SysControlTests
    {
        /// <summary>
        /// Looks up a protected handler such as OnMouseDown by name and calls it with a left-button
        /// event at the given coordinates.
        /// </summary>
        private static void Mouse(Control p_objControl, string p_strEvent, int p_intX, int p_intY)
        {
            typeof(Control).GetMethod(p_strEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(p_objControl, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p_intX, p_intY, 0) });
        }

        [Theory]
        [InlineData(typeof(SysPanel), true)]
        [InlineData(typeof(SysLabel), true)]
        [InlineData(typeof(SysPanel), false)]
        [InlineData(typeof(SysLabel), false)]
        public void AMovableControlDragsItsFormByTheMousesTravel(Type p_objType, bool p_blnMovable)
        {
            using (Form l_objForm = new Form())
            {
                l_objForm.StartPosition = FormStartPosition.Manual;
                l_objForm.Location = new Point(100, 100);
                Control l_objControl = (Control)Activator.CreateInstance(p_objType);
                // Movable is set through reflection because the control type arrives as a theory
                // parameter.
                p_objType.GetProperty("Movable").SetValue(l_objControl, p_blnMovable);
                // The control sits inside a holder panel, so its direct parent is not the form,
                // yet the test expects the form itself to move.
                Panel l_objHolder = new Panel();
                l_objHolder.Controls.Add(l_objControl);
                l_objForm.Controls.Add(l_objHolder);
                l_objForm.Show();
                Point l_objStart = l_objForm.Location;

                Mouse(l_objControl, "OnMouseDown", 5, 5);
                Mouse(l_objControl, "OnMouseMove", 25, 15);

                // Pressing at (5,5) and moving to (25,15) is a travel of (20,10), so a movable
                // control's form lands at its start plus that offset. A control that is not
                // movable leaves the form where it was.
                Assert.Equal(p_blnMovable ? new Point(l_objStart.X + 20, l_objStart.Y + 10) : l_objStart, l_objForm.Location);
            }
        }

        private static Bitmap Draw(SysPanel p_objPanel)
        {
            // A fixed 40 by 30 size and a white background let border pixels be told apart from
            // the inside.
            p_objPanel.Size = new Size(40, 30);
            p_objPanel.BackColor = Color.White;
            Bitmap l_objBitmap = new Bitmap(40, 30);
            p_objPanel.DrawToBitmap(l_objBitmap, new Rectangle(0, 0, 40, 30));
            return l_objBitmap;
        }

        [Fact]
        public void PanelDrawsItsBorderColourAndRoundedEdge()
        {
            using (SysPanel l_objPanel = new SysPanel())
            {
                l_objPanel.PanelBorderColor = SysPanel.MyEnum.Red;
                Bitmap l_objBitmap = Draw(l_objPanel);
                // At mid height, the left and right edge pixels are red and the centre is white.
                Assert.Equal(Color.Red.ToArgb(), l_objBitmap.GetPixel(0, 15).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), l_objBitmap.GetPixel(39, 15).ToArgb());
                Assert.Equal(Color.White.ToArgb(), l_objBitmap.GetPixel(20, 15).ToArgb());

                l_objPanel.IsCurledEdge = true;
                // With curled edge on, the region leaves out the corner at 0,0 but keeps the
                // centre.
                Assert.False(l_objPanel.Region.IsVisible(0, 0));
                Assert.True(l_objPanel.Region.IsVisible(20, 15));
            }
            using (SysPanel l_objPanel = new SysPanel())
            {
                // A new panel with its default border colour and curled edge off paints white at
                // the edge and sets no region.
                l_objPanel.IsCurledEdge = false;
                Assert.Equal(Color.White.ToArgb(), Draw(l_objPanel).GetPixel(0, 15).ToArgb());
                Assert.Null(l_objPanel.Region);
            }
        }
    }
}
