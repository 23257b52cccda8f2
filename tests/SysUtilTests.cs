using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools;
using Xunit;

namespace Tests
{
    public class SysUtilTests
    {
        [Fact]
        public void ShowAlertYesNoReturnsYesWhenYesIsClicked()
        {
            bool l_blnOkShown = true, l_blnNoShown = false;
            DialogResult l_objResult = Dialogs.WhileOpen(
                () => SysUtil.ShowAlert("Company", "Product", "Message", Choice.YESNO, IconType.QUESTION),
                p_objForm =>
                {
                    l_blnOkShown = Dialogs.Find(p_objForm, "sysButtonOK").Visible;
                    l_blnNoShown = Dialogs.Find(p_objForm, "sysButton_No").Visible;
                    Dialogs.Click(p_objForm, "sysButtonYes");
                });
            Assert.Equal(DialogResult.Yes, l_objResult);
            Assert.True(l_blnNoShown);
            Assert.False(l_blnOkShown);
        }
    }
}
