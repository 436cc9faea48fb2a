/*
 * UI tests that open the limit, option and backup dialogs modally and work their controls from the
 * Shown event. They then check the dialog result, the values in ConfigClass, the values
 * Settings.Default holds after a Reload, and the files a backup writes. Each test calls
 * TestEnv.Start first, and the backup test uses its return value as the save folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXVERIO.Properties;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Opens the dialog with ShowDialog as the toolbar does and drives it once it is shown.
        /// </summary>
        private static DialogResult ShowDriven(Form form, Action drive)
        {
            // ShowDialog blocks until the form closes, so the actions have to run from Shown,
            // inside the modal loop. A button that sets DialogResult then ends ShowDialog with
            // that result.
            form.Shown += (s, e) => drive();
            return form.ShowDialog();
        }

        private static void Click(Form form, string button)
        {
            // The button is looked up by its field name, so renaming the designer field breaks the
            // tests.
            TestEnv.Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void KiseiFormOkStoresAndSavesLimitsCancelKeepsThem()
        {
            TestEnv.Start();
            using (KiseiForm form = new KiseiForm())
            {
                Assert.Equal(DialogResult.OK, ShowDriven(form, () =>
                {
                    TestEnv.Field<NumericUpDown>(form, "numSoKisei").Value = 70;
                    TestEnv.Field<NumericUpDown>(form, "numShKisei").Value = 60;
                    Click(form, "btnOK");
                }));
            }
            // Read while the second dialog is open. It shows that OK stored 70 and that the form
            // loads it again.
            decimal shown = 0;
            using (KiseiForm form = new KiseiForm())
            {
                Assert.Equal(DialogResult.Cancel, ShowDriven(form, () =>
                {
                    shown = TestEnv.Field<NumericUpDown>(form, "numSoKisei").Value;
                    TestEnv.Field<NumericUpDown>(form, "numSoKisei").Value = 120;
                    TestEnv.Field<NumericUpDown>(form, "numShKisei").Value = 110;
                    Click(form, "btnCancel");
                }));
            }
            // Cancel has to leave the limits at 70 and 60. Reload discards the in-memory values
            // and reads the saved ones, so matching values afterwards show that OK also saved
            // them.
            Assert.Equal(70, shown);
            Assert.Equal(new byte[] { 70, 60 }, new[] { ConfigClass.SoKisei, ConfigClass.ShKisei });
            Settings.Default.Reload();
            Assert.Equal(new byte[] { 70, 60 }, new[] { Settings.Default.SoKisei, Settings.Default.ShKisei });
        }

        [Fact]
        public void OptionFormOkStoresAndSavesInportDelFlag()
        {
            TestEnv.Start();
            using (OptionForm form = new OptionForm())
            {
                ShowDriven(form, () =>
                {
                    TestEnv.Field<CheckBox>(form, "chkInportDel").Checked = true;
                    Click(form, "btnOK");
                });
            }
            // Settings.Default.Reload reads the saved values, so the second check shows that OK
            // saved the flag as well as storing it.
            Assert.True(ConfigClass.InportDelFlag);
            Settings.Default.Reload();
            Assert.True(Settings.Default.InportDelFlag);
        }

        [Fact]
        public void BackupFormCopiesSaveFolderOrRefusesMissingDestination()
        {
            string save = TestEnv.Start();
            // Two points with one file each, plus GenbaList.xml, make the three files the copy has
            // to match.
            File.WriteAllBytes(Path.Combine(TestEnv.AddPoint("現場B", "点2"), "SO_260101.xml"), new byte[] { 1, 2, 3 });
            File.WriteAllBytes(Path.Combine(TestEnv.AddPoint("現場A", "点1"), "160101.eld"), TestEnv.Record(0x21, new DateTime(2026, 1, 1)));
            File.WriteAllText(Path.Combine(save, "GenbaList.xml"), "<GenbaList><genbaName>現場A</genbaName><settiPoint>点1</settiPoint><genbaName>現場B</genbaName><settiPoint>点2</settiPoint></GenbaList>");
            // A unique path that is not created, so the first attempt has no destination folder.
            string dest = Path.Combine(Path.GetTempPath(), "ixverio-dest-" + Guid.NewGuid().ToString("N"));

            var texts = new System.Collections.Generic.List<string>();
            using (BackupForm form = new BackupForm())
            {
                // Closing after a refused backup ends the dialog with No.
                Assert.Equal(DialogResult.No, ShowDriven(form, () =>
                {
                    TestEnv.Field<TextBox>(form, "txtBackupFolder").Text = dest;
                    // The message box raised by the backup is answered OK, and its title and text
                    // are recorded.
                    texts = TestEnv.Answering(() => Click(form, "btnBackup"), DialogResult.OK);
                    Click(form, "btnClose");
                }));
            }
            Assert.Single(texts);
            // Exactly one message is expected, titled with the destination check.
            Assert.StartsWith("バックアップ先の確認|", texts[0]);
            Assert.False(Directory.Exists(dest));

            Directory.CreateDirectory(dest);
            using (BackupForm form = new BackupForm())
            {
                // With the folder present, the backup ends the dialog with Yes without Close being
                // clicked.
                Assert.Equal(DialogResult.Yes, ShowDriven(form, () =>
                {
                    TestEnv.Field<TextBox>(form, "txtBackupFolder").Text = dest;
                    Click(form, "btnBackup");
                }));
            }
            // The copy is a folder named after the save folder, inside the destination. All three
            // files must have the same relative paths and the same bytes.
            string copy = Path.Combine(dest, Path.GetFileName(save));
            string[] files = Directory.GetFiles(save, "*", SearchOption.AllDirectories).Select(f => f.Substring(save.Length)).OrderBy(f => f).ToArray();
            Assert.Equal(3, files.Length);
            Assert.Equal(files, Directory.GetFiles(copy, "*", SearchOption.AllDirectories).Select(f => f.Substring(copy.Length)).OrderBy(f => f).ToArray());
            Assert.All(files, f => Assert.Equal(File.ReadAllBytes(save + f), File.ReadAllBytes(copy + f)));
        }
    }
}
