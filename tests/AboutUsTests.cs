/*
 * xUnit tests that open the About box through SysUtil.ShowAboutUs and check what it displays. Open
 * runs the show call under Dialogs.WhileOpen, and its callback reads the form's title and its
 * labels and link labels by control name. The callback then clicks OK, so each test also checks
 * that the box closes with DialogResult.OK. Each test compares the recorded values with the
 * parameters it passed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalneVan.Tools;
using Xunit;

namespace Tests
{
    public class AboutUsTests
    {
        /// <summary>
        /// Control names from AboutUs.Designer.cs; renaming a control there breaks these lookups.
        /// </summary>
        private static readonly string[] m_arrLinks = { "lnklblWebSite", "lnklblContactSupport", "lnklblBlog", "lnklblFAQs", "lnklblTicket" };

        /// <summary>
        /// Opens the About box through p_objShow, notes each label's text and each link's target
        /// (null where it is hidden), then clicks OK.
        /// </summary>
        private static Dictionary<string, object> Open(Action p_objShow)
        {
            // Keys are "Title", the four label names and the five link names.
            Dictionary<string, object> l_objShown = new Dictionary<string, object>();
            // Captured so the checks after WhileOpen can reach the form; if the callback never
            // runs it stays null and the Visible check throws.
            Form l_objAbout = null;
            Dialogs.WhileOpen(() => { p_objShow(); return 0; }, p_objForm =>
            {
                l_objAbout = p_objForm;
                l_objShown["Title"] = p_objForm.Text;
                foreach (string l_strName in new[] { "sysLabel_Caption", "sysLabelProduct", "sysLabelCopyright", "sysLabelWarning" })
                {
                    l_objShown[l_strName] = Dialogs.Find(p_objForm, l_strName).Text;
                }
                foreach (string l_strName in m_arrLinks)
                {
                    LinkLabel l_objLink = (LinkLabel)Dialogs.Find(p_objForm, l_strName);
                    // setLink adds a target even to hidden links, so visibility is checked first
                    // and a hidden link is recorded as null; Links[0] is the single link setLink
                    // adds after clearing.
                    l_objShown[l_strName] = l_objLink.Visible ? l_objLink.Links[0].LinkData : null;
                }
                // Runs sysButtonOK_Click, which sets DialogResult to OK and closes the form; the
                // two asserts below check exactly that.
                Dialogs.Click(p_objForm, "sysButtonOK");
            });
            Assert.False(l_objAbout.Visible);
            Assert.Equal(DialogResult.OK, l_objAbout.DialogResult);
            return l_objShown;
        }

        private static AboutUsParams Params(bool p_blnReseller)
        {
            AboutUsParams l_objParams = new AboutUsParams();
            l_objParams.CompanyName = "Company";
            l_objParams.Year = "2001";
            l_objParams.ProductName = "Product";
            l_objParams.ProductVersion = "1.2";
            l_objParams.ProductWebSite = "https://product.example/";
            l_objParams.IsReseller = p_blnReseller;
            l_objParams.Resource_ContactSupport = "https://product.example/support";
            l_objParams.Resource_PrinoVexBlog = "https://product.example/blog";
            l_objParams.Resource_PrinoVexFAQs = "https://product.example/faqs";
            l_objParams.Resource_PrinoVexTicket = "https://product.example/ticket";
            l_objParams.Resource_PrinoVexWarning = "Warning text";
            return l_objParams;
        }

        [Fact]
        public void EveryFieldLandsInTheAboutBox()
        {
            Dictionary<string, object> l_objShown = Open(() => SysUtil.ShowAboutUs(Params(false)));
            Assert.Equal("About Product", l_objShown["sysLabel_Caption"]);
            // SetFields copies the caption into the form's Text, so both read "About Product".
            Assert.Equal("About Product", l_objShown["Title"]);
            Assert.Contains("Product", (string)l_objShown["sysLabelProduct"]);
            Assert.Contains("Version 1.2", (string)l_objShown["sysLabelProduct"]);
            // Year "2001" follows the prefix, and the non-empty company is appended after one
            // space.
            Assert.Equal("Copyright © 2001 Company", l_objShown["sysLabelCopyright"]);
            Assert.Equal("https://product.example/", l_objShown["lnklblWebSite"]);
            Assert.Equal("https://product.example/support", l_objShown["lnklblContactSupport"]);
            Assert.Equal("https://product.example/blog", l_objShown["lnklblBlog"]);
            Assert.Equal("https://product.example/faqs", l_objShown["lnklblFAQs"]);
            Assert.Equal("https://product.example/ticket", l_objShown["lnklblTicket"]);
            Assert.Equal("Warning text", l_objShown["sysLabelWarning"]);
        }

        [Fact]
        public void NoYearTakesTheCurrentYearAndLinksNotGivenAreHidden()
        {
            // Given only a name, a version and an empty string, the test expects the current year
            // and all five links hidden.
            Dictionary<string, object> l_objShown = Open(() => SysUtil.ShowAboutUs("Product", "1.2", ""));
            Assert.Equal("Copyright © " + DateTime.Now.Year, l_objShown["sysLabelCopyright"]);
            foreach (string l_strName in m_arrLinks)
            {
                Assert.Null(l_objShown[l_strName]);
            }
        }

        [Fact]
        public void AResellerShowsNoneOfTheMakersLinks()
        {
            Dictionary<string, object> l_objShown = Open(() => SysUtil.ShowAboutUs(Params(true)));
            // The web site link is always allowed; the other four get !IsReseller, so a reseller
            // hides them.
            Assert.Equal("https://product.example/", l_objShown["lnklblWebSite"]);
            Assert.Null(l_objShown["lnklblContactSupport"]);
            Assert.Null(l_objShown["lnklblBlog"]);
            Assert.Null(l_objShown["lnklblFAQs"]);
            Assert.Null(l_objShown["lnklblTicket"]);
        }
    }
}
