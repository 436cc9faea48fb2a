/*
 * Builds a printable daily report with hourly rows, each holding six 10-minute noise and vibration
 * values, and one bar-graph image per day for each measurement. Choosing a location sets
 * _basePath, loads Header.xml into THEADER and collects the days that have data files for the
 * calendar pop-ups. The print button runs DataNamesList, TimeAreaAddTable, EnzanXmlLoad and
 * RepHeaderText in that order, binds dsDaylyMinRep to the report and shows it in a preview.
 * EnzanXmlLoad reads each day's SO_ and SH_ files into dsEBH2LNV, deduplicates and sorts them, and
 * copies values into the DaylyMins, HeaderInfo and GraphImg rows keyed by a yyMMdd DaylyID. The
 * _soCount and _shCount cursors are reset once per print and only move forward, so both the
 * measurement rows and the DaylyMins rows must be in ascending time order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using IXVERIO.DataSet;
using IXVERIO.SubClass;
using IXVERIO.Report;

namespace IXVERIO
{
    /// <summary>
    /// 日報印刷／10分演算フォーム
    /// </summary>
    public class PrintFormMin : Form
    {
        #region フィールド
        /// <summary>
        /// データファイル格納フォルダパス
        /// </summary>
        private string _basePath = "";

        /// <summary>
        /// 時刻項目値配列
        /// </summary>
        private string[] _endTimesStr;

        /// <summary>
        /// 騒音測定データファイル名リスト
        /// </summary>
        private List<string> _soDataNames = new List<string>();

        /// <summary>
        /// 振動測定データファイル名リスト
        /// </summary>
        private List<string> _shDataNames = new List<string>();

        /// <summary>
        /// カレンダー色付け用リスト
        /// </summary>
        private List<DateTime> _dataListDays = new List<DateTime>();

        /// <summary>
        /// 騒音グラフ演算用カウンタ
        /// </summary>
        private int _soCount = 0;

        /// <summary>
        /// 振動グラフ演算用カウンタ
        /// </summary>
        private int _shCount = 0;

        /// <summary>
        /// 横破線ペン
        /// </summary>
        private Pen _basePen = new Pen(Color.Black, 1);

        /// <summary>
        /// グラフ基準時間配列
        /// </summary>
        private DateTime[] _baseTimes;

        /// <summary>
        /// 騒音値（Y軸）配列
        /// </summary>
        private int[] _ySouon = new int[144];

        /// <summary>
        /// 振動値（Y軸）配列
        /// </summary>
        private int[] _yShindou = new int[144];

        /// <summary>
        /// Ｘ軸配列
        /// </summary>
        private int[] _xPoints = new int[144];

        /// <summary>
        /// グラフの最大レンジ
        /// </summary>
        private decimal _rangeTop = 100.0M;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintFormMin()
        {
            InitializeComponent();
            // Dotted pen for the grid lines that GraphBaseLine draws over the bars.
            _basePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // The three fixed tables are built once per form: end-time labels for cmbTimeEd, the
            // 144 ten-minute slot times and their x coordinates.
            EndTimesArrSetting();
            BaseTimesSetting();
            XPointArrSetting();
        }

        #region 基準値に関するメソッド
        /// <summary>
        /// 時刻項目値配列設定
        /// </summary>
        private void EndTimesArrSetting()
        {
            // 24 labels from 01:00 to 24:00; label k is the hour ending one hour after start hour
            // k, so cmbTimeSt_SelectionChangeCommitted can rebuild the end list by copying from
            // the start index onward.
            _endTimesStr = new string[24];
            DateTime dt = DateTime.Today;
            // Starts at 01:00 because the earliest possible end is one hour after 00:00.
            dt = dt.AddHours(1);

            for (int count = 0; count < 23; count++)
            {
                _endTimesStr[count] = dt.ToString("HH:mm");
                dt = dt.AddHours(1);
            }
            // Formatting midnight with HH:mm would give 00:00, so the last label is written
            // literally; TimeAreaAddTable treats this exact text as the end of the day.
            _endTimesStr[23] = "24:00";
        }

        /// <summary>
        /// 基準時刻配列設定
        /// </summary>
        private void BaseTimesSetting()
        {
            // 144 slots are 24 hours times six 10-minute steps, 00:00 to 23:50 of the day the form
            // was created; only Hour and Minute are compared later, so the date part does not
            // matter.
            _baseTimes = new DateTime[144];
            DateTime dt = DateTime.Today;

            for (int count = 0; count < 144; count++)
            {
                _baseTimes[count] = dt;
                dt = dt.AddMinutes(10);
            }
        }

        /// <summary>
        /// 基準Ｘ値配列設定
        /// </summary>
        private void XPointArrSetting()
        {
            // Slot i is drawn 5 px wide at x = 5·i, so one hour spans 30 px and slot 143 starts at
            // 715, filling the 720 px graph width.
            for (int count = 0; count < 144; count++)
                _xPoints[count] = 5 * count;
        }

        /// <summary>
        /// Ｙ値配列初期化
        /// </summary>
        private void YPointArrSetting()
        {
            // -1 marks a slot with no measurement, which GraphLine skips; resetting before each
            // graph keeps the previous day's values from being drawn again.
            for (int count = 0; count < 144; count++)
            {
                _ySouon[count] = -1;
                _yShindou[count] = -1;
            }
        }
        #endregion

        #region テーブル・リストに単位データを格納するメソッド
        /// <summary>
        /// ヘッダ情報とデータファイル名のリストを取得して各テーブルに格納
        /// </summary>
        private void DataNamesList()
        {
            // Rebuilt on each print: one file pattern pair and one HeaderInfo and GraphImg row per
            // day, from the start date to the end date inclusive.
            _soDataNames.Clear();
            _shDataNames.Clear();
            DateTime st = dateTimePicker1.Value;
            DateTime ed = dateTimePicker2.Value;

            dsDaylyMinRep.HeaderInfo.Clear();
            dsDaylyMinRep.GraphImg.Clear();

            while (st <= ed)
            {
                // Wildcard patterns of the form SO_yyMMdd*.xml let EnzanXmlLoad gather every file
                // of one day; noise uses the SO_ prefix and vibration SH_.
                _soDataNames.Add("SO_" + st.ToString("yyMMdd") + "*.xml");
                _shDataNames.Add("SH_" + st.ToString("yyMMdd") + "*.xml");

                DaylyMinRepDataSet.HeaderInfoRow hRow = dsDaylyMinRep.HeaderInfo.NewHeaderInfoRow();
                DaylyMinRepDataSet.GraphImgRow gRow = dsDaylyMinRep.GraphImg.NewGraphImgRow();

                // DaylyID in yyMMdd form is the key HeaderDataToRow and the graph methods use to
                // find a day's row; the other columns are filled later.
                hRow.DaylyID = st.ToString("yyMMdd");
                gRow.DaylyID = st.ToString("yyMMdd");
                dsDaylyMinRep.HeaderInfo.Rows.Add(hRow);
                dsDaylyMinRep.GraphImg.Rows.Add(gRow);
                st = st.AddDays(1);
            }
        }

        /// <summary>
        /// 時間帯データテーブルに行を作成
        /// </summary>
        private void TimeAreaAddTable()
        {
            // Creates one DaylyMins row per hour inside the chosen time band for each day, in
            // chronological order, which the forward-only cursors of SouonAvgToRow and
            // ShindouAvgToRow depend on.
            dsDaylyMinRep.DaylyMins.Clear();
            DateTime st = dateTimePicker1.Value;
            // Only the date is kept; the hour comes from cmbTimeSt.
            st = st.Date;
            DateTime ed = dateTimePicker2.Value;
            ed = ed.Date;

            string stH = cmbTimeSt.SelectedItem.ToString();
            string edH = cmbTimeEd.SelectedItem.ToString();

            while (st <= ed)
            {
                string nowDay = st.ToString("yyyy/MM/dd");
                DateTime strT = DateTime.ParseExact(nowDay + " " + stH, "yyyy/MM/dd HH:mm", null);
                DateTime endT;

                // HH cannot parse 24:00, so the end is built as 23:00 plus one hour, midnight of
                // the next day, which lets the 23:00 row be created.
                if (edH == "24:00")
                {
                    endT = DateTime.ParseExact(nowDay + " 23:00", "yyyy/MM/dd HH:mm", null);
                    endT = endT.AddHours(1);
                }
                else
                    endT = DateTime.ParseExact(nowDay + " " + edH, "yyyy/MM/dd HH:mm", null);

                // The end is exclusive: a band from 08:00 to 17:00 yields nine rows per day, 08:00
                // through 16:00.
                while (strT < endT)
                {
                    DaylyMinRepDataSet.DaylyMinsRow dmrRow = dsDaylyMinRep.DaylyMins.NewDaylyMinsRow();
                    dmrRow.StartTime = strT;
                    dmrRow.DaylyID = strT.ToString("yyMMdd");
                    dsDaylyMinRep.DaylyMins.Rows.Add(dmrRow);
                    strT = strT.AddHours(1);
                }

                st = st.AddDays(1);
            }
        }
        #endregion

        #region テーブルデータの取り込みと演算
        /// <summary>
        /// DataListからのデータ抽出
        /// </summary>
        private void DataListGet()
        {
            // Rebuilds the list of days that have data, which the calendar pop-ups use to mark
            // dates.
            string dataPath = Path.Combine(_basePath, "DataList.xml");

            // Without DataList.xml, the list of days is left empty.
            _dataListDays.Clear();
            if (File.Exists(dataPath))
            {
                dsEBH2LNV.TDATALIST.Clear();
                dsEBH2LNV.TDATALIST.ReadXml(dataPath);

                foreach (EBH2LNVDataSet.TDATALISTRow row in dsEBH2LNV.TDATALIST.Rows)
                {
                    // The first six characters of FileName are taken as a yyMMdd date string.
                    string dateStr = row.FileName.Remove(6);
                    // A day counts only if some XML file in the folder has that date string in its
                    // name, so entries whose files are gone are not marked.
                    string[] dataNames = Directory.GetFiles(_basePath, "*" + dateStr + "*.xml");

                    if (dataNames.Length > 0)
                    {
                        DateTime day = DateTime.ParseExact(dateStr, "yyMMdd", null);

                        // Several entries can share a day; IndexOf keeps each date once.
                        if (_dataListDays.IndexOf(day) == -1)
                            _dataListDays.Add(day);
                    }
                }
            }
        }

        /// <summary>
        /// 単位データからヘッダ情報を必要な行に格納
        /// </summary>
        private void HeaderDataToRow(int id, string dateStr, bool soFlag)
        {
            // Finds the THEADER row with the given HeaderID, then the HeaderInfo row for the day,
            // and turns the status codes into display text; codes not listed leave the field
            // unchanged.
            foreach (EBH2LNVDataSet.THEADERRow header in dsEBH2LNV.THEADER.Rows)
            {
                if (id == header.HeaderID)
                {
                    foreach (DaylyMinRepDataSet.HeaderInfoRow drow in dsDaylyMinRep.HeaderInfo.Rows)
                    {
                        if (dateStr == drow.DaylyID)
                        {
                            // Noise and vibration use different code sets: noise StatusB is one
                            // character (0 Fast, 1 Slow), vibration StatusB two characters (00
                            // X/Y/Z, 11 Zのみ).
                            if (soFlag)
                            {
                                //騒音
                                if (header.StatusA == "00")
                                    drow.SoStatusA = "A";
                                else if (header.StatusA == "01")
                                    drow.SoStatusA = "C";
                                else if (header.StatusA == "10")
                                    drow.SoStatusA = "平たん";

                                if (header.StatusB == "0")
                                    drow.SoStatusB = "Fast";
                                else if (header.StatusB == "1")
                                    drow.SoStatusB = "Slow";
                            }
                            else
                            {
                                //振動
                                if (header.StatusA == "00")
                                    drow.ShStatusA = "Lv";
                                else if (header.StatusA == "01")
                                    drow.ShStatusA = "Lva";

                                if (header.StatusB == "00")
                                    drow.ShStatusB = "X/Y/Z";
                                else if (header.StatusB == "11")
                                    drow.ShStatusB = "Zのみ";
                            }
                            // Only the first matching header and day row are updated; if nothing
                            // matches, the HeaderInfo row keeps what it had.
                            return;//ループを抜ける
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 騒音データをソートさせてテーブルに格納
        /// </summary>
        private void SoTableSort()
        {
            // Works on a copy because the original table is cleared and refilled with the result;
            // newTable is an empty table with the same schema.
            EBH2LNVDataSet.TSOUON_OPDataTable table = (EBH2LNVDataSet.TSOUON_OPDataTable)(dsEBH2LNV.TSOUON_OP.Copy());
            EBH2LNVDataSet.TSOUON_OPDataTable newTable = (EBH2LNVDataSet.TSOUON_OPDataTable)(dsEBH2LNV.TSOUON_OP.Clone());
            dsEBH2LNV.TSOUON_OP.Clear();

            DataView dv1 = new DataView(table);
            // Descending order puts rows with equal StartTime next to each other, so comparing
            // with the previous row drops repeats, such as the same 10:20 record read from two
            // files.
            dv1.Sort = "StartTime DESC";
            // Initial comparison value; the first row is imported unless its StartTime equals the
            // current time.
            DateTime tmpDt = DateTime.Now;

            foreach (DataRowView d1 in dv1)
            {
                if (tmpDt != ((EBH2LNVDataSet.TSOUON_OPRow)(d1.Row)).StartTime)
                    newTable.ImportRow(d1.Row);

                // Updated on every row, dropped ones included, so each row is compared with its
                // direct predecessor in sorted order.
                tmpDt = ((EBH2LNVDataSet.TSOUON_OPRow)(d1.Row)).StartTime;
            }

            DataView dv2 = new DataView(newTable);
            // Reimported in ascending order so Rows[0] is the earliest record and the averaging
            // and graph methods can walk forward.
            dv2.Sort = "StartTime ASC";

            foreach (DataRowView d2 in dv2)
                dsEBH2LNV.TSOUON_OP.ImportRow(d2.Row);
        }

        /// <summary>
        /// 振動データをソートさせてテーブルに格納
        /// </summary>
        private void ShTableSort()
        {
            // Same deduplicate-and-sort as SoTableSort, applied to TSHINDOU_OP.
            EBH2LNVDataSet.TSHINDOU_OPDataTable table = (EBH2LNVDataSet.TSHINDOU_OPDataTable)(dsEBH2LNV.TSHINDOU_OP.Copy());
            EBH2LNVDataSet.TSHINDOU_OPDataTable newTable = (EBH2LNVDataSet.TSHINDOU_OPDataTable)(dsEBH2LNV.TSHINDOU_OP.Clone());
            dsEBH2LNV.TSHINDOU_OP.Clear();

            DataView dv1 = new DataView(table);
            dv1.Sort = "StartTime DESC";
            DateTime tmpDt = DateTime.Now;

            foreach (DataRowView d1 in dv1)
            {
                if (tmpDt != ((EBH2LNVDataSet.TSHINDOU_OPRow)(d1.Row)).StartTime)
                    newTable.ImportRow(d1.Row);

                tmpDt = ((EBH2LNVDataSet.TSHINDOU_OPRow)(d1.Row)).StartTime;
            }

            DataView dv2 = new DataView(newTable);
            dv2.Sort = "StartTime ASC";

            foreach (DataRowView d2 in dv2)
                dsEBH2LNV.TSHINDOU_OP.ImportRow(d2.Row);
        }

        /// <summary>
        /// 騒音データから10分値をデータセットに格納
        /// </summary>
        private void SouonAvgToRow()
        {
            // Column index is the selected level plus 2, taking the combo order as the column
            // order from column 2 on; the default L05 (index 3) reads column 5.
            int column = cmbSoGraphView.SelectedIndex + 2;
            DateTime comparison;

            foreach (EBH2LNVDataSet.TSOUON_OPRow dr in dsEBH2LNV.TSOUON_OP.Rows)
            {
                //hh:mmのDateTimeを生成する
                comparison = dr.StartTime.Date;
                // Truncating to the hour gives the key of the DaylyMins row: a record at 08:20
                // maps to the 08:00 row.
                comparison = comparison.AddHours(dr.StartTime.Hour);

                // _soCount is shared across all records and days; it moves past DaylyMins rows
                // earlier than the key, so rows once passed are never revisited.
                while (_soCount < dsDaylyMinRep.DaylyMins.Count)
                {
                    DaylyMinRepDataSet.DaylyMinsRow mrow = (DaylyMinRepDataSet.DaylyMinsRow)dsDaylyMinRep.DaylyMins.Rows[_soCount];

                    if (mrow.StartTime == comparison)
                    {
                        // The minute picks the slot, 0 for So1 up to 50 for So6; a record at any
                        // other minute fills no slot.
                        if (dr.StartTime.Minute == 0)
                            mrow.So1 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 10)
                            mrow.So2 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 20)
                            mrow.So3 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 30)
                            mrow.So4 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 40)
                            mrow.So5 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 50)
                            mrow.So6 = (decimal)dr[column];

                        // Stops on the matching row without advancing, so the later 10-minute
                        // records of the same hour land in the same row; a later DaylyMins row
                        // also stops the search, leaving a record outside the band unused and the
                        // cursor in place.
                        break;
                    }
                    else if (mrow.StartTime > comparison)
                    {
                        //比較対象になるデータがまだ出現していないとき
                        break;
                    }

                    // Reached only when the DaylyMins row is earlier than the key; once the cursor
                    // passes the last row, all remaining records are ignored.
                    _soCount++;
                }
            }
        }

        /// <summary>
        /// 振動データから10分値をデータセットに格納
        /// </summary>
        private void ShindouAvgToRow()
        {
            // Vibration counterpart of SouonAvgToRow, with its own cursor _shCount and the level
            // from cmbShGraphView; the default Z_Lv10 (index 4) reads column 6.
            int column = cmbShGraphView.SelectedIndex + 2;
            DateTime comparison;

            foreach (EBH2LNVDataSet.TSHINDOU_OPRow dr in dsEBH2LNV.TSHINDOU_OP.Rows)
            {
                //hh:mmのDateTimeを生成する
                comparison = dr.StartTime.Date;
                comparison = comparison.AddHours(dr.StartTime.Hour);

                while (_shCount < dsDaylyMinRep.DaylyMins.Count)
                {
                    DaylyMinRepDataSet.DaylyMinsRow mrow = (DaylyMinRepDataSet.DaylyMinsRow)dsDaylyMinRep.DaylyMins.Rows[_shCount];

                    if (mrow.StartTime == comparison)
                    {
                        if (dr.StartTime.Minute == 0)
                            mrow.Sh1 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 10)
                            mrow.Sh2 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 20)
                            mrow.Sh3 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 30)
                            mrow.Sh4 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 40)
                            mrow.Sh5 = (decimal)dr[column];

                        if (dr.StartTime.Minute == 50)
                            mrow.Sh6 = (decimal)dr[column];

                        break;
                    }
                    else if (mrow.StartTime > comparison)
                    {
                        //比較対象になるデータがまだ出現していないとき
                        break;
                    }

                    _shCount++;
                }
            }
        }
        #endregion

        #region 印刷コントロールのためのメソッド
        /// <summary>
        /// Xmlファイル読み込み
        /// </summary>
        private void EnzanXmlLoad()
        {
            // Reset once per print, not per day, because DaylyMins covers all days and the day
            // patterns are processed in ascending date order.
            _soCount = 0;
            _shCount = 0;

            foreach (string dataName in _soDataNames)
            {
                string[] soNames = Directory.GetFiles(_basePath, dataName);
                // Files of one day are read in name order and appended to the same table;
                // SoTableSort then removes records repeated between them.
                Array.Sort(soNames);

                // Days without any file are skipped, leaving their DaylyMins values, header text
                // and graph image unset.
                if (soNames.Length > 0)
                {
                    // Cleared per day pattern so each averaging and graph pass sees only the
                    // records of the files just read.
                    dsEBH2LNV.TSOUON_OP.Clear();

                    foreach (string soName in soNames)
                        dsEBH2LNV.TSOUON_OP.ReadXml(soName);

                    SoTableSort();
                    // After sorting, Rows[0] is the earliest record; its HeaderID selects the
                    // header, and its own date, not the pattern, gives the DaylyID used below.
                    EBH2LNVDataSet.TSOUON_OPRow soRow = (EBH2LNVDataSet.TSOUON_OPRow)(dsEBH2LNV.TSOUON_OP.Rows[0]);
                    string dateStr = soRow.StartTime.ToString("yyMMdd");

                    HeaderDataToRow(soRow.HeaderID, dateStr, true);
                    // The sort must come before both the averaging and graph passes, since each
                    // walks the table forward.
                    SouonAvgToRow();
                    SouonGraphCreate(dateStr);
                }
            }

            // Vibration files go through the same steps after all noise days are done; the
            // separate _shCount cursor starts again from the first DaylyMins row.
            foreach (string dataName in _shDataNames)
            {
                string[] shNames = Directory.GetFiles(_basePath, dataName);
                Array.Sort(shNames);

                if (shNames.Length > 0)
                {
                    dsEBH2LNV.TSHINDOU_OP.Clear();

                    foreach (string shName in shNames)
                        dsEBH2LNV.TSHINDOU_OP.ReadXml(shName);

                    ShTableSort();
                    EBH2LNVDataSet.TSHINDOU_OPRow shRow = (EBH2LNVDataSet.TSHINDOU_OPRow)(dsEBH2LNV.TSHINDOU_OP.Rows[0]);
                    string dateStr = shRow.StartTime.ToString("yyMMdd");

                    HeaderDataToRow(shRow.HeaderID, dateStr, false);
                    ShindouAvgToRow();
                    ShindouGraphCreate(dateStr);
                }
            }
        }

        /// <summary>
        /// 騒音グラフの作成
        /// </summary>
        private void SouonGraphCreate(string daylyId)
        {
            // Renders one day's noise graph into a bitmap and stores its BMP bytes in that day's
            // GraphImg row.
            using (MemoryStream ms = new MemoryStream())
            {
                // 721 by 161 pixels so the 720 by 160 border from GraphBaseLine, whose outline
                // reaches pixel 720 and 160, fits inside.
                using (Bitmap bmp = new Bitmap(721, 161))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // Y values are reset, then filled from the current TSOUON_OP contents, the
                        // records of the files just read.
                        YPointArrSetting();
                        SouonYPointDataGet();
                        // Layer order: white background, bars, dotted grid, then the red
                        // regulation line on top.
                        g.Clear(Color.White);

                        //グラフの列を作成
                        GraphLine(g, _ySouon);

                        //水平・垂直線の作成
                        GraphBaseLine(g);

                        //規制値の作成
                        int y = DataToPoint(ConfigClass.SoKisei);
                        // Red horizontal line at the noise regulation value from ConfigClass,
                        // mapped with the same scale as the bars; a value at or above the range
                        // top lies on the top edge.
                        g.DrawLine(Pens.Red, 0, y, 720, y);

                        //画像を格納
                        bmp.Save(ms, ImageFormat.Bmp);
                        // ms now holds a complete BMP file; if no GraphImg row has this DaylyID,
                        // the image is not stored.
                        byte[] imgData = ms.ToArray();
                        for (int i = 0; i < dsDaylyMinRep.GraphImg.Rows.Count; i++)
                        {
                            DaylyMinRepDataSet.GraphImgRow row = (DaylyMinRepDataSet.GraphImgRow)dsDaylyMinRep.GraphImg.Rows[i];
                            if (row.DaylyID == daylyId)
                            {
                                row.SoGraph = imgData;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 振動グラフの作成
        /// </summary>
        private void ShindouGraphCreate(string daylyId)
        {
            // Vibration counterpart of SouonGraphCreate: same layout, using _yShindou, ShKisei and
            // the ShGraph column.
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap bmp = new Bitmap(721, 161))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        YPointArrSetting();
                        ShindouYPointDataGet();
                        g.Clear(Color.White);

                        //グラフの列を作成
                        GraphLine(g, _yShindou);

                        //水平・垂直線の作成
                        GraphBaseLine(g);

                        //規制値の作成
                        int y = DataToPoint(ConfigClass.ShKisei);
                        g.DrawLine(Pens.Red, 0, y, 720, y);

                        //画像を格納
                        bmp.Save(ms, ImageFormat.Bmp);
                        byte[] imgData = ms.ToArray();
                        for (int i = 0; i < dsDaylyMinRep.GraphImg.Rows.Count; i++)
                        {
                            DaylyMinRepDataSet.GraphImgRow row = (DaylyMinRepDataSet.GraphImgRow)dsDaylyMinRep.GraphImg.Rows[i];
                            if (row.DaylyID == daylyId)
                            {
                                row.ShGraph = imgData;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グラフの水平・垂直線の描画
        /// </summary>
        private void GraphBaseLine(Graphics g)
        {
            // Seven dotted horizontal lines every 20 px (10 level units) and 23 vertical lines
            // every 30 px (one hour each), then the solid border.
            for (int i = 20; i < 160; i += 20)
                g.DrawLine(_basePen, 0, i, 720, i);

            for (int i = 30; i < 720; i += 30)
                g.DrawLine(_basePen, i, 0, i, 160);

            g.DrawRectangle(Pens.Black, 0, 0, 720, 160);
        }

        /// <summary>
        /// グラフの列を描画
        /// </summary>
        private void GraphLine(Graphics g, int[] yPoint)
        {
            // Start hour index; cmbTimeEd holds only hours after the start, so its index k means
            // end hour start + k + 1.
            int tmStart = cmbTimeSt.SelectedIndex;
            int tmEnd = cmbTimeEd.SelectedIndex + tmStart + 1;
            // 30 px and 6 slots per hour: start 08:00 with end 17:00 gives xStart 240 and xLimit
            // 102, so slots 48 to 101 (08:00 to 16:50) are drawn.
            int xStart = tmStart * 30;
            int xLimit = tmEnd * 6;
            int xWidth = 5;

            for (int i = 0; i < xLimit; i++)
            {
                // Slots before the start never match; from the first match xStart moves 5 px each
                // time, so every following slot matches until xLimit.
                if (_xPoints[i] == xStart)
                {
                    // A bar runs from the value's y down to the bottom edge at 160; empty slots
                    // (-1) are left blank.
                    if (yPoint[i] != -1)
                        g.FillRectangle(Brushes.SeaGreen, _xPoints[i], yPoint[i], xWidth, 160 - yPoint[i]);

                    xStart += xWidth;
                }
            }
        }

        #region グラフのＹ軸配列の格納数値
        /// <summary>
        /// 騒音値（Y軸）配列に格納
        /// </summary>
        private void SouonYPointDataGet()
        {
            // count is not reset per record: records are ascending, so the search resumes where
            // the previous one matched, and a record with no slot at its hour and minute advances
            // count to 144, after which no later record is placed.
            int count = 0;
            int column = cmbSoGraphView.SelectedIndex + 2;

            foreach (EBH2LNVDataSet.TSOUON_OPRow row in dsEBH2LNV.TSOUON_OP.Rows)
            {
                for (; count < 144; count++)
                {
                    if (_baseTimes[count].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes[count].Minute == row.StartTime.Minute)
                        {
                            // Uses the same level column as SouonAvgToRow, so the graph shows the
                            // values printed in the table.
                            _ySouon[count] = DataToPoint((decimal)row[column]);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 振動値（Y軸）配列に格納
        /// </summary>
        private void ShindouYPointDataGet()
        {
            // Same slot search as SouonYPointDataGet over TSHINDOU_OP, filling _yShindou from the
            // level chosen in cmbShGraphView.
            int count = 0;
            int column = cmbShGraphView.SelectedIndex + 2;

            foreach (EBH2LNVDataSet.TSHINDOU_OPRow row in dsEBH2LNV.TSHINDOU_OP.Rows)
            {
                for (; count < 144; count++)
                {
                    if (_baseTimes[count].Hour == row.StartTime.Hour)
                    {
                        if (_baseTimes[count].Minute == row.StartTime.Minute)
                        {
                            _yShindou[count] = DataToPoint((decimal)row[column]);
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ｙ値の演算
        /// </summary>
        private int DataToPoint(decimal dData)
        {
            int point = -1;

            // Scale is 160 px for 80 level units, 2 px per unit, with y = 0 at _rangeTop; values
            // at or above the top are placed at 0.
            if (dData < _rangeTop)
            {
                // Working in tenths keeps one decimal place as an integer; the cast truncates, so
                // 67.45 becomes 674.
                decimal dx1 = dData * 10.0M;  //データの整数化
                decimal dx2 = _rangeTop * 10.0M;  //データの整数化

                int data = (int)dx1;
                int limit = (int)dx2;
                data = limit - data;  //工学値と基準値の差の値を抽出

                // Each full 10 units is 20 px and each remaining unit 2 px, and a tenth of 5 or
                // more adds one pixel, half a unit. With top 100 and 67.4: data = 1000 − 674 =
                // 326, 3·20 + 2·2 = 64, tenth 6 rounds up to 65 (32.6 × 2 = 65.2).
                int hcount = data / 100;  //ｙ値工学値の10位
                hcount *= 20;
                int rcount = data % 100;  //ｙ値工学値の1位
                rcount /= 10;
                rcount *= 2;
                point = hcount + rcount;

                int tenths = data % 10;
                if (tenths >= 5) point++;  //四捨五入
            }
            else if (dData >= _rangeTop)
                point = 0;

            return point;
        }

        /// <summary>
        /// ヘッダー文字列をセットする
        /// </summary>
        private void RepHeaderText(RepDaylyMin report)
        {
            // Fills the report layout's text objects by name from the form inputs and
            // configuration values.
            ReportDefinition repDef = report.ReportDefinition;

            //印刷日
            if (chkPrintDay.Checked)
            {
                ((TextObject)repDef.ReportObjects["txtPrintDay"]).Text = "印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd");
            }

            //測定場所
            ((TextObject)repDef.ReportObjects["txtGenbaName"]).Text = cmbLocations.SelectedItem.ToString();

            //騒音規制基準
            ((TextObject)repDef.ReportObjects["txtSoKisei"]).Text = ConfigClass.SoKisei.ToString();

            //振動規制基準
            ((TextObject)repDef.ReportObjects["txtShKisei"]).Text = ConfigClass.ShKisei.ToString();

            //特記事項：テキストボックスの入力
            ((TextObject)repDef.ReportObjects["txtTokki"]).Text = txtTokki.Text;

            // Level names and scale numbers read the same combo selections and _rangeTop that
            // EnzanXmlLoad used, so the printed labels match the drawn graphs.
            DataLevelType(repDef); //レベルの種類
            GraphLevelScale(repDef); //グラフスケール
        }

        /// <summary>
        /// データレベルの種類を置換（10分はlを小文字に）
        /// </summary>
        private void DataLevelType(ReportDefinition repDef)
        {
            // Maps a combo index to the printed noise level name in cmbSoGraphView's item order;
            // an index outside 0 to 7 yields an empty string.
            GetLevelTypeDelg soLtMethod = (int id) =>
            {
                string type = "";

                switch (id)
                {
                    case 0: type = "Leq"; break;
                    case 1: type = "Lmin"; break;
                    case 2: type = "Lmax"; break;
                    case 3: type = "L05"; break;
                    case 4: type = "L10"; break;
                    case 5: type = "L50"; break;
                    case 6: type = "L90"; break;
                    case 7: type = "L95"; break;
                }

                return type;
            };

            // Vibration names follow cmbShGraphView's order without its Z_ prefix, so index 4
            // (Z_Lv10) prints Lv10.
            GetLevelTypeDelg shLtMethod = (int id) =>
            {
                string type = "";

                switch (id)
                {
                    case 0: type = "Lveq"; break;
                    case 1: type = "Lvmin"; break;
                    case 2: type = "Lvmax"; break;
                    case 3: type = "Lv5"; break;
                    case 4: type = "Lv10"; break;
                    case 5: type = "Lv50"; break;
                    case 6: type = "Lv90"; break;
                    case 7: type = "Lv95"; break;
                }

                return type;
            };

            ((TextObject)repDef.ReportObjects["txtSoLv"]).Text = soLtMethod(cmbSoGraphView.SelectedIndex);
            ((TextObject)repDef.ReportObjects["txtShLv"]).Text = shLtMethod(cmbShGraphView.SelectedIndex);
        }

        /// <summary>
        /// グラフ左側の目盛数字を作成する
        /// </summary>
        private void GraphLevelScale(ReportDefinition repDef)
        {
            // Nine labels from the top down in steps of 10, one per 20 px grid line: with top 100
            // they read 100, 90 down to 20, matching the 0 to 160 px span of DataToPoint.
            int topLevel = (int)_rangeTop;
            ((TextObject)repDef.ReportObjects["txtSoGp9"]).Text = topLevel.ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp8"]).Text = (topLevel - 10).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp7"]).Text = (topLevel - 20).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp6"]).Text = (topLevel - 30).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp5"]).Text = (topLevel - 40).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp4"]).Text = (topLevel - 50).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp3"]).Text = (topLevel - 60).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp2"]).Text = (topLevel - 70).ToString();
            ((TextObject)repDef.ReportObjects["txtSoGp1"]).Text = (topLevel - 80).ToString();

            ((TextObject)repDef.ReportObjects["txtShGp9"]).Text = topLevel.ToString();
            ((TextObject)repDef.ReportObjects["txtShGp8"]).Text = (topLevel - 10).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp7"]).Text = (topLevel - 20).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp6"]).Text = (topLevel - 30).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp5"]).Text = (topLevel - 40).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp4"]).Text = (topLevel - 50).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp3"]).Text = (topLevel - 60).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp2"]).Text = (topLevel - 70).ToString();
            ((TextObject)repDef.ReportObjects["txtShGp1"]).Text = (topLevel - 80).ToString();
        }
        #endregion

        /// <summary>
        /// 必須項目のチェック
        /// </summary>
        private bool HissuCheck()
        {
            //測定場所
            if (cmbLocations.SelectedIndex == -1)
                return false;

            // Only the location is required; the dates, time band and levels receive defaults in
            // PrintFormMin_Shown.
            return true;
        }

        /// <summary>
        /// フォーム表示後にコンボラベルを設定する
        /// </summary>
        private void PrintFormMin_Shown(object sender, EventArgs e)
        {
            //コンボボックスに測定場所の格納
            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());

            //前画面から日付を受け取る
            dateTimePicker1.Value = ConfigClass.SelectDay;

            //プレフォルトの設定が有効ならば
            if (ConfigClass.DefLocation != "none")
            {
                //初期値を保持
                int index = cmbLocations.FindStringExact(ConfigClass.DefLocation);
                // FindStringExact returns -1 when the saved name is not listed, leaving nothing
                // selected; a valid index raises cmbLocations_SelectedIndexChanged, which loads
                // the header and data list.
                cmbLocations.SelectedIndex = index;
            }

            // Setting the start index raises cmbTimeSt_SelectionChangeCommitted, which rebuilds
            // cmbTimeEd with 24 entries, so index 23 is 24:00 and the default band is the whole
            // day.
            cmbTimeSt.SelectedIndex = 0;
            cmbTimeEd.SelectedIndex = 23;

            // Defaults are noise L05, vibration Z_Lv10 and range 20 to 100 dB; the range selection
            // also sets _rangeTop through its handler.
            cmbSoGraphView.SelectedIndex = 3;
            cmbShGraphView.SelectedIndex = 4;
            cmbLevelRange.SelectedIndex = 2;

            // The end date may not come before the start date; dateTimePicker1_ValueChanged keeps
            // this in step afterwards.
            dateTimePicker2.MinDate = dateTimePicker1.Value;
        }

        /// <summary>
        /// 印刷前準備
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Without a location nothing is built and only a warning is shown.
            if (HissuCheck()) //必須項目が入力されている場合
            {
                RepDaylyMin report = new RepDaylyMin();

                using (ProgressDialog pd = new ProgressDialog())
                {
                    pd.Show();
                    pd.Message = "印刷準備中...";

                    // Order matters: day patterns and GraphImg rows first, then the hourly rows,
                    // then the file pass that fills both, then the header text.
                    DataNamesList(); //単位データの取得
                    TimeAreaAddTable(); //時間帯テーブルに格納
                    EnzanXmlLoad(); //Xmlファイル読み込みと演算
                    RepHeaderText(report); //編集した帳票ファイルにストラクチャの値をセットする

                    // The data source is bound only after all report tables are filled.
                    report.SetDataSource(dsDaylyMinRep); //データソースを設定
                }

                // The preview is modal, so the report stays open until the user closes the
                // preview.
                using (PreviewForm pw = new PreviewForm())
                {
                    pw.ReportSource = report; //プレビュー画面に帳票を引き渡す
                    pw.TabName = "日報";
                    pw.ShowDialog();
                }
                // 帳票を閉じてエンジンの資源を放す
                report.Close();
            }
            else
                MessageBox.Show("選択されていない項目があります。", "必須項目の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region カレンダーダイアログのコントロール
        /// <summary>
        /// 測定場所選択時、ヘッダファイル、データリスト読込
        /// </summary>
        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means no location is chosen, and nothing is loaded.
            if (cmbLocations.SelectedIndex > -1)
            {
                //デフォルト場所を記録
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();

                //フォルダパス抽出
                _basePath = AssistClass.GetDataPath(cmbLocations.SelectedItem.ToString());
                // If Header.xml is missing, THEADER keeps the rows of the previously chosen
                // location.
                string headerPath = Path.Combine(_basePath, "Header.xml");

                if (File.Exists(headerPath))
                {
                    dsEBH2LNV.THEADER.Clear();
                    dsEBH2LNV.THEADER.ReadXml(headerPath);
                }

                // Refreshes the days offered to the calendar pop-ups for this location.
                DataListGet();
            }
        }

        /// <summary>
        /// カレンダーを表示させて日付を取得（開始）
        /// </summary>
        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            // A new non-modal calendar per click, given the picker to write to and an array copy
            // of the days with data, placed relative to this form.
            CalendarForm cf = new CalendarForm();
            cf.DateControl = dateTimePicker1;
            cf.DataListDays = _dataListDays.ToArray();
            cf.Location = new Point(this.Location.X + 100, this.Location.Y + 145);
            cf.Show();
        }

        /// <summary>
        /// ペアの日付コントロールを変更する
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // MinDate is moved first so the end date can take the new start value even when the
            // start moved earlier; each start change resets the range to one day and is kept in
            // ConfigClass.
            dateTimePicker2.MinDate = dateTimePicker1.Value;
            dateTimePicker2.Value = dateTimePicker1.Value;
            ConfigClass.SelectDay = dateTimePicker1.Value;
        }

        /// <summary>
        /// カレンダーを表示させて日付を取得（終了）
        /// </summary>
        private void dateTimePicker2_MouseDown(object sender, MouseEventArgs e)
        {
            // Same as the start calendar, bound to the end picker and placed 100 px further right.
            CalendarForm cf = new CalendarForm();
            cf.DateControl = dateTimePicker2;
            cf.DataListDays = _dataListDays.ToArray();
            cf.Location = new Point(this.Location.X + 200, this.Location.Y + 145);
            cf.Show();
        }
        #endregion

        /// <summary>
        /// 開始時刻のSelectChangeに関連付ける
        /// </summary>
        private void cmbTimeSt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The end list is rebuilt from the start index, so its first entry is one hour after
            // the start: start 05:00 (index 5) offers 06:00 to 24:00.
            int count = cmbTimeSt.SelectedIndex;

            cmbTimeEd.Items.Clear();
            for (; count < _endTimesStr.Length; count++)
                cmbTimeEd.Items.Add(_endTimesStr[count]);

            // Defaults to the last choice, 24:00. Every change of cmbTimeSt raises this handler,
            // also in code and by keyboard (under Mono keys raise no SelectionChangeCommitted).
            cmbTimeEd.SelectedIndex = cmbTimeEd.Items.Count - 1;
        }

        /// <summary>
        /// グラフの表示レンジを変更する処理
        /// </summary>
        private void cmbLevelRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each range spans 80 dB below its top, which sets both the graph scale and the
            // printed numbers; an index outside 0 to 5 keeps the previous top.
            switch (cmbLevelRange.SelectedIndex)
            {
                case 0: _rangeTop = 80.0M; break;
                case 1: _rangeTop = 90.0M; break;
                case 2: _rangeTop = 100.0M; break;
                case 3: _rangeTop = 110.0M; break;
                case 4: _rangeTop = 120.0M; break;
                case 5: _rangeTop = 130.0M; break;
                default: break;
            }
        }

        #region Windowsフォームデザイナで生成されたコード
        private Panel panel2;
        private Label label9;
        private Label label10;
        private Panel panel1;
        private Button button1;
        private Label label1;
        private ComboBox cmbLocations;
        private Label label2;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private Label label3;
        private Label label5;
        private ComboBox cmbTimeEd;
        private Label label6;
        private ComboBox cmbTimeSt;
        private GroupBox groupBox1;
        private ComboBox cmbShGraphView;
        private ComboBox cmbSoGraphView;
        private Label label7;
        private Label label4;
        private CheckBox chkPrintDay;
        private Label label8;
        private TextBox txtTokki;
        private Button btnPrint;
        /// <summary>
        /// Measurement tables (THEADER, TDATALIST, TSOUON_OP, TSHINDOU_OP) read from the chosen
        /// location's XML files.
        /// </summary>
        private EBH2LNVDataSet dsEBH2LNV;
        /// <summary>
        /// Report tables HeaderInfo, GraphImg and DaylyMins, rebuilt on each print and bound to
        /// RepDaylyMin.
        /// </summary>
        private DaylyMinRepDataSet dsDaylyMinRep;
        private GroupBox groupBox2;
        private ComboBox cmbLevelRange;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbLevelRange = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTokki = new System.Windows.Forms.TextBox();
            this.chkPrintDay = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbShGraphView = new System.Windows.Forms.ComboBox();
            this.cmbSoGraphView = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTimeEd = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTimeSt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLocations = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dsEBH2LNV = new IXVERIO.DataSet.EBH2LNVDataSet();
            this.dsDaylyMinRep = new IXVERIO.DataSet.DaylyMinRepDataSet();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaylyMinRep)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(10, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(636, 38);
            this.panel2.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.SystemColors.Window;
            this.label9.Location = new System.Drawing.Point(210, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(278, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "日報条件を設定し、印刷ボタンをクリックしてください。";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.SystemColors.Window;
            this.label10.Location = new System.Drawing.Point(10, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(180, 18);
            this.label10.TabIndex = 2;
            this.label10.Text = "日報印刷／10分演算";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtTokki);
            this.panel1.Controls.Add(this.chkPrintDay);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.cmbTimeEd);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbTimeSt);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbLocations);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(10, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 213);
            this.panel1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbLevelRange);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox2.Location = new System.Drawing.Point(440, 73);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(181, 49);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "グラフレンジ";
            // 
            // cmbLevelRange
            // 
            this.cmbLevelRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevelRange.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbLevelRange.FormattingEnabled = true;
            this.cmbLevelRange.Items.AddRange(new object[] {
            "0～80dB",
            "10～90dB",
            "20～100dB",
            "30～110dB",
            "40～120dB",
            "50～130dB"});
            this.cmbLevelRange.Location = new System.Drawing.Point(8, 21);
            this.cmbLevelRange.Name = "cmbLevelRange";
            this.cmbLevelRange.Size = new System.Drawing.Size(151, 20);
            this.cmbLevelRange.TabIndex = 2;
            this.cmbLevelRange.SelectedIndexChanged += new System.EventHandler(this.cmbLevelRange_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage;
            this.btnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Window;
            this.btnPrint.Location = new System.Drawing.Point(550, 171);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 31);
            this.btnPrint.TabIndex = 46;
            this.btnPrint.Text = "印刷...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.MediumBlue;
            this.label8.Location = new System.Drawing.Point(12, 168);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 45;
            this.label8.Text = "特記事項";
            // 
            // txtTokki
            // 
            this.txtTokki.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtTokki.Location = new System.Drawing.Point(12, 183);
            this.txtTokki.Name = "txtTokki";
            this.txtTokki.Size = new System.Drawing.Size(518, 19);
            this.txtTokki.TabIndex = 44;
            // 
            // chkPrintDay
            // 
            this.chkPrintDay.AutoSize = true;
            this.chkPrintDay.Checked = true;
            this.chkPrintDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintDay.Location = new System.Drawing.Point(12, 108);
            this.chkPrintDay.Name = "chkPrintDay";
            this.chkPrintDay.Size = new System.Drawing.Size(112, 16);
            this.chkPrintDay.TabIndex = 43;
            this.chkPrintDay.Text = "印刷日を出力する";
            this.chkPrintDay.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbShGraphView);
            this.groupBox1.Controls.Add(this.cmbSoGraphView);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox1.Location = new System.Drawing.Point(253, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(181, 79);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "グラフ表示項目";
            // 
            // cmbShGraphView
            // 
            this.cmbShGraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShGraphView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbShGraphView.FormattingEnabled = true;
            this.cmbShGraphView.Items.AddRange(new object[] {
            "Z_Lveq",
            "Z_Lvmin",
            "Z_Lvmax",
            "Z_Lv5",
            "Z_Lv10",
            "Z_Lv50",
            "Z_Lv90",
            "Z_Lv95"});
            this.cmbShGraphView.Location = new System.Drawing.Point(53, 50);
            this.cmbShGraphView.Name = "cmbShGraphView";
            this.cmbShGraphView.Size = new System.Drawing.Size(121, 20);
            this.cmbShGraphView.TabIndex = 3;
            // 
            // cmbSoGraphView
            // 
            this.cmbSoGraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoGraphView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbSoGraphView.FormattingEnabled = true;
            this.cmbSoGraphView.Items.AddRange(new object[] {
            "Leq",
            "Lmin",
            "Lmax",
            "L05",
            "L10",
            "L50",
            "L90",
            "L95"});
            this.cmbSoGraphView.Location = new System.Drawing.Point(53, 21);
            this.cmbSoGraphView.Name = "cmbSoGraphView";
            this.cmbSoGraphView.Size = new System.Drawing.Size(121, 20);
            this.cmbSoGraphView.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(6, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "振動値";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "騒音値";
            // 
            // cmbTimeEd
            // 
            this.cmbTimeEd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeEd.FormattingEnabled = true;
            this.cmbTimeEd.Items.AddRange(new object[] {
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00",
            "24:00"});
            this.cmbTimeEd.Location = new System.Drawing.Point(130, 70);
            this.cmbTimeEd.Name = "cmbTimeEd";
            this.cmbTimeEd.Size = new System.Drawing.Size(55, 20);
            this.cmbTimeEd.TabIndex = 41;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(112, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 40;
            this.label6.Text = "～";
            // 
            // cmbTimeSt
            // 
            this.cmbTimeSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeSt.FormattingEnabled = true;
            this.cmbTimeSt.Items.AddRange(new object[] {
            "00:00",
            "01:00",
            "02:00",
            "03:00",
            "04:00",
            "05:00",
            "06:00",
            "07:00",
            "08:00",
            "09:00",
            "10:00",
            "11:00",
            "12:00",
            "13:00",
            "14:00",
            "15:00",
            "16:00",
            "17:00",
            "18:00",
            "19:00",
            "20:00",
            "21:00",
            "22:00",
            "23:00"});
            this.cmbTimeSt.Location = new System.Drawing.Point(54, 70);
            this.cmbTimeSt.Name = "cmbTimeSt";
            this.cmbTimeSt.Size = new System.Drawing.Size(55, 20);
            this.cmbTimeSt.TabIndex = 39;
            this.cmbTimeSt.SelectedIndexChanged += new System.EventHandler(this.cmbTimeSt_SelectionChangeCommitted);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.MediumBlue;
            this.label5.Location = new System.Drawing.Point(10, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 12);
            this.label5.TabIndex = 38;
            this.label5.Text = "時間帯";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(173, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "～";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy/MM/dd (ddd)";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(192, 45);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(117, 19);
            this.dateTimePicker2.TabIndex = 36;
            this.dateTimePicker2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker2_MouseDown);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd (ddd)";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(54, 45);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(117, 19);
            this.dateTimePicker1.TabIndex = 35;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker1_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "測定日";
            // 
            // cmbLocations
            // 
            this.cmbLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocations.FormattingEnabled = true;
            this.cmbLocations.Location = new System.Drawing.Point(105, 10);
            this.cmbLocations.Name = "cmbLocations";
            this.cmbLocations.Size = new System.Drawing.Size(520, 20);
            this.cmbLocations.TabIndex = 33;
            this.cmbLocations.SelectedIndexChanged += new System.EventHandler(this.cmbLocations_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "測定場所の選択";
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(571, 295);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "閉じる";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // dsEBH2LNV
            // 
            this.dsEBH2LNV.DataSetName = "EBH2LNVDataSet";
            this.dsEBH2LNV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsDaylyMinRep
            // 
            this.dsDaylyMinRep.DataSetName = "DaylyMinRepDataSet";
            this.dsDaylyMinRep.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PrintFormMin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(656, 330);
            this.ControlBox = false;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintFormMin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日報印刷／10分演算";
            this.Shown += new System.EventHandler(this.PrintFormMin_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaylyMinRep)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// レベル種類取得メソッドのためのデリゲート
        /// </summary>
        private delegate string GetLevelTypeDelg(int id);

        #endregion
    }
}
