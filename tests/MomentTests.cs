/*
 * Builds one day of binary meter logs for a single point and checks what the instantaneous-value
 * forms derive from them: the per-column maximum and minimum graph rows, the cursor labels and
 * detail grid, zoom and paging, the CSV export and the print data set. Logs is the shared fixture,
 * also used by PrintFormTests. It starts a fresh environment and sets DefLocation and SelectDay,
 * so each test calls it before creating its form. Form internals are reached by member name
 * through TestEnv, so these tests depend on those names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    /// <summary>
    /// 瞬時値画面(MomentSoForm / MomentShForm): 1日のログの読み込み、グラフの列、CSV、印刷
    /// </summary>
    public class MomentTests
    {
        /// <summary>
        /// Shared with PrintFormTests, so both files write and read logs for the same day.
        /// </summary>
        internal static readonly DateTime Day = new DateTime(2024, 6, 3);

        /// <summary>
        /// 測定点 "A / p1" を作り、Log/yyMMdd01.eld に各計器(id, status の組)のヘッダと、start から
        /// step 秒おきに count 件のデータ(値は Level(i))を書き、DataList.xml に載せる
        /// </summary>
        internal static void Logs(DateTime start, int count, int step, params int[] idStatus)
        {
            TestEnv.Start();
            string folder = TestEnv.AddPoint("A", "p1");
            ConfigClass.DefLocation = "A / p1";
            ConfigClass.SelectDay = start.Date;
            // The log file name is the day as yyMMdd followed by 01. The same name is recorded in
            // DataList.xml below, which lists the point's log files.
            string name = start.ToString("yyMMdd") + "01.eld";
            using (FileStream fs = File.Create(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "Log")).FullName, name)))
            {
                // Pass i = -1 writes the header record (type 0x01) at start, carrying each meter's
                // status with value 0. Passes 0 to count-1 write readings (type 0x21) at start + i
                // × step with status 0. Example: step 180 and i = 20 give start + 1 h.
                for (int i = -1; i < count; i++)
                {
                    int[][] blocks = new int[idStatus.Length / 2][];
                    for (int k = 0; k < blocks.Length; k++)
                    {
                        blocks[k] = TestEnv.Block(idStatus[k * 2], i < 0 ? idStatus[k * 2 + 1] : 0, i < 0 ? 0 : Level(i));
                    }
                    // Each record goes to the file as 34 bytes.
                    fs.Write(TestEnv.Record(i < 0 ? (byte)0x01 : (byte)0x21, start.AddSeconds(Math.Max(i, 0) * step), blocks), 0, 34);
                }
            }
            EBH2LNVDataSet.TDATALISTDataTable list = new EBH2LNVDataSet().TDATALIST;
            list.AddTDATALISTRow(name);
            list.WriteXml(Path.Combine(folder, "DataList.xml"));
        }

        /// <summary>
        /// i 件目の値(0.1dB単位): 60.0, 61.0, ... 79.0 を繰り返す
        /// </summary>
        private static int Level(int i)
        {
            // Example: i = 25 gives 600 + 5 × 10 = 650, that is 65.0 dB. Any run of 20 consecutive
            // readings covers all twenty levels once.
            return 600 + i % 20 * 10;
        }

        /// <summary>
        /// グラフの列 i の Max / Min / StTime
        /// </summary>
        private static object Col(Form form, int i, string member)
        {
            // _yPoints is read as an untyped Array and the member by reflection, so a renamed
            // property fails here only at run time.
            object col = TestEnv.Field<Array>(form, "_yPoints").GetValue(i);
            return col.GetType().GetProperty(member).GetValue(col, null);
        }

        private static void Click(Form form, string handler)
        {
            TestEnv.Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// カーソル線を列 x へ: クリックで固定を外し、マウスを動かし、止まった後のタイマーで詳細を表示する
        /// </summary>
        private static void Cursor(Form form, int x)
        {
            TestEnv.Call(form, "pnlGraph_MouseClick", form, new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0));
            TestEnv.Call(form, "pnlGraph_MouseMove", form, new MouseEventArgs(MouseButtons.None, 0, x, 10, 0));
            Click(form, "timer1_Tick");
        }

        [Theory]
        [InlineData(typeof(MomentSoForm), 11, 5, "C特性", "Slow")]
        [InlineData(typeof(MomentShForm), 20, 0x0D, "Lva", "Zのみ")]
        public void SiteLogsFillTheGraphInEveryMode(Type type, int id, int status, string statusA, string statusB)
        {
            // 10:00:00 から 10:09:59 まで毎秒 60.0〜79.0 dB
            Logs(Day.AddHours(10), 600, 1, id, status);
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                form.Show();
                Application.DoEvents();
                Assert.True(TestEnv.Field<Button>(form, "btnPrint").Enabled);

                // 24時間: 1列144秒、10:00:00 は列250で、その144件の最大79.0dB(y=153)と最小60.0dB(y=210)
                Assert.Equal(Day.AddHours(10), Col(form, 250, "StTime"));
                Assert.Equal(153, Col(form, 250, "Max"));
                Assert.Equal(210, Col(form, 250, "Min"));
                Assert.Equal(-1, Col(form, 249, "Max"));
                Assert.Equal(-1, Col(form, 255, "Max"));

                // カーソルを列250へ: その列の時刻と計器の設定
                Cursor(form, 250);
                Assert.Equal("10:00:00", TestEnv.Field<Label>(form, "labStTime").Text);
                // The end label is the last second of the 144-second column, 10:00:00 + 143 s.
                Assert.Equal("10:02:23", TestEnv.Field<Label>(form, "labEdTime").Text);
                Assert.Equal(statusA, TestEnv.Field<Label>(form, "labStatusA").Text);
                Assert.Equal(statusB, TestEnv.Field<Label>(form, "labStatusB").Text);
                Assert.Equal(Day.AddHours(10).ToString("F"), TestEnv.Field<Label>(form, "labHedStartTime").Text);
                // The grid lists every reading of the cursor column, one row per second.
                Assert.Equal(144, TestEnv.Field<DataGridView>(form, "dataGridView1").Rows.Count);

                // 1時間: カーソルの時刻を中心に 09:30:00〜10:29:59、1列6秒。列300は 60.0〜65.0dB
                Click(form, "btn1Hour_Click");
                Assert.Equal("9:30:00", TestEnv.Field<Label>(form, "labGpStTime").Text);
                // Column 300 is 09:30:00 + 300 × 6 s = 10:00:00, and its six readings run from
                // 60.0 to 65.0 dB, so Max is (130 − 65) × 3 = 195. Column 399 starts at 10:09:54
                // and still has data; column 400 starts at 10:10:00 and has none.
                Assert.Equal(195, Col(form, 300, "Max"));
                Assert.Equal(210, Col(form, 300, "Min"));
                Assert.Equal(-1, Col(form, 299, "Max"));
                Assert.NotEqual(-1, Col(form, 399, "Max"));
                Assert.Equal(-1, Col(form, 400, "Max"));
                // The cursor column now spans only six seconds, 10:00:00 to 10:00:05.
                Assert.Equal("10:00:05", TestEnv.Field<Label>(form, "labEdTime").Text);

                // 次へで1時間先(データなし)、前へで戻る
                Click(form, "btnNext_Click");
                Assert.Equal("10:30:00", TestEnv.Field<Label>(form, "labGpStTime").Text);
                Assert.Equal(-1, Col(form, 0, "Max"));
                // A page without data clears the meter status label.
                Assert.Equal("", TestEnv.Field<Label>(form, "labStatusA").Text);
                Click(form, "btnPrev_Click");
                Assert.Equal(195, Col(form, 300, "Max"));

                // 5分: 09:57:30〜10:02:29 の1秒1列、列150が 10:00:00 の 60.0dB
                Click(form, "btn5Mins_Click");
                Assert.Equal("9:57:30", TestEnv.Field<Label>(form, "labGpStTime").Text);
                Assert.Equal(-1, Col(form, 149, "Max"));
                Assert.Equal(210, Col(form, 150, "Max"));
                // Column 151 holds 61.0 dB, giving (130 − 61) × 3 = 207.
                Assert.Equal(207, Col(form, 151, "Max"));
                Assert.Equal("10:00:00", TestEnv.Field<Label>(form, "labStTime").Text);
                // A one-second column holds a single reading.
                Assert.Equal(1, TestEnv.Field<DataGridView>(form, "dataGridView1").Rows.Count);

                // Returning to 24 hours rebuilds the first set of columns.
                Click(form, "btn24Hour_Click");
                Assert.Equal(153, Col(form, 250, "Max"));
                form.Close();
            }
        }

        [Theory]
        [InlineData(typeof(MomentSoForm), 11)]
        [InlineData(typeof(MomentShForm), 20)]
        public void AColumnWhoseReadingsShareOnePixelIsDrawn(Type type, int id)
        {
            // 10:00:00 の 60.0 dB だけ: 列250の最大と最小は同じ y=210
            Logs(Day.AddHours(10), 1, 1, id, 0);
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                form.Show();
                Application.DoEvents();
                // A single reading makes Max equal Min. The blue pixel at (250, 210) shows that
                // such a zero-height column is still drawn.
                Assert.Equal(210, Col(form, 250, "Max"));
                Assert.Equal(210, Col(form, 250, "Min"));
                Assert.Equal(Color.Blue.ToArgb(), TestEnv.Field<Bitmap>(form, "_graphBmp").GetPixel(250, 210).ToArgb());
                form.Close();
            }
        }

        [Fact]
        public void CsvHoldsTheShownSpanInShiftJis()
        {
            Logs(Day.AddHours(10), 600, 1, 11, 0);
            string path = Path.Combine(ConfigClass.SaveFolder, "out.csv");
            using (MomentSoForm form = new MomentSoForm())
            {
                form.Show();
                Application.DoEvents();
                Cursor(form, 250);
                Click(form, "btn5Mins_Click");
                TestEnv.Call(form, "OutputCSV", path);
                form.Close();
            }
            Encoding sjis = Encoding.GetEncoding("Shift_JIS");
            string[] lines = File.ReadAllLines(path, sjis);
            // Shift_JIS encodes the four header characters as two bytes each, so the first eight
            // bytes match and no byte-order mark comes before them.
            Assert.Equal(sjis.GetBytes("測定時間"), File.ReadAllBytes(path).Take(8));
            // 5分表示 09:57:30〜10:02:29 のうち 10:00:00 からの150秒分
            Assert.Equal(151, lines.Length);
            Assert.Equal("測定時間,測定値,オーバー,アンダー", lines[0]);
            Assert.Equal(Day.AddHours(10).ToString("F") + ",60.0,0,0", lines[1]);
            // The last data line is i = 149, and 149 mod 20 = 9 gives 69.0 dB. The trailing 0,0
            // are the over and under flags of a status-0 reading.
            Assert.Equal(Day.AddHours(10).AddSeconds(149).ToString("F") + ",69.0,0,0", lines[150]);
        }

        [Fact]
        public void PrintGetsTheCursorRowsAndTheGraph()
        {
            Logs(Day.AddHours(10), 600, 1, 11, 5);
            using (MomentSoForm form = new MomentSoForm())
            {
                form.Show();
                Application.DoEvents();
                Cursor(form, 250);

                // btnPrint_Click の使用許可確認の後の処理
                Report.RepMomentSo report = new Report.RepMomentSo();
                // The readings and the graph image go into dsPrint before SetDataSource binds it.
                // RepHeaderText then writes the text objects of the bound report.
                EBH2LNVDataSet dsPrint = TestEnv.Field<EBH2LNVDataSet>(form, "dsPrint");
                TestEnv.Call(form, "RepDataSet");
                using (Bitmap bmp = new Bitmap(601, 241))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // _graphRect selects the region of _graphBmp copied to the origin of the
                        // 601 × 241 image. GraphCurrLine then draws the cursor line over it.
                        g.DrawImage(TestEnv.Field<Bitmap>(form, "_graphBmp"), 0, 0, TestEnv.Field<Rectangle>(form, "_graphRect"), GraphicsUnit.Pixel);
                        TestEnv.Call(form, "GraphCurrLine", g);
                    }
                    // カーソル線は棒の上下、棒(153〜210、表示は y-90)は青
                    Assert.Equal(Color.LightBlue.ToArgb(), bmp.GetPixel(250, 10).ToArgb());
                    // The bar spans 153 − 90 = 63 to 210 − 90 = 120, so y = 100 is bar blue. y =
                    // 10 and y = 230 show only the light-blue cursor line.
                    Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(250, 100).ToArgb());
                    Assert.Equal(Color.LightBlue.ToArgb(), bmp.GetPixel(250, 230).ToArgb());
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                        dsPrint.GraphImg.AddGraphImgRow(ms.ToArray());
                    }
                }
                report.SetDataSource(dsPrint);
                TestEnv.Call(form, "RepHeaderText", report);

                // カーソルの列 10:00:00〜10:02:23 の144件
                Assert.Equal(144, dsPrint.TSOUON.Count);
                Assert.Equal(Day.AddHours(10), dsPrint.TSOUON[0].SouonTime);
                Assert.Equal(60.0m, dsPrint.TSOUON[0].SouonData);
                ReportObjects texts = report.ReportDefinition.ReportObjects;
                Assert.Equal(Day.ToString("D"), ((TextObject)texts["txtDays"]).Text);
                Assert.Equal("C特性", ((TextObject)texts["txtStatusA"]).Text);
                Assert.Equal("20", ((TextObject)texts["txtLev1"]).Text);
                Assert.Equal("23:59:59", ((TextObject)texts["txtEdTime"]).Text);

                // The preview is answered with OK. Its displayed text is joined so the tab name, a
                // header field and the graph table can be searched for.
                string shown = string.Join("\n", TestEnv.Answering(() =>
                {
                    using (PreviewForm dlg = new PreviewForm())
                    {
                        dlg.ReportSource = report;
                        dlg.TabName = "騒音データ[瞬時値]";
                        dlg.ShowDialog();
                    }
                }, DialogResult.OK));
                Assert.Contains("騒音データ[瞬時値]", shown);
                Assert.Contains("txtStatusB: Slow", shown);
                Assert.Contains("GraphImg", shown);
                form.Close();
            }
        }
    }
}
