/*
 * Shows an alert window for longer messages, built from AlertParams. The caller creates the form
 * and then calls SetFields, which must come after the constructor because it writes to controls
 * that InitializeComponent creates. SetFields sets the caption, message, optional link, visible
 * buttons and icon. Each button click stores the matching DialogResult and disposes the form, and
 * a link click opens the stored link value. Errors in the constructor, SetFields and the button
 * handlers are logged through one shared logger rather than rethrown.
 */
using Logger;
using System;
using System.Windows.Forms;

namespace GalneVan.Tools.SysAlertMessage
{
    internal partial class AlertLongMessage : Form
    {
        /// <summary>
        /// One logger is shared by every instance, and each catch passes it the class name, the
        /// method name and only the exception message.
        /// </summary>
        private static ExceptionLogger m_objLogger = new ExceptionLogger("AlertLongMessage");

        /// <summary>
        /// Reads and writes the title label directly, so it shows whatever SetFields or the
        /// designer last put there.
        /// </summary>
        public string CAPTION
        {
            get
            {
                return this.sysLabel_Caption.Text;
            }
            set { this.sysLabel_Caption.Text = value; }
        }

        /// <summary>
        /// Reads and writes the message label directly, so a later SetFields call replaces whatever
        /// was set here.
        /// </summary>
        public string ALERT_MESSAGE
        {
            get
            {
                return this.sysLabelMessage.Text;
            }
            set { this.sysLabelMessage.Text = value; }
        }

        /// <summary>
        /// Initializes new instance of the AlertLongMessage Class
        /// </summary>
        public AlertLongMessage()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception exc)
            {
                // If InitializeComponent throws, the error is only logged, so the form can still
                // be returned with some of its controls not set up.
                m_objLogger.LogError("AlertLongMessage", "AlertLongMessage", exc.Message);
            }
        }

        /// <summary>
        /// Sets the caption, message, link, buttons and icon of the alert
        /// </summary>
        /// <param name="p_objAlertparams">Represents the alert settings</param>
        internal void SetFields(AlertParams p_objAlertparams)
        {
            try
            {

                // A company name of "North" with product "Desk" gives "North Desk", while a null
                // or empty company name gives just "Desk".
                if (!string.IsNullOrEmpty(p_objAlertparams.CompanyName))
                {
                    this.sysLabel_Caption.Text = p_objAlertparams.CompanyName + " " + p_objAlertparams.ProductName;
                }
                else
                {
                    this.sysLabel_Caption.Text = p_objAlertparams.ProductName;
                }
                // The window title mirrors the caption label, as in AlertMessage.
                this.Text = this.sysLabel_Caption.Text;

                this.sysLabelMessage.Text = p_objAlertparams.Message;


                // When LinkText is null or empty this block is skipped and the link label stays
                // hidden, as the designer leaves it.
                if (!string.IsNullOrEmpty(p_objAlertparams.LinkText))
                {
                    lnklblPath.Visible = true;
                    lnklblPath.Text = p_objAlertparams.LinkText;

                    System.Windows.Forms.LinkLabel.Link link = new System.Windows.Forms.LinkLabel.Link();
                    link.LinkData = p_objAlertparams.LinkValue;

                    // Clearing first means the collection holds only the link added here, which
                    // the click handler reads by index 0.
                    this.lnklblPath.Links.Clear();
                    lnklblPath.Links.Add(link);
                }

                // Each single button goes to x=428, and with a width of 75 it ends at 503 in the
                // 515-wide bottom panel. A ChoiceButton that matches no case keeps the designer
                // layout, with all three buttons showing.
                switch (p_objAlertparams.ChoiceButton)
                {
                    case Choice.YESNO:
                        sysButtonOK.Visible = false;

                        sysButtonYes.Visible = true;
                        // The Yes button sits 88 pixels left of the No button, so the pair ends at
                        // the right edge.
                        sysButtonYes.Location = new System.Drawing.Point(340, 5);

                        sysButton_No.Visible = true;
                        sysButton_No.Location = new System.Drawing.Point(428, 5);

                        break;

                    // With YES the Yes button is the only one shown, so a click reports
                    // DialogResult.Yes.
                    case Choice.YES:
                        sysButtonOK.Visible = false;
                        sysButton_No.Visible = false;

                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new System.Drawing.Point(428, 5);

                        break;

                    // With NO the No button is the only one, so a click reports DialogResult.No.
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
                }

               

                // The designer sets no image on sysInfoPicture, so an IconType that matches no
                // case leaves the icon area empty.
                switch (p_objAlertparams.ObjIconType)
                {
                    case IconType.ERROR:
                        this.sysInfoPicture.Image = global::GalneVan.Tools.Properties.Resources.AlertMessageClose;

                        break;

                    case IconType.WARNING:
                        this.sysInfoPicture.Image = global::GalneVan.Tools.Properties.Resources.AlertMessageAlert;

                        break;

                    case IconType.INFORMATION:
                        this.sysInfoPicture.Image = global::GalneVan.Tools.Properties.Resources.AlertMessageInformation;

                        break;

                    case IconType.QUESTION:
                        this.sysInfoPicture.Image = global::GalneVan.Tools.Properties.Resources.AlertMessageQuestion;

                        break;

                  
                }

              
            }
            catch (Exception exc)
            {
                m_objLogger.LogError("AlertLongMessage", "SetFields", exc.Message);
            }
        }

        private void sysButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
               // DialogResult is assigned before Dispose so the form holds the value for the
               // clicked button.
               this.DialogResult = DialogResult.OK;
               this.Dispose();
            }
            catch (Exception exc)
            {
                m_objLogger.LogError("AlertLongMessage", "sysButtonOK_Click", exc.Message);
            }
        }

        private void sysButtonYes_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes is reported only from this button, which is shown for the YESNO and YES
                // choices.
                this.DialogResult = DialogResult.Yes;
                this.Dispose();
               
            }
            catch (Exception exc)
            {
                m_objLogger.LogError("AlertLongMessage", "sysButtonYes_Click", exc.Message);
            }
        }

        private void sysButton_No_Click(object sender, EventArgs e)
        {
            try
            {
                // No is reported only from this button, which is shown for the YESNO and NO
                // choices.
                this.DialogResult = DialogResult.No;
                this.Dispose();
            }
            catch (Exception exc)
            {
                m_objLogger.LogError("AlertLongMessage", "sysButton_No_Click", exc.Message);
            }
        }

        private void lnklblPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the first link only, since SetFields leaves exactly one link in the
            // collection.
            string target = lnklblPath.Links[0].LinkData.ToString();
            // The link value is passed to Process.Start as a string, so it starts whatever file,
            // program or address that string names.
            System.Diagnostics.Process.Start(target);
        }
    }
}
