/*
 * Shows a borderless alert dialog built by the designer code: SetFields copies an AlertParams
 * object into the caption, message, optional link, button set and icon, and each button click
 * stores a DialogResult and disposes the form. The constructor must run InitializeComponent before
 * SetFields, since SetFields only changes properties of the controls it creates. Failures in the
 * constructor, SetFields and the button handlers are logged through a shared static
 * ExceptionLogger instead of being thrown, so a caller can get a partly filled form rather than an
 * exception. Clicking the link starts a process with the value stored as the link's data.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Logger;
using GalneVan.Tools.Properties;

namespace GalneVan.Tools.SysAlertMessage
{
    internal partial class AlertMessage : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AlertMessage"/> class.
        /// </summary>
        public AlertMessage()
        {
            // The designer's Dispose override skips the container while this stays null, and
            // InitializeComponent never assigns it.
            components = null;

            try
            {
                InitializeComponent();
            }

            #region Catch

            catch (Exception p_objException)
            {

                // Only the message is logged and the exception is swallowed, so construction
                // returns even when some controls were not created or added.
                m_objLogger.LogError("AlertMessage", "AlertMessage", p_objException.Message);
            }

            #endregion
        }
        
        //Assigned value to the display controls.
        internal void SetFields(AlertParams p_objAlertparams)
        {
            try
            {
                // Example: CompanyName "X" and ProductName "Y" give the caption "X Y"; a null or
                // empty CompanyName gives just "Y" with no leading space.
                if (!string.IsNullOrEmpty(p_objAlertparams.CompanyName))
                {
                    sysLabel_Caption.Text = p_objAlertparams.CompanyName + " " + p_objAlertparams.ProductName;
                }
                else
                {
                    sysLabel_Caption.Text = p_objAlertparams.ProductName;
                }
                // The form's own title copies the caption label, which is the only title shown on
                // screen because the form has no border.
                this.Text = sysLabel_Caption.Text;

                sysLabelMessage.Text = p_objAlertparams.Message;

                // With no link text the label keeps its designer setting of hidden, and its
                // existing text and links are left unchanged.
                if (!string.IsNullOrEmpty(p_objAlertparams.LinkText))
                {
                    lnklblPath.Visible = true;
                    lnklblPath.Text = p_objAlertparams.LinkText;
                    LinkLabel.Link link = new LinkLabel.Link(0, p_objAlertparams.LinkText.Length, p_objAlertparams.LinkValue);
                    // Clearing first leaves exactly one link, which spans the whole text from
                    // index 0 to LinkText.Length and carries LinkValue as its data;
                    // lnklblPath_LinkClicked reads it back as Links[0].
                    lnklblPath.Links.Clear();
                    lnklblPath.Links.Add(link);
                }

                // Each case replaces the designer positions (x 280, 357, 435 at y 4) with y 5:
                // YESNO puts Yes at x 340 and No at 428, and single-button choices put their
                // button at 428. The default case leaves all three buttons where the designer
                // placed them.
                switch (p_objAlertparams.ChoiceButton)
                {
                    case Choice.YESNO:
                        sysButtonOK.Visible = false;
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new System.Drawing.Point(340, 5);
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new System.Drawing.Point(428, 5);
                        break;
                    case Choice.YES:
                        sysButtonOK.Visible = false;
                        sysButton_No.Visible = false;
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new System.Drawing.Point(428, 5);
                        break;
                    case Choice.NO:
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new System.Drawing.Point(428, 5);
                        sysButtonOK.Visible = false;
                        sysButtonYes.Visible = false;
                        break;
                    case Choice.OK:
                        sysButtonOK.Visible = true;
                        sysButtonOK.Location = new System.Drawing.Point(428, 5);
                        sysButtonYes.Visible = false;
                        sysButton_No.Visible = false;
                        break;
                    default:
                        //Do nothing
                        break;
                }

                // An unmatched icon type leaves the picture box without an image from this method.
                switch (p_objAlertparams.ObjIconType)
                {
                    case IconType.ERROR:
                        sysInfoPicture.Image = Resources.AlertMessageClose;

                     
                        break;
                    case IconType.WARNING:
                        sysInfoPicture.Image = Resources.AlertMessageAlert;
                        break;
                    case IconType.INFORMATION:
                        sysInfoPicture.Image = Resources.AlertMessageInformation;
                        break;
                    case IconType.QUESTION:
                        sysInfoPicture.Image = Resources.AlertMessageQuestion;
                        break;
                    default:
                        //Do nothing
                        break;
                }
            }

            #region Catch

            catch (Exception p_objException)
            {
                m_objLogger.LogError("AlertMessage", "SetFields", p_objException.Message);
            }

            #endregion
        }

        //Event for Ok button in the display part.
        private void sysButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is assigned before Dispose, so it is already set when the form
                // closes. Dispose also runs the designer's override, which releases the components
                // container when it is present.
                DialogResult = DialogResult.OK;
                Dispose();
            }

            #region Catch
            catch (Exception p_objException)
            {
                m_objLogger.LogError("AlertMessage", "sysButtonOK_Click", p_objException.Message);
            }
            #endregion
        }

        //Event for Yes button in the display part.
        private void sysButtonYes_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Yes;
                Dispose();
            }

            #region Catch
            catch (Exception p_objException)
            {
                m_objLogger.LogError("AlertMessage", "sysButtonYes_Click", p_objException.Message);
            }
            #endregion
        }

        //Event for No button in the display part.
        private void sysButton_No_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.No;
                Dispose();
            }

            #region Catch

            catch (Exception p_objException)
            {
                m_objLogger.LogError("AlertMessage", "sysButton_No_Click", p_objException.Message);
            }

            #endregion
        }

        private void lnklblPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This reads the data stored by SetFields. It has no try/catch, so an error while
            // starting the process is not logged.
            string strLinkVal = lnklblPath.Links[0].LinkData.ToString();
            System.Diagnostics.Process.Start(strLinkVal);
        }

        /// <summary>
        /// Shared by all instances and created once in the static constructor, which runs before
        /// the first instance constructor, so the constructor's catch block can already log.
        /// </summary>
        private static ExceptionLogger m_objLogger;

        /// <summary>
        /// Constructor
        /// </summary>
        static AlertMessage()
        {
            m_objLogger = new ExceptionLogger("AlertMessage");
        }
    }
}
