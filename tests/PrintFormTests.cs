/*
 * Writes one point's data in the two shapes the daily-report screens read, then presses print and
 * inspects what reaches the preview: the typed report data set, the header strings and the bar
 * graphs stored as bitmap bytes. PrintFormMin reads Header.xml plus SO_ and SH_ files of
 * ten-minute values. PrintFormHour is fed binary logs from MomentTests.Logs and works out the
 * hourly levels itself. Print shows the form, takes the preview's report from a fast timer while
 * Answering closes the dialogs, and returns the preview text through shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    /// <summary>
    /// 日報印刷(10分演算 PrintFormMin、1時間演算 PrintFormHour): 帳票の行、見出し、グラフ
    /// </summary>
    public class PrintFormTests
    {
        private static readonly DateTime Day = MomentTests.Day;

        /// <summary>
        /// 印刷ボタンを押し、開いたプレビューの帳票を取り出して閉じる。プレビューに表示された文字を shown に返す。
        /// </summary>
        private static ReportDocument Print(Form form, out string shown)
        {
            form.Show();
            Application.DoEvents();
            // report stays null if no PreviewForm opens before Answering returns.
            ReportDocument report = null;
            using (Timer timer = new Timer())
            {
                // Answering (100ms おき) が閉じる前に取り出す
                timer.Interval = 10;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is PreviewForm && report == null)
                        {
                            report = (ReportDocument)((PreviewForm)f).ReportSource;
                        }
                    }
                };
                timer.Start();
                shown = string.Join("\n", TestEnv.Answering(() => TestEnv.Call(form, "btnPrint_Click", form, EventArgs.Empty), DialogResult.OK));
            }
            return report;
        }

        private static string Text(ReportDocument report, string name)
        {
            return ((TextObject)report.ReportDefinition.ReportObjects[name]).Text;
        }

        private static Color Pixel(byte[] bmp, int x, int y)
        {
            // The bitmap is decoded from the stored bytes on each lookup. GetPixel returns a Color
            // value, so the result stays valid after the image is disposed.
            using (Bitmap image = new Bitmap(new MemoryStream(bmp)))
            {
                return image.GetPixel(x, y);
            }
        }

        [Fact]
        public void MinReportHasAnHourlyRowOfSixTenMinuteValues()
        {
            TestEnv.Start();
            string folder = TestEnv.AddPoint("A", "p1");
            ConfigClass.DefLocation = "A / p1";
            ConfigClass.SelectDay = Day;
            // 取り込みが書くとおり、型付きの表の WriteXml で Header.xml と SO_/SH_ の10分値を書く
            EBH2LNVDataSet ds = new EBH2LNVDataSet();
            // HeaderID comes back from the added row and links each TSOUON_OP and TSHINDOU_OP row
            // to its meter. The StatusA and StatusB strings are the ones BinaryRead yields for
            // status 5 and 0x0D in RuleTests, and the report shows them as C and Zのみ.
            int so = ds.THEADER.AddTHEADERRow(11, "01", "1", Day, "240603").HeaderID;
            int sh = ds.THEADER.AddTHEADERRow(20, "01", "11", Day, "240603").HeaderID;
            ds.THEADER.WriteXml(Path.Combine(folder, "Header.xml"));
            for (int k = 0; k < 12; k++)
            {
                // Twelve ten-minute slots run from 08:00 to 09:50: k = 0 to 5 fall in hour 8 and k
                // = 6 to 11 in hour 9.
                DateTime t = Day.AddHours(8).AddMinutes(10 * k);
                // The report shows the fourth level column (60 + k) for sound and the fifth (30 +
                // k) for vibration, matching the L05 and Lv10 headings.
                ds.TSOUON_OP.AddTSOUON_OPRow(so, t, 70, 50, 90, 60 + k, 59, 55, 51, 50);
                ds.TSHINDOU_OP.AddTSHINDOU_OPRow(sh, t, 40, 30, 50, 45, 30 + k, 35, 31, 30);
            }
            ds.TSOUON_OP.WriteXml(Path.Combine(folder, "SO_24060301.xml"));
            ds.TSHINDOU_OP.WriteXml(Path.Combine(folder, "SH_24060301.xml"));

            using (PrintFormMin form = new PrintFormMin())
            {
                string shown;
                ReportDocument report = Print(form, out shown);
                DaylyMinRepDataSet rep = (DaylyMinRepDataSet)report.DataSource;

                // 00:00〜24:00 の24行。8時台と9時台に、騒音は L05、振動は L10 の10分値が6つずつ
                Assert.Equal(24, rep.DaylyMins.Count);
                DaylyMinRepDataSet.DaylyMinsRow row = rep.DaylyMins[8];
                Assert.Equal(Day.AddHours(8), row.StartTime);
                Assert.Equal(new[] { 60m, 61m, 62m, 63m, 64m, 65m }, new[] { row.So1, row.So2, row.So3, row.So4, row.So5, row.So6 });
                Assert.Equal(new[] { 30m, 31m, 32m, 33m, 34m, 35m }, new[] { row.Sh1, row.Sh2, row.Sh3, row.Sh4, row.Sh5, row.Sh6 });
                // Hour 9's last slot is k = 11, and 60 + 11 = 71.
                Assert.Equal(71m, rep.DaylyMins[9].So6);
                Assert.True(rep.DaylyMins[7].IsSo1Null());
                Assert.Equal("C", rep.HeaderInfo[0].SoStatusA);
                Assert.Equal("Zのみ", rep.HeaderInfo[0].ShStatusB);
                // 8:00 の棒(60dB は y=80 から下)
                Assert.Equal(Color.SeaGreen.ToArgb(), Pixel(rep.GraphImg[0].SoGraph, 8 * 30 + 2, 130).ToArgb());
                Assert.Equal(Color.White.ToArgb(), Pixel(rep.GraphImg[0].SoGraph, 10 * 30 + 2, 130).ToArgb());

                Assert.Equal("A / p1", Text(report, "txtGenbaName"));
                Assert.Equal("L05", Text(report, "txtSoLv"));
                Assert.Equal("Lv10", Text(report, "txtShLv"));
                Assert.Contains("日報", shown);

                // 開始だけを 08:00 に変えると、終わりの一覧は 09:00〜24:00 になり 24:00 のまま
                TestEnv.Field<ComboBox>(form, "cmbTimeSt").SelectedIndex = 8;
                rep = (DaylyMinRepDataSet)Print(form, out shown).DataSource;
                // With the start at 08:00 the table has 16 rows, one for each hour from 08:00 to
                // 23:00. Its first row is the 8:00 hour.
                Assert.Equal(16, rep.DaylyMins.Count);
                Assert.Equal(60m, rep.DaylyMins[0].So1);
                form.Close();
            }
        }

        [Fact]
        public void HourReportHasHourlyLevelsAndBarsOnlyInTheChosenHours()
        {
            // 08:00 から 20:57 まで3分おき(1時間20件、60.0〜79.0dB)、騒音計11と振動計20
            MomentTests.Logs(Day.AddHours(8), 260, 180, 11, 5, 20, 0x0D);
            using (PrintFormHour form = new PrintFormHour())
            {
                form.Show();
                Application.DoEvents();
                foreach (string group in new[] { "groupSouonView", "groupShindouView" })
                {
                    // Every statistic checkbox in both groups is ticked, so all eight columns are
                    // filled.
                    foreach (CheckBox chk in TestEnv.Field<GroupBox>(form, group).Controls)
                    {
                        chk.Checked = true;
                    }
                }
                // 08:00〜17:00 を選ぶ(Mono ではキーボードでの選択と同じく SelectedIndexChanged だけが起きる)
                TestEnv.Field<ComboBox>(form, "cmbTimeSt").SelectedIndex = 8;
                // Index 8 of the end list selects 17:00, so the report covers the hours from 8 to
                // 16.
                TestEnv.Field<ComboBox>(form, "cmbTimeEd").SelectedIndex = 8;

                string shown;
                ReportDocument report = Print(form, out shown);
                DaylyRepDataSet rep = (DaylyRepDataSet)report.DataSource;

                // 8時〜16時の9行。各時 Leq, Lmin, Lmax, L05, L10, L50, L90, L95
                Assert.Equal(9, rep.Daylys.Count);
                // Sound and vibration expect the same values because both meters were logged with
                // the same Level series.
                decimal[] levels = { 72.8m, 60m, 79m, 78m, 77m, 69m, 61m, 60m };
                foreach (DaylyRepDataSet.DaylysRow row in new[] { rep.Daylys[0], rep.Daylys[8] })
                {
                    Assert.Equal(levels, new[] { row.So1, row.So2, row.So3, row.So4, row.So5, row.So6, row.So7, row.So8 });
                    Assert.Equal(levels, new[] { row.Sh1, row.Sh2, row.Sh3, row.Sh4, row.Sh5, row.Sh6, row.Sh7, row.Sh8 });
                }
                Assert.Equal(Day.AddHours(16), rep.Daylys[8].StartTime);
                Assert.Equal("Slow", rep.HeaderInfo[0].SoStatusB);
                Assert.Equal("Lva", rep.HeaderInfo[0].ShStatusA);

                // 棒は1時間30px。16時台まであり、データのある17時以降には描かない
                foreach (byte[] graph in new[] { rep.GraphImg[0].SoGraph, rep.GraphImg[0].ShGraph })
                {
                    // x = hour × 30 + 15 is the middle of an hour's bar. Hours 17 and 20 have
                    // readings but lie outside the chosen span, so they stay white.
                    Assert.Equal(Color.SeaGreen.ToArgb(), Pixel(graph, 8 * 30 + 15, 130).ToArgb());
                    Assert.Equal(Color.SeaGreen.ToArgb(), Pixel(graph, 16 * 30 + 15, 130).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), Pixel(graph, 17 * 30 + 15, 130).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), Pixel(graph, 20 * 30 + 15, 130).ToArgb());
                }

                Assert.Equal("Leq", Text(report, "txtSo1"));
                Assert.Equal("Lv95", Text(report, "txtSh8"));
                Assert.Equal("（L05）", Text(report, "txtSoGraphType"));
                Assert.Contains("txtGenbaName: A / p1", shown);
                form.Close();
            }
        }

        [Fact]
        public void HourReportOfADayWithOnlyVibrationReadingsFillsTheVibrationHalf()
        {
            // 08:00 から 08:57 まで3分おき(60.0〜79.0dB)、振動計20だけ
            MomentTests.Logs(Day.AddHours(8), 20, 180, 20, 0x0D);
            using (PrintFormHour form = new PrintFormHour())
            {
                form.Show();
                Application.DoEvents();
                // Only the Leq and Lveq boxes are ticked, so column 1 is the one checked here.
                TestEnv.Field<CheckBox>(form, "chkLeq").Checked = true;
                TestEnv.Field<CheckBox>(form, "chkZLveq").Checked = true;

                string shown;
                DaylyRepDataSet rep = (DaylyRepDataSet)Print(form, out shown).DataSource;

                // 8時台は振動の Lveq だけ、騒音は空
                Assert.Equal(72.8m, rep.Daylys[8].Sh1);
                // With no sound meter in the log, the sound cells stay null while the vibration
                // half is still filled.
                Assert.True(rep.Daylys[8].IsSo1Null());
                Assert.Equal("Lva", rep.HeaderInfo[0].ShStatusA);
                Assert.Equal(Color.SeaGreen.ToArgb(), Pixel(rep.GraphImg[0].ShGraph, 8 * 30 + 15, 130).ToArgb());
                form.Close();
            }
        }
    }
}
