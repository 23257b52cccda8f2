/*
 * Runs the example program end to end on a split image with offset 150, count 20 and a report
 * path. It answers each dialog as it opens and checks the dialog order, the exit code and the
 * report file.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ExampleTests
    {
        [Fact]
        public void ExampleReadsReportsAndOpensEachDialog()
        {
            string l_strReport = Path.GetTempFileName();
            List<string> l_lstDialogs = new List<string>();
            try
            {
                using (SplitImage l_objImage = new SplitImage())
                {
                    int l_iExit = Dialogs.WhileOpen(
                        () => Example.Program.Main(new[] { l_objImage.FirstPart, "150", "20", l_strReport }),
                        p_objForm =>
                        {
                            l_lstDialogs.Add(p_objForm.Name);
                            // Each dialog is closed with its own button name. The alert is
                            // answered with Yes, the Prerequesite form with sysButton_Ok in that
                            // casing, and the rest with sysButtonOK.
                            Dialogs.Click(p_objForm, p_objForm.Name == "AlertMessage" ? "sysButtonYes" : p_objForm.Name == "Prerequesite" ? "sysButton_Ok" : "sysButtonOK");
                        });
                    Assert.Equal(0, l_iExit);
                }
                Assert.Equal(new[] { "AlertMessage", "AlertLongMessage", "AboutUs", "Prerequesite" }, l_lstDialogs);
                string[] l_arrLines = File.ReadAllLines(l_strReport);
                Assert.Equal(21, l_arrLines.Length);
                Assert.Equal("Offset\tByte", l_arrLines[0]);
                Assert.Equal("150\t96", l_arrLines[1]);
                Assert.Equal("169\tA9", l_arrLines[20]);
            }
            finally
            {
                File.Delete(l_strReport);
                // Also removes any test.txt in the startup folder. File.Delete does nothing when
                // the file is absent.
                File.Delete(Path.Combine(Application.StartupPath, "test.txt"));
            }
        }
    }
}
