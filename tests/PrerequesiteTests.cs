/*
 * Builds the Prerequesite form from a Requisite with chosen flags and reads its grid's DataTable,
 * which holds one row per requested check with a status and an optional reason. The tests also
 * cover the details panel that follows row clicks and the m_isCreateFile flag. They test
 * CheckPrerequisite, which opens the form only while the marker file is absent and writes the
 * marker when every check passes. The remaining tests check logging when nothing is requested and
 * reading bitness from the registry. Dispose removes the marker and test.txt after each test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalneVan.Tools;
using GalneVan.Tools.SysPrerequesite;
using log4net.Appender;
using log4net.Config;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The checks as they come out under Mono: file system access and .NET 3.5 pass, Outlook fails,
    /// the Redemption and Domino stand-ins pass.
    /// </summary>
    public class PrerequesiteTests : IDisposable
    {
        /// <summary>
        /// The marker lives in the startup folder. Its presence is what makes a later
        /// CheckPrerequisite open no dialog.
        /// </summary>
        private static readonly string m_strMarker = Path.Combine(Application.StartupPath, "Prerequisite.txt");

        public void Dispose()
        {
            File.Delete(m_strMarker);
            File.Delete(Path.Combine(Application.StartupPath, "test.txt"));
        }

        /// <summary>
        /// Each row as "Component=IsStatus", with " Reason" after it where there is one.
        /// </summary>
        private static string[] Rows(Form p_objForm)
        {
            DataTable l_objTable = (DataTable)((DataGridView)Dialogs.Find(p_objForm, "PrerequisteDataGridView")).DataSource;
            // Columns 0, 2 and 3 hold component, status and reason. TrimEnd drops the trailing
            // space when the reason is empty, giving for example "Access To File System=TRUE".
            return l_objTable.Rows.Cast<DataRow>().Select(p_objRow => (p_objRow[0] + "=" + p_objRow[2] + " " + p_objRow[3]).TrimEnd()).ToArray();
        }

        [Fact]
        public void PassingChecksListTrueRowsInOrderAndKeepTheMarkerFileDue()
        {
            Requisite l_objRequisite = new Requisite();
            l_objRequisite.AccessToFileSystem = true;
            l_objRequisite.FrameWork35 = true;
            using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
            {
                Assert.Equal(new[] { "Access To File System=TRUE", ".Net Framework 3.5=TRUE" }, Rows(l_objForm));
                // When every check passes the flag stays true, which lets CheckPrerequisite write
                // the marker.
                Assert.True(l_objForm.m_isCreateFile);
            }
        }

        [Fact]
        public void AFailedCheckListsItsReasonAndCancelsTheMarkerFile()
        {
            Requisite l_objRequisite = new Requisite();
            l_objRequisite.Outlook = true;
            l_objRequisite.AccessToFileSystem = true;
            using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
            {
                Assert.Equal(new[] { "Outlook=FALSE (Click for Details)", "Access To File System=TRUE" }, Rows(l_objForm));
                // A single failed row is enough to turn the flag off.
                Assert.False(l_objForm.m_isCreateFile);
            }
        }

        [Fact]
        public void TheStandInsPassTheirComponentChecks()
        {
            Requisite l_objRequisite = new Requisite();
            l_objRequisite.Redemption = true;
            l_objRequisite.NLSXBE = true;
            l_objRequisite.OutlookConfigured = true;
            using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
            {
                // The profile row fails under Mono while both component rows pass, so rows can
                // differ in status within one form.
                Assert.Equal(new[] { "Outlook Component=TRUE", "Lotus Notes Component=TRUE", "Outlook Profile Configured=FALSE (Click for Details)" }, Rows(l_objForm));
            }
        }

        [Fact]
        public void TheDetailsPanelShowsEachClickedRowsOwnText()
        {
            Requisite l_objRequisite = new Requisite();
            l_objRequisite.Outlook = true;
            l_objRequisite.AccessToFileSystem = true;
            l_objRequisite.OfficeUpgrade = true;
            using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
            {
                l_objForm.Show();
                DataGridView l_objGrid = (DataGridView)Dialogs.Find(l_objForm, "PrerequisteDataGridView");
                Control l_objLabel = Dialogs.Find(l_objForm, "ActionLabel");
                Control l_objLink = Dialogs.Find(l_objForm, "ActionLinkLabel");
                // OnCellClick is protected, so it is invoked through reflection to act as a click
                // without mouse input.
                MethodInfo l_objClick = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);

                // Before any click, the panel already shows the first row's text, and the link is
                // visible for that failed row.
                Assert.StartsWith("MS Outlook is not installed", l_objLabel.Text);
                Assert.True(l_objLink.Visible);

                // The DataGridViewCellEventArgs arguments are column then row, so (0, 1) is the
                // first column of the second row.
                l_objClick.Invoke(l_objGrid, new object[] { new DataGridViewCellEventArgs(0, 1) });
                Assert.Equal("Access to File System.", l_objLabel.Text);
                Assert.False(l_objLink.Visible);

                l_objClick.Invoke(l_objGrid, new object[] { new DataGridViewCellEventArgs(0, 2) });
                Assert.Equal("Microsoft Office 2007 or Above Version is not installed on the System.", l_objLabel.Text);
                Assert.False(l_objLink.Visible);
            }
        }

        /// <summary>
        /// Returns how many dialogs one CheckPrerequisite call opened. Each dialog is closed with
        /// sysButton_Ok so the call can return.
        /// </summary>
        private static int CheckOnce(Requisite p_objRequisite)
        {
            int l_iOpened = 0;
            Dialogs.WhileOpen(() => { SysUtil.CheckPrerequisite(p_objRequisite, true); return 0; }, p_objForm =>
            {
                l_iOpened++;
                Dialogs.Click(p_objForm, "sysButton_Ok");
            });
            return l_iOpened;
        }

        [Fact]
        public void CheckOnceMakesTheMarkerFileWhenEveryCheckPassesAndThenOpensNoDialog()
        {
            Requisite l_objRequisite = new Requisite();
            l_objRequisite.AccessToFileSystem = true;
            l_objRequisite.FrameWork35 = true;
            // The first call opens the form and, since every check passes, writes the marker. The
            // second call finds the marker and opens nothing.
            Assert.Equal(1, CheckOnce(l_objRequisite));
            Assert.True(File.Exists(m_strMarker));
            Assert.Equal(0, CheckOnce(l_objRequisite));

            // Deleting the marker lets the form open again. With a failing check added, the marker
            // is not written this time.
            File.Delete(m_strMarker);
            l_objRequisite.Outlook = true;
            Assert.Equal(1, CheckOnce(l_objRequisite));
            Assert.False(File.Exists(m_strMarker));
        }

        [Fact]
        public void ARequisiteAskingForNothingOpensAnEmptyDialogAndLogsTheError()
        {
            MemoryAppender l_objLog = new MemoryAppender();
            BasicConfigurator.Configure(l_objLog);
            List<string[]> l_lstRows = new List<string[]>();
            Dialogs.WhileOpen(() => { SysUtil.CheckPrerequisite(new Requisite(), false); return 0; }, p_objForm =>
            {
                l_lstRows.Add(Rows(p_objForm));
                Dialogs.Click(p_objForm, "sysButton_Ok");
            });
            // Assert.Single checks that exactly one dialog opened, and Assert.Empty checks that
            // its grid had no rows.
            Assert.Empty(Assert.Single(l_lstRows));
            Assert.Contains(l_objLog.GetEvents(), p_objEvent => p_objEvent.LoggerName == "Prerequesite" && p_objEvent.RenderedMessage.StartsWith("SysAlertMessage.checkPrerequisite"));
        }

        [Fact]
        public void OutlookBitnessIsReadFromThe15KeyWhenThereIsNo14Key()
        {
            const string l_strKey = @"SOFTWARE\Microsoft\Office\15.0\Outlook";
            // The test relies on the older key being absent from the machine, so it asserts that
            // first.
            Assert.Null(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Outlook"));
            Registry.LocalMachine.CreateSubKey(l_strKey).SetValue("Bitness", "x64");
            try
            {
                using (Prerequesite l_objForm = new Prerequesite(new Requisite()))
                {
                    Assert.Equal("x64", l_objForm.GetOutlookBitFormat());
                }
            }
            finally
            {
                // Removes the subtree created above so later runs start without it.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Office\15.0");
            }
        }
    }
}
