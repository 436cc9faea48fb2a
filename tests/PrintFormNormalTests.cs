/*
 * Checks the daily report of PrintForm, which is built from the stored SO_ and SH_ XML files of
 * the chosen point over a date range and handed to the preview. WriteDay creates those files
 * through the typed tables. Print presses the print button while a timer closes every modal window
 * and keeps the preview's report. Without a chosen point the button shows only a warning.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class PrintFormNormalTests
    {
        private static readonly DateTime Day1 = new DateTime(2024, 5, 1);

        /// <summary>
        /// One day's SO_ and SH_ file with rows at the given minutes of the day, in that order.
        /// </summary>
        private static void WriteDay(string folder, DateTime day, params int[] minutes)
        {
            EBH2LNVDataSet ds = new EBH2LNVDataSet();
            foreach (int m in minutes)
            {
                // The eight levels are stored in column order: the first becomes OpLeq and the
                // last OpL95, as the checks on 60 and 34 show.
                ds.TSOUON_OP.AddTSOUON_OPRow(1, day.AddMinutes(m), 60, 50, 70, 65, 64, 60, 55, 54);
                ds.TSHINDOU_OP.AddTSHINDOU_OPRow(1, day.AddMinutes(m), 40, 30, 50, 45, 44, 40, 35, 34);
            }
            ds.TSOUON_OP.WriteXml(Path.Combine(folder, "SO_" + day.ToString("yyMMdd") + "0000.xml"));
            ds.TSHINDOU_OP.WriteXml(Path.Combine(folder, "SH_" + day.ToString("yyMMdd") + "0000.xml"));
        }

        /// <summary>
        /// Clicks the print button, closing every dialog that opens; returns the report the
        /// preview showed.
        /// </summary>
        private static ReportDocument Print(PrintForm form)
        {
            PreviewForm preview = null;
            // btnPrint_Click runs its dialogs modally, so a Windows Forms timer, which still ticks
            // inside the modal message loop, closes them. preview keeps the first PreviewForm seen
            // so it can be read after it closes.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, so the loop reads a fixed sequence while forms are
                    // being closed.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        preview = preview ?? f as PreviewForm;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                TestEnv.Call(form, "btnPrint_Click", form, EventArgs.Empty);
            }
            Assert.Equal("日報", preview.TabName);
            return (ReportDocument)preview.ReportSource;
        }

        private static string Text(ReportDocument report, string name)
        {
            return ((TextObject)report.ReportDefinition.ReportObjects[name]).Text;
        }

        [Fact]
        public void PrintsTheStoredRowsOfTheDaysInTimeOrder()
        {
            TestEnv.Start();
            string folder = TestEnv.AddPoint("現場A", "地点1");
            // Rows are written out of time order, and the third day lies past the end date, so the
            // expected list tests both the sorting and the range cut-off.
            WriteDay(folder, Day1, 600, 590);
            WriteDay(folder, Day1.AddDays(1), 10, 0);
            WriteDay(folder, Day1.AddDays(2), 0);
            ConfigClass.DefLocation = "現場A / 地点1";
            ConfigClass.SelectDay = Day1;
            using (PrintForm form = new PrintForm())
            {
                form.Show();
                Application.DoEvents();
                // With SelectDay on Day1 and dateTimePicker2 on the next day, the report takes the
                // first two days and drops the third.
                TestEnv.Field<DateTimePicker>(form, "dateTimePicker2").Value = Day1.AddDays(1);

                ReportDocument report = Print(form);
                DateTime[] expected = { Day1.AddMinutes(590), Day1.AddMinutes(600), Day1.AddDays(1), Day1.AddDays(1).AddMinutes(10) };
                foreach (string table in new[] { "TSOUON_OP", "TSHINDOU_OP" })
                {
                    Assert.Equal(expected, report.DataSource.Tables[table].Rows.Cast<DataRow>().Select(r => (DateTime)r["StartTime"]));
                }
                Assert.Equal(60m, report.DataSource.Tables["TSOUON_OP"].Rows[0]["OpLeq"]);
                Assert.Equal(34m, report.DataSource.Tables["TSHINDOU_OP"].Rows[0]["OpL95"]);
                Assert.Equal("現場A / 地点1", Text(report, "txtGenbaName"));
                Assert.Equal("85", Text(report, "txtSoKisei"));
                Assert.Equal("75", Text(report, "txtShKisei"));
                // The print date is today's date with the weekday; unchecking chkPrintDay leaves
                // the field empty.
                Assert.Equal("印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd"), Text(report, "txtPrintDay"));

                TestEnv.Field<CheckBox>(form, "chkPrintDay").Checked = false;
                Assert.Equal("", Text(Print(form), "txtPrintDay"));
            }
        }

        [Fact]
        public void NoPointChosenPrintsNothing()
        {
            TestEnv.Start();
            // This test does not set DefLocation, so no point is chosen even though data exists.
            WriteDay(TestEnv.AddPoint("現場A", "地点1"), Day1, 0);
            ConfigClass.SelectDay = Day1;
            using (PrintForm form = new PrintForm())
            {
                form.Show();
                Application.DoEvents();
                // Two OK answers are offered but only one message appears. Its recorded text holds
                // two parts joined by |.
                var texts = TestEnv.Answering(() => TestEnv.Call(form, "btnPrint_Click", form, EventArgs.Empty), DialogResult.OK, DialogResult.OK);
                Assert.Single(texts);
                Assert.Contains("必須項目の確認|選択されていない項目があります。", texts[0]);
            }
        }
    }
}
