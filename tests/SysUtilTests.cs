/*
 * Covers several SysUtil helpers: the YESNO alert's buttons and result, killing a process by name
 * prefix, IsFullVersion when its registry key is absent, and a StylesSheetFile keeping its Styles
 * through a BinaryFormatter round trip.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GalneVan.Tools;
using PrinoVex.Gadgets.Windows.Forms.StylesSheet;
using Xunit;

namespace Tests
{
    public class SysUtilTests
    {
        [Fact]
        public void ShowAlertYesNoReturnsYesWhenYesIsClicked()
        {
            // The start values are the opposite of what is expected, so the asserts pass only if
            // the callback ran and overwrote them.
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

        [Fact]
        public void FindAndKillProcessKillsTheFirstWhoseNameStartsWithTheNameGiven()
        {
            // A copy of sleep under a name that nothing else on the machine has.
            string l_strName = "zq" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string l_strPath = Path.Combine(Path.GetTempPath(), l_strName);
            File.Copy("/bin/sleep", l_strPath);
            // An argument of 60 keeps the copied sleep alive long enough for the lookup to find
            // it.
            Process l_objProcess = Process.Start(l_strPath, "60");
            try
            {
                // Passes the first 8 characters, "zq" plus 6 hex digits, so the process is matched
                // by prefix and not by full name. The later call returns false once no process
                // with that prefix is left.
                Assert.True(SysUtil.FindAndKillProcess(l_strName.Substring(0, 8)));
                Assert.True(l_objProcess.WaitForExit(5000));
                Assert.False(SysUtil.FindAndKillProcess(l_strName.Substring(0, 8)));
            }
            finally
            {
                // If the kill did not happen, the process is ended here so it does not keep
                // running for 60 seconds.
                if (!l_objProcess.HasExited)
                {
                    l_objProcess.Kill();
                }
                File.Delete(l_strPath);
            }
        }

        [Fact]
        public void IsFullVersionIsFalseWithNoKey()
        {
            Assert.False(SysUtil.IsFullVersion());
        }

        [Fact]
        public void StylesSheetFileKeepsItsStylesThroughBinaryFormatter()
        {
            StylesSheetFile l_objFile = new StylesSheetFile();
            l_objFile.Styles.Add(new Style());
            l_objFile.Styles.Add(new Style());
            BinaryFormatter l_objFormatter = new BinaryFormatter();
            MemoryStream l_objStream = new MemoryStream();
            // Two styles go in and two must come out after the stream is rewound to 0 and read
            // back.
            l_objFormatter.Serialize(l_objStream, l_objFile);
            l_objStream.Position = 0;
            Assert.Equal(2, ((StylesSheetFile)l_objFormatter.Deserialize(l_objStream)).Styles.Count);
        }
    }
}
