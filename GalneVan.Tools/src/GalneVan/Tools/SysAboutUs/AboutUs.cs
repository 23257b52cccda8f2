using System;
using System.Windows.Forms;
using Logger;

namespace GalneVan.Tools.SysAboutUs
{
    internal partial class AboutUs : Form
    {
        /// <summary>
        /// One logger is shared by every About box.
        /// </summary>
        private static ExceptionLogger m_objLogger = new ExceptionLogger("AboutUs");

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutUs"/> class.
        /// </summary>
        public AboutUs()
        {
            try
            {
                InitializeComponent();
            }

            #region Catch

            catch (Exception p_objException)
            {
                m_objLogger.LogError("AboutUs", "AboutUs", p_objException.Message);
            }

            #endregion
        }

        /// <summary>
        /// Fills the About box from the given parameters.
        /// </summary>
        /// <param name="p_objAboutUsParams">Represents the product, the company and the links</param>
        internal void SetFields(AboutUsParams p_objAboutUsParams)
        {
            string l_strYear = null;
            try
            {
                sysLabel_Caption.Text = "About " + p_objAboutUsParams.ProductName;
                this.Text = sysLabel_Caption.Text;
                sysLabelProduct.Text = p_objAboutUsParams.ProductName + "  Version " + p_objAboutUsParams.ProductVersion;

                // The current year stands in when no year is given.
                l_strYear = string.IsNullOrEmpty(p_objAboutUsParams.Year) ? SysUtil.Year : p_objAboutUsParams.Year;
                sysLabelCopyright.Text = "Copyright © " + l_strYear;
                if (!string.IsNullOrEmpty(p_objAboutUsParams.CompanyName))
                {
                    sysLabelCopyright.Text += " " + p_objAboutUsParams.CompanyName;
                }

                setLink(lnklblWebSite, p_objAboutUsParams.ProductWebSite, p_objAboutUsParams.ProductWebSite, true);

                // A reseller's About box shows none of the maker's own links.
                setLink(lnklblContactSupport, "Contact Support", p_objAboutUsParams.Resource_ContactSupport, !p_objAboutUsParams.IsReseller);
                setLink(lnklblBlog, "Blog", p_objAboutUsParams.Resource_PrinoVexBlog, !p_objAboutUsParams.IsReseller);
                setLink(lnklblFAQs, "FAQs", p_objAboutUsParams.Resource_PrinoVexFAQs, !p_objAboutUsParams.IsReseller);
                setLink(lnklblTicket, "Submit a Ticket", p_objAboutUsParams.Resource_PrinoVexTicket, !p_objAboutUsParams.IsReseller);

                sysLabelWarning.Text = p_objAboutUsParams.Resource_PrinoVexWarning;
            }

            #region Catch

            catch (Exception p_objException)
            {
                m_objLogger.LogError("AboutUs", "SetFields", p_objException.Message);
            }

            #endregion
        }

        /// <summary>
        /// Shows a link to the target only when the target is given and the link is allowed.
        /// </summary>
        private void setLink(LinkLabel p_lnkLabel, string p_strText, string p_strTarget, bool p_blnAllowed)
        {
            p_lnkLabel.Visible = p_blnAllowed && !string.IsNullOrEmpty(p_strTarget);
            p_lnkLabel.Text = p_strText;
            p_lnkLabel.Links.Clear();
            p_lnkLabel.Links.Add(0, p_lnkLabel.Text.Length, p_strTarget);
        }

        //Event for Ok button in the display part.
        private void sysButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.OK;
                Close();
            }

            #region Catch
            catch (Exception p_objException)
            {
                m_objLogger.LogError("AboutUs", "sysButtonOK_Click", p_objException.Message);
            }
            #endregion
        }

        private void lnkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the target that setLink stored on the clicked link.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }
    }
}
