/*
 * Tests the low-level rules the screens share by calling private methods by name: BinaryRead
 * decoding a binary log into THEADER and the reading tables, DataToPoint turning a level into a
 * graph row, and AssistClass pairing sites with points from GenbaList.xml. The same file and
 * levels are given to every form that carries the rule, so a difference in any one form shows up
 * as a failure for that form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    /// <summary>
    /// 画面の土台になる規則: ログのレコードの解読、レベルから画素への変換、現場と設定点の組
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void RecordsWithAGoodChecksumDecodeIntoHeadersAndReadings()
        {
            TestEnv.Start();
            DateTime t = new DateTime(2024, 6, 3, 23, 59, 58);
            // Flipping byte 31 spoils the checksum, so the 999 readings of this record never
            // appear among the rows.
            byte[] bad = TestEnv.Record(0x21, t, TestEnv.Block(11, 0, 999), TestEnv.Block(20, 0, 999));
            bad[31] ^= 0xFF;
            string file = Path.Combine(ConfigClass.SaveFolder, "24060301.eld");
            using (FileStream fs = File.Create(file))
            {
                foreach (byte[] rec in new[]
                {
                    // 騒音計 11 (Slow, C)・12 (Fast, 平たん)、振動計 20 (Zのみ, Lva)・21 (X/Y/Z, Lv)、範囲外の 9
                    TestEnv.Record(0x01, t, TestEnv.Block(11, 5, 0), TestEnv.Block(12, 2, 0), TestEnv.Block(20, 0x0D, 0), TestEnv.Block(21, 2, 0), TestEnv.Block(9, 0, 0)),
                    // 0.1dB単位、状態 3 はオーバーとアンダー両方
                    TestEnv.Record(0x21, t.AddSeconds(1), TestEnv.Block(11, 3, 654), TestEnv.Block(12, 0, 1000), TestEnv.Block(20, 1, 452), TestEnv.Block(21, 2, 300)),
                    bad,
                    TestEnv.Record(0x05, t, TestEnv.Block(11, 0, 999)),
                    new byte[20],
                })
                {
                    // The 0x05 record and the 20-byte tail add nothing either: each form ends with
                    // just two readings of its kind.
                    fs.Write(rec, 0, rec.Length);
                }
            }

            using (MomentSoForm so = new MomentSoForm())
            using (MomentShForm sh = new MomentShForm())
            using (PrintFormHour hour = new PrintFormHour())
            {
                foreach (Form form in new Form[] { so, sh, hour })
                {
                    // Each form keeps its own dsEBH2LNV, so the same file is read three times.
                    TestEnv.Call(form, "BinaryRead", file);
                }
                EBH2LNVDataSet dsSo = TestEnv.Field<EBH2LNVDataSet>(so, "dsEBH2LNV");
                // There is one header row per meter of the form's kind, in file order 11 then 12.
                // Meter 9 is dropped.
                Assert.Equal(new[] { "01/1", "10/0" }, Array.ConvertAll(dsSo.THEADER.Select(), r => r["StatusA"] + "/" + r["StatusB"]));
                Assert.Equal(t, dsSo.THEADER[0].HeaderTime);
                Assert.Equal(2, dsSo.TSOUON.Count);
                // Values are in tenths of a dB, so 654 gives 65.4 and 1000 gives 100.0. Each
                // reading takes the HeaderID of its own meter's header.
                Assert.Equal(65.4m, dsSo.TSOUON[0].SouonData);
                Assert.Equal(t.AddSeconds(1), dsSo.TSOUON[0].SouonTime);
                Assert.Equal(1, dsSo.TSOUON[0].OverFlag);
                Assert.Equal(1, dsSo.TSOUON[0].UnderFlag);
                Assert.Equal(dsSo.THEADER[0].HeaderID, dsSo.TSOUON[0].HeaderID);
                Assert.Equal(100.0m, dsSo.TSOUON[1].SouonData);
                Assert.Equal(dsSo.THEADER[1].HeaderID, dsSo.TSOUON[1].HeaderID);

                EBH2LNVDataSet dsSh = TestEnv.Field<EBH2LNVDataSet>(sh, "dsEBH2LNV");
                Assert.Equal(new[] { "01/11", "00/00" }, Array.ConvertAll(dsSh.THEADER.Select(), r => r["StatusA"] + "/" + r["StatusB"]));
                Assert.Equal(new[] { 45.2m, 30.0m }, new[] { dsSh.TSHINDOU[0].ShindouData, dsSh.TSHINDOU[1].ShindouData });
                // Status 1 sets only UnderFlag and status 2 only OverFlag, so bit 0 is under and
                // bit 1 is over; 3 sets both.
                Assert.Equal(new[] { 1, 0 }, new int[] { dsSh.TSHINDOU[0].UnderFlag, dsSh.TSHINDOU[0].OverFlag });
                Assert.Equal(new[] { 0, 1 }, new int[] { dsSh.TSHINDOU[1].UnderFlag, dsSh.TSHINDOU[1].OverFlag });

                // 1時間演算は騒音と振動の両方を読む
                EBH2LNVDataSet dsHour = TestEnv.Field<EBH2LNVDataSet>(hour, "dsEBH2LNV");
                // There are four headers, one for each of the two sound and two vibration meters.
                Assert.Equal(4, dsHour.THEADER.Count);
                Assert.Equal(new[] { 65.4m, 100.0m }, new[] { dsHour.TSOUON[0].SouonData, dsHour.TSOUON[1].SouonData });
                Assert.Equal(new[] { 45.2m, 30.0m }, new[] { dsHour.TSHINDOU[0].ShindouData, dsHour.TSHINDOU[1].ShindouData });
            }
        }

        [Fact]
        public void LevelsMapToGraphRows()
        {
            TestEnv.Start();
            using (MomentSoForm so = new MomentSoForm())
            using (MomentShForm sh = new MomentShForm())
            using (PrintFormMin min = new PrintFormMin())
            using (PrintFormHour hour = new PrintFormHour())
            {
                // 瞬時値: 130dB が y=0、0dB が y=390、1dB 3px、端数 0.3〜0.5 で1px、0.6〜0.8 で2px、0.9 で3px
                foreach (Form form in new Form[] { so, sh })
                {
                    // The expected rows equal (130 − level) × 3 rounded to the nearest pixel. For
                    // example, 64.1 gives 197.7, hence 198, and 65.2 and 65.4 give 194.4 and
                    // 193.8, both 194.
                    Assert.Equal(new[] { 0, 390, 210, 194, 194, 193, 198 }, Array.ConvertAll(new[] { 130m, 0m, 60m, 65.4m, 65.2m, 65.7m, 64.1m }, d => (int)TestEnv.Call(form, "DataToPoint", d)));
                }
                // 日報: 上限(100dB)が y=0 で 1dB 2px、端数 0.5 以上で1px、上限以上は 0
                foreach (Form form in new Form[] { min, hour })
                {
                    // Here the rows equal (100 − level) × 2 rounded, and any level at or above the
                    // top clamps to 0. For example, 65.3 gives 69.4, hence 69.
                    Assert.Equal(new[] { 0, 0, 160, 69, 80 }, Array.ConvertAll(new[] { 100m, 120m, 20m, 65.3m, 60m }, d => (int)TestEnv.Call(form, "DataToPoint", d)));
                    // 表示範囲 80dB まで
                    TestEnv.Field<ComboBox>(form, "cmbLevelRange").SelectedIndex = 0;
                    // With the top at 80 dB, (80 − 65.3) × 2 = 29.4, hence 29.
                    Assert.Equal(29, (int)TestEnv.Call(form, "DataToPoint", 65.3m));
                }
            }
        }

        [Fact]
        public void EachPointIsPairedWithItsOwnSite()
        {
            TestEnv.Start();
            // With no GenbaList.xml yet, the list is empty rather than an error.
            Assert.Empty(AssistClass.GetGenbaList());
            // The XML is a flat sequence, and each settiPoint belongs to the nearest genbaName
            // before it.
            File.WriteAllText(Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml"),
                "<GenbaList><genbaName>A</genbaName><settiPoint>p1</settiPoint><settiPoint>p2</settiPoint>" +
                "<genbaName>B</genbaName><settiPoint>q1</settiPoint></GenbaList>");
            string[] list = AssistClass.GetGenbaList();
            Assert.Equal(new[] { "A / p1", "A / p2", "B / q1" }, list);
            // GetDataPath maps "A / p2" to the folder A, then p2, under SaveFolder.
            Assert.Equal(Path.Combine(ConfigClass.SaveFolder, "A", "p2"), AssistClass.GetDataPath(list[1]));
        }
    }
}
