/*
 * Import tests that write built 34-byte logger records into temp folders and run the import form's
 * private DataInport on them, answering the message boxes it raises. They then read back what it
 * writes under the measuring point: the log copies, DataList.xml, Header.xml and the per-day SO_
 * and SH_ summaries. The first test also opens the print form and the instantaneous noise form on
 * the result. The others cover re-import prompts, deletion of source files, warnings and the
 * progress window's lifetime.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using Xunit;

namespace IXVERIO.Tests
{
    public class InportTests
    {
        /// <summary>
        /// The tests name their log files after these days, as 240601.eld and 240602.eld.
        /// </summary>
        static readonly DateTime Day1 = new DateTime(2024, 6, 1);
        static readonly DateTime Day2 = new DateTime(2024, 6, 2);

        /// <summary>
        /// Runs an action and answers each message box that opens, on whichever thread, with the
        /// next result; returns "title|text" of each. TestEnv.Answering cannot do this: its timer
        /// runs on the UI thread, which waits inside Invoke while the duplicate prompt is open on
        /// the progress window's thread. So this polls Application.OpenForms from its own thread
        /// and answers through the box's own thread (BeginInvoke).
        /// </summary>
        static List<string> Answer(Action action, params DialogResult[] answers)
        {
            // Locked on add, because the poller thread fills this list while the action runs on
            // the calling thread.
            var texts = new List<string>();
            bool done = false;
            Thread poll = new Thread(() =>
            {
                // A box stays in OpenForms until it has closed, so remembering the last one
                // answered keeps the same box from getting two answers.
                Form last = null;
                while (!done)
                {
                    Thread.Sleep(100);
                    try
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            // The progress window is passed over, and polling stops giving answers
                            // once they run out.
                            if (f != last && f.Modal && f.Visible && !(f is InProgressForm) && texts.Count < answers.Length)
                            {
                                last = f;
                                // The private field is read by reflection when the form has one;
                                // otherwise the text part is left empty.
                                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                DialogResult r = answers[texts.Count];
                                lock (texts) texts.Add(f.Text + "|" + (text == null ? "" : text.GetValue(f)));
                                // Setting DialogResult on the box's own thread closes it with the
                                // chosen answer.
                                f.BeginInvoke((MethodInvoker)(() => f.DialogResult = r));
                                // Goes back to sleep after each answer, so at most one box is
                                // answered per pass.
                                break;
                            }
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // the list changed while it was read: look again
                    }
                }
            });
            // A background thread cannot keep the test process alive.
            poll.IsBackground = true;
            poll.Start();
            try
            {
                action();
            }
            finally
            {
                // Runs in finally, so the poller stops and is joined even if the action throws.
                done = true;
                poll.Join();
            }
            return texts;
        }

        static void Eld(string path, params byte[][] records)
        {
            // Records are written back to back with nothing between them, matching the reader's
            // 34-byte steps.
            File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());
        }

        static byte[] Data(DateTime time, params int[][] blocks)
        {
            // 0x21 is the data record type that LogEnzanClass reads.
            return TestEnv.Record(0x21, time, blocks);
        }

        static string SdFolder()
        {
            // A random name gives every test its own empty source folder.
            string sd = Path.Combine(Path.GetTempPath(), "ixverio-sd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sd);
            return sd;
        }

        static List<string> Import(InportForm form, params DialogResult[] answers)
        {
            // DataInport is private, so it is called by name, and its message boxes are answered
            // in the given order.
            return Answer(() => TestEnv.Call(form, "DataInport"), answers);
        }

        static List<T> Read<T>(string path, Func<EBH2LNVDataSet, System.Data.DataTable> table)
        {
            // A fresh dataset supplies the table schema, so ReadXml fills typed rows.
            System.Data.DataTable t = table(new EBH2LNVDataSet());
            t.ReadXml(path);
            return t.Rows.Cast<T>().ToList();
        }

        [Fact]
        public void ImportWritesLogListHeaderAndTenMinuteFilesThatTheViewsRead()
        {
            TestEnv.Start();
            string point = TestEnv.AddPoint("現場A", "地点1");
            string sd = SdFolder();
            var day1 = new List<byte[]>();
            // H1 (ids 1, 2): noise status 5 = C / Slow, vibration status 1 = Lva / X/Y/Z
            day1.Add(TestEnv.Record(0x01, Day1.AddHours(10), TestEnv.Block(11, 5, 0), TestEnv.Block(21, 1, 0)));
            // out of time order in the file: 10:15, then the 10:00 slot
            day1.Add(Data(Day1.AddMinutes(615), TestEnv.Block(11, 0, 700)));
            // 21 readings 20 s apart, from 10:00:00 to 10:06:40. Noise runs from 50.0 to 70.0 in
            // steps of 1.0, and vibration from 40.0 to 50.0 in steps of 0.5.
            for (int i = 0; i <= 20; i++)
            {
                day1.Add(Data(Day1.AddHours(10).AddSeconds(i * 20), TestEnv.Block(11, 0, 500 + i * 10), TestEnv.Block(21, 0, 400 + i * 5)));
            }
            // H2 (id 3): noise A / Fast; the 10:10 slot starts with its reading
            day1.Add(TestEnv.Record(0x01, Day1.AddMinutes(610), TestEnv.Block(11, 0, 0)));
            day1.Add(Data(Day1.AddMinutes(610), TestEnv.Block(11, 0, 600)));
            // Flipping byte 31 breaks the checksum, so this 99.9 reading has to be dropped.
            byte[] bad = Data(Day1.AddMinutes(612), TestEnv.Block(11, 0, 999));
            bad[31] ^= 0xFF;
            day1.Add(bad);
            // Has the same time as the first 10:15 record, so only one of the two may count.
            day1.Add(Data(Day1.AddMinutes(615), TestEnv.Block(11, 0, 700)));
            Eld(Path.Combine(sd, "240601.eld"), day1.ToArray());
            // Day 2 has a header with noise status 2 (flat, Fast) and one 55.5 reading at 09:05,
            // which falls in the 09:00 slot.
            Eld(Path.Combine(sd, "240602.eld"), TestEnv.Record(0x01, Day2.AddHours(9), TestEnv.Block(11, 2, 0)),
                Data(Day2.AddMinutes(545), TestEnv.Block(11, 0, 555)));

            // FirstStart is called by name and leaves an InportForm as the main form.
            TestEnv.CallProgram("FirstStart");
            using (InportForm form = (InportForm)ConfigClass.MainAppContext.MainForm)
            {
                form.Show();
                Application.DoEvents();
                Assert.StartsWith("騒音振動日報 for SDカード　[データ取り込み]　Ver.", form.Text);
                TestEnv.Field<TextBox>(form, "txtFolder").Text = sd;
                // Picks the first point in the list, which is the one added above.
                TestEnv.Field<ComboBox>(form, "cmbLocations").SelectedIndex = 0;
                var texts = Import(form, DialogResult.OK);
                Assert.Equal(new[] { "データ取り込み|2件のファイルを取り込みました。" }, texts);
            }

            foreach (string name in new[] { "240601.eld", "240602.eld" })
            {
                // Each imported log is copied byte for byte into the point's Log folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(sd, name)), File.ReadAllBytes(Path.Combine(point, "Log", name)));
            }
            Assert.Equal(new[] { "240601.eld", "240602.eld" },
                Read<EBH2LNVDataSet.TDATALISTRow>(Path.Combine(point, "DataList.xml"), d => d.TDATALIST).Select(r => r.FileName));
            var header = Read<EBH2LNVDataSet.THEADERRow>(Path.Combine(point, "Header.xml"), d => d.THEADER);
            // IDs 1 and 2 come from H1's noise and vibration blocks, 3 from H2 and 4 from day 2.
            // The statuses follow HeaderRecord's mapping; for example, noise status 5 gives 01 and
            // 1.
            Assert.Equal(new[] { "1 11 01 1 240601.eld", "2 21 01 00 240601.eld", "3 11 00 0 240601.eld", "4 11 10 0 240602.eld" },
                header.Select(h => h.HeaderID + " " + h.KizaiID + " " + h.StatusA + " " + h.StatusB + " " + h.FileName));
            Assert.Equal(Day1.AddHours(10), header[0].HeaderTime);

            Func<EBH2LNVDataSet.TSOUON_OPRow, string> so = r => string.Join(" ", r.HeaderID, r.StartTime.ToString("HH:mm"),
                r.OpLeq, r.OpLMin, r.OpLMax, r.OpL05, r.OpL10, r.OpL50, r.OpL90, r.OpL95);
            // 10:00: 50.0 … 70.0 (21 readings); 10:10: 60.0 and 70.0 (bad record and repeated time left out)
            Assert.Equal(new[] { "1 10:00 63.6 50 70 69 68 60 52 51", "3 10:10 67.4 60 70 70 70 60 60 60" },
                Read<EBH2LNVDataSet.TSOUON_OPRow>(Path.Combine(point, "SO_240601.xml"), d => d.TSOUON_OP).Select(so));
            var sh = Read<EBH2LNVDataSet.TSHINDOU_OPRow>(Path.Combine(point, "SH_240601.xml"), d => d.TSHINDOU_OP).Single();
            // Vibration on day 1 fills only the 10:00 slot. L10 is the third highest of 40.0-50.0,
            // which is 49.
            Assert.Equal("2 10:00 46 40 50 49", string.Join(" ", sh.HeaderID, sh.StartTime.ToString("HH:mm"), sh.OpLeq, sh.OpLMin, sh.OpLMax, sh.OpL10));
            // A single 55.5 reading makes Leq, the maximum and L95 all 55.5, and the slot takes
            // HeaderID 4 from day 2's header.
            Assert.Equal("4 09:00 55.5 55.5 55.5", string.Join(" ", Read<EBH2LNVDataSet.TSOUON_OPRow>(Path.Combine(point, "SO_240602.xml"), d => d.TSOUON_OP)
                .Select(r => r.HeaderID + " " + r.StartTime.ToString("HH:mm") + " " + r.OpLeq + " " + r.OpLMax + " " + r.OpL95)));
            // Day 2 has no vibration data, so no SH_ file is written.
            Assert.False(File.Exists(Path.Combine(point, "SH_240602.xml")));
            // With the delete flag off, the source log stays.
            Assert.True(File.Exists(Path.Combine(sd, "240601.eld")));

            ConfigClass.SelectDay = Day1;
            using (PrintFormMin pf = new PrintFormMin())
            {
                pf.Show();
                Application.DoEvents();
                // The form's private loading steps are called by name, in this order.
                TestEnv.Call(pf, "DataNamesList");
                TestEnv.Call(pf, "TimeAreaAddTable");
                TestEnv.Call(pf, "EnzanXmlLoad");
                var rep = TestEnv.Field<DaylyMinRepDataSet>(pf, "dsDaylyMinRep");
                var hour = rep.DaylyMins.Rows.Cast<DaylyMinRepDataSet.DaylyMinsRow>().Single(r => r.StartTime == Day1.AddHours(10));
                // the combos show L05 for noise and L10 for vibration
                Assert.Equal("69 70 49", hour.So1 + " " + hour.So2 + " " + hour.Sh1);
                Assert.Equal("C Slow Lva X/Y/Z", string.Join(" ", rep.HeaderInfo[0].SoStatusA, rep.HeaderInfo[0].SoStatusB, rep.HeaderInfo[0].ShStatusA, rep.HeaderInfo[0].ShStatusB));
            }
            using (MomentSoForm ms = new MomentSoForm())
            {
                ms.Show();
                Application.DoEvents();
                Assert.Equal(new[] { Day1, Day2 }, TestEnv.Field<List<DateTime>>(ms, "_dataListDays"));
                // 23 is the number of distinct noise reading times on day 1: 21 from the loop plus
                // 10:10 and 10:15.
                Assert.Equal(23, TestEnv.Field<EBH2LNVDataSet>(ms, "dsEBH2LNV").TSOUON.Count);
            }
        }

        [Fact]
        public void ReimportAskedYesOverwritesCancelStopsNoLeavesAndDeleteFlagRemovesImportedSources()
        {
            TestEnv.Start();
            string point = TestEnv.AddPoint("現場A", "地点1");
            // With a default location set, this test selects nothing in the combo before
            // importing.
            ConfigClass.DefLocation = "現場A / 地点1";
            string sd = SdFolder();
            string[] src = new[] { "240601.eld", "240602.eld", "240603.eld" }.Select(n => Path.Combine(sd, n)).ToArray();
            string[] log = new[] { "240601.eld", "240602.eld", "240603.eld" }.Select(n => Path.Combine(point, "Log", n)).ToArray();
            // One header record per day, each with a single noise block at status 0.
            byte[] h1 = TestEnv.Record(0x01, Day1.AddHours(10), TestEnv.Block(11, 0, 0));
            byte[] h2 = TestEnv.Record(0x01, Day2.AddHours(10), TestEnv.Block(11, 0, 0));
            Eld(src[0], h1, Data(Day1.AddHours(10), TestEnv.Block(11, 0, 600)));
            Eld(src[1], h2, Data(Day2.AddHours(10), TestEnv.Block(11, 0, 600)));
            using (InportForm form = new InportForm())
            {
                form.Show();
                Application.DoEvents();
                TestEnv.Field<TextBox>(form, "txtFolder").Text = sd;
                // The first import of two new files raises only the completion message.
                Assert.Single(Import(form, DialogResult.OK));
                byte[] old2 = File.ReadAllBytes(log[1]);

                // both sources change and a third day appears; the delete flag is on
                Eld(src[0], h1, Data(Day1.AddHours(10), TestEnv.Block(11, 0, 600)), Data(Day1.AddHours(11), TestEnv.Block(11, 0, 650)));
                Eld(src[1], h2, Data(Day2.AddHours(11), TestEnv.Block(11, 0, 600)));
                Eld(src[2], TestEnv.Record(0x01, Day2.AddDays(1), TestEnv.Block(11, 0, 0)), Data(Day2.AddDays(1), TestEnv.Block(11, 0, 600)));
                ConfigClass.InportDelFlag = true;
                // Answers in order: Yes to re-import 240601, Cancel at the 240602 prompt, then OK
                // to the completion message.
                var texts = Import(form, DialogResult.Yes, DialogResult.Cancel, DialogResult.OK);
                Assert.Equal(3, texts.Count);
                Assert.StartsWith("重複ファイルの確認|すでに取り込まれているファイルです。", texts[0]);
                Assert.Equal("データ取り込み|1件のファイルを取り込みました。", texts[2]);
                Assert.Equal(File.ReadAllBytes(src[0]), File.ReadAllBytes(log[0]));
                // the day's file is written again from all its logs, not appended to
                Assert.Equal(2, Read<EBH2LNVDataSet.TSOUON_OPRow>(Path.Combine(point, "SO_240601.xml"), d => d.TSOUON_OP).Count);
                // 240602 was cancelled and 240603 was never reached, so both keep their earlier
                // state.
                Assert.Equal(old2, File.ReadAllBytes(log[1]));
                Assert.False(File.Exists(log[2]));
                // cancelled: nothing is deleted
                Assert.True(src.All(File.Exists));

                // No to both duplicates skips them, so only 240603 is imported. With the delete
                // flag on, only its source file is removed.
                texts = Import(form, DialogResult.No, DialogResult.No, DialogResult.OK);
                Assert.Equal("データ取り込み|1件のファイルを取り込みました。", texts[2]);
                Assert.Equal(old2, File.ReadAllBytes(log[1]));
                Assert.True(File.Exists(log[2]));
                Assert.Equal(new[] { true, true, false }, src.Select(File.Exists));
            }
            // Re-importing a file adds no second DataList entry.
            Assert.Equal(new[] { "240601.eld", "240602.eld", "240603.eld" },
                Read<EBH2LNVDataSet.TDATALISTRow>(Path.Combine(point, "DataList.xml"), d => d.TDATALIST).Select(r => r.FileName));
            // every import appends its headers with ids after those already in Header.xml
            var ids = Read<EBH2LNVDataSet.THEADERRow>(Path.Combine(point, "Header.xml"), d => d.THEADER).Select(h => h.HeaderID).ToList();
            // Four headers: two from the first import, one from re-importing 240601 and one from
            // 240603.
            Assert.Equal(4, ids.Count);
            Assert.Equal(ids.OrderBy(i => i).Distinct(), ids);
        }

        [Fact]
        public void NoPointMissingFolderOrNoLogFilesOnlyWarn()
        {
            TestEnv.Start();
            string point = TestEnv.AddPoint("現場A", "地点1");
            string sd = SdFolder();
            Eld(Path.Combine(sd, "240601.eld"), Data(Day1.AddHours(10), TestEnv.Block(11, 0, 600)));
            using (InportForm form = new InportForm())
            {
                form.Show();
                Application.DoEvents();
                TextBox txt = TestEnv.Field<TextBox>(form, "txtFolder");
                // All three attempts run inside one Answering call, and each raises one warning
                // that is answered OK.
                var texts = TestEnv.Answering(() =>
                {
                    // No point is selected yet, which raises the required-field warning.
                    txt.Text = sd;
                    TestEnv.Call(form, "DataInport");
                    TestEnv.Field<ComboBox>(form, "cmbLocations").SelectedIndex = 0;
                    // A folder that does not exist.
                    txt.Text = Path.Combine(sd, "none");
                    TestEnv.Call(form, "DataInport");
                    // A new, empty folder with no .eld files.
                    txt.Text = SdFolder();
                    TestEnv.Call(form, "DataInport");
                }, DialogResult.OK, DialogResult.OK, DialogResult.OK);
                Assert.Equal(new[] { "必須項目の確認|選択されていない項目があります。OK", "フォルダの確認|取り込み元のフォルダが見つかりません。OK",
                    "フォルダの確認|取り込むファイル(*.eld)がありません。OK" }, texts);
            }
            // None of the warning paths writes anything into the point folder.
            Assert.Empty(Directory.GetFileSystemEntries(point));
        }

        [Fact]
        public void ProgressWindowShownClosedThenDisposedAtTheEndOfUsing()
        {
            // 取り込みのように閉じた後も処理が続き、usingの終わりで破棄する
            using (InProgressDialog dlg = new InProgressDialog())
            {
                // The dialog gets a total of 1 and is closed before the using block disposes it.
                // The test passes as long as none of these steps throws.
                dlg.Show();
                dlg.AllProgressSetting(1);
                dlg.Close();
                Thread.Sleep(500);
            }
        }
    }
}
