/*
 * Runs both alert dialogs through the same theories, with a flag that makes each case run once for
 * the short form and once for the long form. Each test opens the dialog through Dialogs.WhileOpen
 * and reads controls by name in the callback while the modal loop runs. The callback then clicks a
 * button to close the dialog, and the asserts run only after the call has returned. The tests
 * cover caption and title text, which buttons each Choice shows and what result comes back, the
 * picture for each IconType, and the link label.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools;
using GalneVan.Tools.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ShowAlert (AlertMessage) and ShowLongAlert (AlertLongMessage) follow the same rules.
    /// </summary>
    public class AlertTests
    {
        /// <summary>
        /// Every button name either dialog may show. The choice test filters this list by
        /// visibility, so a button missing from it is never counted.
        /// </summary>
        private static readonly string[] m_arrButtons = { "sysButtonOK", "sysButtonYes", "sysButton_No" };

        /// <summary>
        /// Both dialog calls go through this wrapper so each theory can pick the form with
        /// p_blnLong. Product and message are fixed at "Product" and "Message".
        /// </summary>
        private static DialogResult Show(bool p_blnLong, string p_strCompany, Choice p_objChoice, IconType p_objIcon, System.Action<Form> p_objAct)
        {
            return Dialogs.WhileOpen(
                () => p_blnLong
                    ? SysUtil.ShowLongAlert(p_strCompany, "Product", "Message", p_objChoice, p_objIcon)
                    : SysUtil.ShowAlert(p_strCompany, "Product", "Message", p_objChoice, p_objIcon),
                p_objAct);
        }

        /// <summary>
        /// The caption joins company and product with a space. With an empty company the expected
        /// caption is just "Product", so no leading space may remain.
        /// </summary>
        [Theory]
        [InlineData(false, "Company", "Company Product")]
        [InlineData(false, "", "Product")]
        [InlineData(true, "Company", "Company Product")]
        [InlineData(true, "", "Product")]
        public void CaptionTitleAndMessage(bool p_blnLong, string p_strCompany, string p_strCaption)
        {
            // These are captured into locals because they are read on a timer tick inside the
            // modal loop and checked only after the dialog has closed.
            string l_strCaption = null, l_strTitle = null, l_strMessage = null;
            Show(p_blnLong, p_strCompany, Choice.OK, IconType.INFORMATION, p_objForm =>
            {
                l_strCaption = Dialogs.Find(p_objForm, "sysLabel_Caption").Text;
                l_strTitle = p_objForm.Text;
                l_strMessage = Dialogs.Find(p_objForm, "sysLabelMessage").Text;
                // The click is needed for the show call to return; without it WhileOpen would not
                // come back.
                Dialogs.Click(p_objForm, "sysButtonOK");
            });
            Assert.Equal(p_strCaption, l_strCaption);
            Assert.Equal(p_strCaption, l_strTitle);
            Assert.Equal("Message", l_strMessage);
        }

        /// <summary>
        /// The test clicks the last visible button in m_arrButtons order, so for YESNO that is
        /// sysButton_No and the expected result is No.
        /// </summary>
        [Theory]
        [InlineData(false, Choice.YESNO, "sysButtonYes sysButton_No", DialogResult.No)]
        [InlineData(false, Choice.YES, "sysButtonYes", DialogResult.Yes)]
        [InlineData(false, Choice.NO, "sysButton_No", DialogResult.No)]
        [InlineData(false, Choice.OK, "sysButtonOK", DialogResult.OK)]
        [InlineData(true, Choice.YESNO, "sysButtonYes sysButton_No", DialogResult.No)]
        [InlineData(true, Choice.YES, "sysButtonYes", DialogResult.Yes)]
        [InlineData(true, Choice.NO, "sysButton_No", DialogResult.No)]
        [InlineData(true, Choice.OK, "sysButtonOK", DialogResult.OK)]
        public void EachChoiceShowsItsButtonsAndReturnsTheOneClicked(bool p_blnLong, Choice p_objChoice, string p_strShown, DialogResult p_objResult)
        {
            string[] l_arrShown = null;
            DialogResult l_objResult = Show(p_blnLong, "Company", p_objChoice, IconType.INFORMATION, p_objForm =>
            {
                // Buttons that exist but are hidden are dropped here, leaving only the ones the
                // Choice made visible.
                l_arrShown = m_arrButtons.Where(p_strName => Dialogs.Find(p_objForm, p_strName).Visible).ToArray();
                Dialogs.Click(p_objForm, l_arrShown.Last());
            });
            // Both sides are sorted so order does not matter. For example, "sysButtonYes
            // sysButton_No" splits into two names that are compared after sorting.
            Assert.Equal(p_strShown.Split(' ').OrderBy(p_strName => p_strName), l_arrShown.OrderBy(p_strName => p_strName));
            Assert.Equal(p_objResult, l_objResult);
        }

        /// <summary>
        /// The expected resource name is set per icon: ERROR pairs with the Close resource and
        /// WARNING with the Alert resource.
        /// </summary>
        [Theory]
        [InlineData(false, IconType.ERROR, "AlertMessageClose")]
        [InlineData(false, IconType.WARNING, "AlertMessageAlert")]
        [InlineData(false, IconType.INFORMATION, "AlertMessageInformation")]
        [InlineData(false, IconType.QUESTION, "AlertMessageQuestion")]
        [InlineData(true, IconType.ERROR, "AlertMessageClose")]
        [InlineData(true, IconType.WARNING, "AlertMessageAlert")]
        [InlineData(true, IconType.INFORMATION, "AlertMessageInformation")]
        [InlineData(true, IconType.QUESTION, "AlertMessageQuestion")]
        public void EachIconTypeSetsItsPicture(bool p_blnLong, IconType p_objIcon, string p_strResource)
        {
            Color l_objShown = Color.Empty;
            Show(p_blnLong, "Company", Choice.OK, p_objIcon, p_objForm =>
            {
                // Only the top-left pixel of the shown image is compared with the same pixel of
                // the resource, so the check relies on the four resources differing at pixel 0,0.
                l_objShown = ((Bitmap)((PictureBox)Dialogs.Find(p_objForm, "sysInfoPicture")).Image).GetPixel(0, 0);
                Dialogs.Click(p_objForm, "sysButtonOK");
            });
            Assert.Equal(((Bitmap)Resources.ResourceManager.GetObject(p_strResource)).GetPixel(0, 0), l_objShown);
        }

        [Fact]
        public void LinkIsShownOnlyWithLinkTextAndHoldsTheLinkValue()
        {
            LinkLabel l_objLink = null;
            bool l_blnShown = false;
            Dialogs.WhileOpen(() => SysUtil.ShowAlert("Company", "Product", "Message", "Report", "/tmp/report.txt", Choice.OK, IconType.INFORMATION), p_objForm =>
            {
                l_objLink = (LinkLabel)Dialogs.Find(p_objForm, "lnklblPath");
                l_blnShown = l_objLink.Visible;
                Dialogs.Click(p_objForm, "sysButtonOK");
            });
            Assert.True(l_blnShown);
            Assert.Equal("Report", l_objLink.Text);
            // The link covers the whole text: it starts at 0 with length 6, the length of
            // "Report", and its data is the path.
            Assert.Equal("/tmp/report.txt", l_objLink.Links[0].LinkData);
            Assert.Equal(0, l_objLink.Links[0].Start);
            Assert.Equal(6, l_objLink.Links[0].Length);

            // An empty link text keeps the label hidden even though a link value is passed.
            Dialogs.WhileOpen(() => SysUtil.ShowAlert("Company", "Product", "Message", "", "/tmp/report.txt", Choice.OK, IconType.INFORMATION), p_objForm =>
            {
                l_blnShown = Dialogs.Find(p_objForm, "lnklblPath").Visible;
                Dialogs.Click(p_objForm, "sysButtonOK");
            });
            Assert.False(l_blnShown);
        }
    }
}
