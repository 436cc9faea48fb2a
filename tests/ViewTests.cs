/*
 * Tests SouonForm and ShindouForm, which both derive from OpDataForm, against XML files written
 * into a fresh point folder. Each theory case writes two files of its own prefix, one file of the
 * other prefix and a DataList.xml naming two days. It then shows the form and reads its grid,
 * private fields and combo box by name. A second test clicks the view-switch buttons while dialogs
 * are being answered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class ViewTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 14);

        /// <summary>
        /// One 10-minute file of the given table holding rows (start time, Leq).
        /// </summary>
        private static void WriteOp(string folder, string table, string name, params object[][] rows)
        {
            DataTable t = new EBH2LNVDataSet().Tables[table];
            foreach (object[] r in rows)
            {
                // Each row's string becomes a time on Day, so "10:10" turns into 14 May 2024
                // 10:10.
                t.Rows.Add(1, Day.Add(TimeSpan.Parse((string)r[0])), r[1]);
            }
            t.WriteXml(Path.Combine(folder, name));
        }

        [Theory]
        [InlineData(typeof(SouonForm), "SO_", "TSOUON_OP", "SH_")]
        [InlineData(typeof(ShindouForm), "SH_", "TSHINDOU_OP", "SO_")]
        public void ShowsTheDaysRowsInTimeOrderOncePerTime(Type formType, string prefix, string table, string other)
        {
            TestEnv.Start();
            string point = TestEnv.AddPoint("現場A", "地点1");
            // The two files overlap at 10:10, and the first is out of order. Rows 10:10, 10:00,
            // 10:10 and 10:20 must show as 10:00, 10:10 and 10:20, with 62 as the last row's
            // value.
            WriteOp(point, table, prefix + "240514_1.xml", new object[] { "10:10", 61m }, new object[] { "10:00", 60m });
            WriteOp(point, table, prefix + "240514_2.xml", new object[] { "10:10", 61m }, new object[] { "10:20", 62m });
            // The other kind's file marks its day only in the other view.
            WriteOp(point, table, other + "240515_1.xml", new object[] { "09:00", 50m });
            DataTable list = new EBH2LNVDataSet().TDATALIST;
            list.Rows.Add("240514_a.eld");
            list.Rows.Add("240515_a.eld");
            list.WriteXml(Path.Combine(point, "DataList.xml"));
            // This matches the site and point names given to AddPoint.
            ConfigClass.DefLocation = "現場A / 地点1";
            ConfigClass.SelectDay = Day;

            using (OpDataForm form = (OpDataForm)Activator.CreateInstance(formType))
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = TestEnv.Field<DataGridView>(form, "dataGridView1");
                var times = grid.Rows.Cast<DataGridViewRow>().Select(r => ((DateTime)r.Cells[0].Value).ToString("HH:mm"));
                Assert.Equal(new[] { "10:00", "10:10", "10:20" }, times);
                Assert.Equal(62m, grid.Rows[2].Cells[1].Value);
                Assert.Equal(new[] { Day }, TestEnv.Field<List<DateTime>>(form, "_dataListDays"));

                // Moving to 15 May leaves an empty grid, since only the other prefix has a file
                // for that day. The selected day follows the picker.
                TestEnv.Field<DateTimePicker>(form, "dateTimePicker1").Value = Day.AddDays(1);
                Application.DoEvents();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(Day.AddDays(1), ConfigClass.SelectDay.Date);

                // After backup or site edits the list is read again and nothing stays shown.
                TestEnv.Field<DateTimePicker>(form, "dateTimePicker1").Value = Day;
                // Moving back reloads the three rows, so AllClear has something to clear.
                Assert.Equal(3, grid.Rows.Count);
                TestEnv.Call(form, "AllClear");
                Assert.Equal(0, grid.Rows.Count);
                Assert.Equal(-1, TestEnv.Field<ComboBox>(form, "cmbLocations").SelectedIndex);
                Assert.Single(TestEnv.Field<ComboBox>(form, "cmbLocations").Items);
            }
        }

        [Fact]
        public void SwitchesStopAtTheLicenceCheck()
        {
            TestEnv.Start();
            using (SouonForm form = new SouonForm())
            {
                form.Show();
                Application.DoEvents();
                // Setting MainForm lets the test show afterwards that no switch replaced it.
                ConfigClass.MainAppContext.MainForm = form;

                // Three answers are queued, but only two dialogs are expected.
                var texts = TestEnv.Answering(() =>
                {
                    TestEnv.Field<Button>(form, "btnChange").PerformClick();
                    TestEnv.Field<ToolStripButton>(form, "toolBtnShindou").PerformClick();
                    // The screen's own button does nothing, not even the check.
                    TestEnv.Field<ToolStripButton>(form, "toolBtnSouon").PerformClick();
                }, DialogResult.OK, DialogResult.OK, DialogResult.OK);

                // Only btnChange and toolBtnShindou raise the check, and both stop there.
                Assert.Equal(2, texts.Count);
                Assert.All(texts, t => Assert.StartsWith("USBキーの確認|", t));
                Assert.Same(form, ConfigClass.MainAppContext.MainForm);
                Assert.False(form.IsDisposed);
            }
        }
    }
}
