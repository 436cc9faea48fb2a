/*
 * Shows one measurement site's vibration readings for one day as a graph and a table, reading them
 * from binary log files. Choosing a site or a date runs LogDataLoad: BinaryRead parses each
 * matching .eld file record by record through HeaderRecord and DataRecord into the THEADER and
 * TSHINDOU tables, and TableSort orders them and removes duplicate times. GraphDraw then folds the
 * rows into 600 pixel columns in _yPoints and paints them onto the off-screen bitmap _graphBmp,
 * and the panel shows a 241-pixel-high slice of it chosen by the level range. A movable line picks
 * a column, and MouseOverView uses that column's time span to filter the grid and fill the header
 * labels. The view mode _typeId and the centre time _targetTime are shared by drawing, navigation,
 * CSV output and printing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using IXVERIO.SubClass;
using IXVERIO.DataSet;
using IXVERIO.Report;

namespace IXVERIO
{
    public partial class MomentShForm : Form
    {
        //定数
        private const byte HEADER_ID = 0x01;
        /// <summary>
        /// Both IDs are compared with byte 1 of each 34-byte record; a record with any other value
        /// there, or with a bad checksum, is skipped.
        /// </summary>
        private const byte DATA_ID = 0x21;

        //変数
        private string _basePath;
        private string _logPath;
        private string _fileName;
        /// <summary>
        /// One entry per 4-byte block slot of a record. A header record writes the THEADER row id
        /// of each slot here, or -1, so that the data records that follow get linked to their
        /// header by slot position.
        /// </summary>
        private int[] _headerIds;
        /// <summary>
        /// Days that have log files, built by DataListGet and handed to the calendar popup.
        /// </summary>
        private List<DateTime> _dataListDays;

        /// <summary>
        /// View mode: 0 is the 24-hour view, 1 the 1-hour view, 2 the 5-minute view. Mode 2 uses
        /// two pixels per column, so every x/column conversion tests for it.
        /// </summary>
        private byte _typeId;
        /// <summary>
        /// When true, the current-position line stays put on mouse move. A left click on the graph
        /// toggles it, and it starts locked.
        /// </summary>
        private bool _lineLock;
        /// <summary>
        /// Centre of the 1-hour and 5-minute windows. MouseOverView sets it to the column under the
        /// line, so switching to a zoomed view centres on what the line points at.
        /// </summary>
        private DateTime _targetTime;
        /// <summary>
        /// Bitmap y of the regulation value, from DataToPoint, drawn as the red line. It is
        /// recomputed after the regulation settings dialog closes.
        /// </summary>
        private int _kisei;
        /// <summary>
        /// Bit fields of the 16-bit record date: day in the low 5 bits, then month in 4 bits, then
        /// a two-digit year in 7 bits. Each section is chained after the previous one.
        /// </summary>
        private BitVector32.Section _dateSection1;
        private BitVector32.Section _dateSection2;
        private BitVector32.Section _dateSection3;
        /// <summary>
        /// Bit fields of the 32-bit record time, low bits first: 11 bits not read here, a 4-bit
        /// tenths field, then seconds, minutes and hours (6, 6 and 5 bits), filling all 32 bits.
        /// </summary>
        private BitVector32.Section _timeSection1;
        private BitVector32.Section _timeSection2;
        private BitVector32.Section _timeSection3;
        private BitVector32.Section _timeSection4;
        private BitVector32.Section _timeSection5;
        /// <summary>
        /// Off-screen drawing of the whole 0 to 130 dB scale at 3 pixels per dB (391 rows), of
        /// which the panel shows only a 241-row slice.
        /// </summary>
        private Bitmap _graphBmp;
        private Pen _basePen;

        /// <summary>
        /// One entry per pixel column. Max and Min hold bitmap y values, not dB, and -1 means the
        /// column has no reading.
        /// </summary>
        private YPoints[] _yPoints;
        /// <summary>
        /// Source rectangle copied from _graphBmp to the panel and to the print image. Its Y always
        /// follows _yBase.
        /// </summary>
        private Rectangle _graphRect;

        /// <summary>
        /// Bitmap y at the top of the visible slice. Each level-range step moves it by 30 pixels,
        /// which is 10 dB.
        /// </summary>
        private int _yBase;

        //内部構造体
        public struct KeisokuData
        {
            /// <summary>
            /// One of the five 4-byte blocks in a record: device ID, status byte, and a 16-bit
            /// little-endian value read only from data records.
            /// </summary>
            private byte kizaiID;
            private byte status;
            private int data;

            public byte KizaiID { get { return kizaiID; } set { kizaiID = value; } }
            public byte Status { get { return status; } set { status = value; } }
            public int Data { get { return data; } set { data = value; } }
        }

        //内部構造体
        public struct YPoints
        {
            /// <summary>
            /// Max comes from the highest reading and so has the smaller y, because DataToPoint
            /// puts louder values higher up.
            /// </summary>
            private int _max;
            private int _min;
            private DateTime _stTime;
            private DateTime _edTime;

            public int Max { get { return _max; } set { _max = value; } }
            public int Min { get { return _min; } set { _min = value; } }
            public DateTime StTime { get { return _stTime; } set { _stTime = value; } }
            public DateTime EdTime { get { return _edTime; } set { _edTime = value; } }
        }

        //フラグ列挙型
        [Flags]
        public enum OverUnder
        { 
            /// <summary>
            /// Status-byte bits of a data block: bit 0 marks under-range, bit 1 over-range, and
            /// both can be set at once.
            /// </summary>
            Under = 0x01,
            Over = 0x02
        }

        #region コンストラクタ
        public MomentShForm()
        {
            InitializeComponent();

            _basePath = "";
            _logPath = "";
            _fileName = "";
            _headerIds = new int[5];
            _dataListDays = new List<DateTime>();

            _typeId = 0;
            _lineLock = true;
            _targetTime = DateTime.Now;

            // CreateSection takes the largest value a field holds, so 0x0C gives the month 4 bits
            // and 0x63 gives the year 7 bits.
            _dateSection1 = BitVector32.CreateSection(0x1F);
            _dateSection2 = BitVector32.CreateSection(0x0C, _dateSection1);
            _dateSection3 = BitVector32.CreateSection(0x63, _dateSection2);

            // The maxima 0x7FF, 9, 59, 59 and 23 take 11, 4, 6, 6 and 5 bits, which adds up to
            // exactly 32.
            _timeSection1 = BitVector32.CreateSection(0x7FF);
            _timeSection2 = BitVector32.CreateSection(0x09, _timeSection1);
            _timeSection3 = BitVector32.CreateSection(0x3B, _timeSection2);
            _timeSection4 = BitVector32.CreateSection(0x3B, _timeSection3);
            _timeSection5 = BitVector32.CreateSection(0x17, _timeSection4);

            // Width 601 leaves room for the right border at x = 600. Height 391 covers y 0 to 390,
            // which DataToPoint maps to 130 dB down to 0 dB.
            _graphBmp = new Bitmap(601, 391);
            _basePen = new Pen(Color.Black, 1.0f);
            _basePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Reads the current regulation value so that the red line is right on the first draw.
            _kisei = this.DataToPoint(ConfigClass.ShKisei);
            _yPoints = new YPoints[600];
            this.YPointsArrSetting();

            // 90 matches level range index 2 (20 to 100 dB), which the Shown handler selects
            // without raising SelectionChangeCommitted.
            _yBase = 90;
            _graphRect = new Rectangle(0, _yBase, 601, 241);
        }
        #endregion

        /// <summary>
        /// 入力キーメッセージ処理
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns>標準の処理 true / 標準以外の処理 false</returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Moving focus off the combo boxes and the date picker lets the arrow keys move the
            // line instead of changing a selection.
            this.btnChange.Focus();
            int xPos = labCurrLine.Location.X;
            int nextXPos = -1;
            bool retFlag = true;

            switch (keyData)
            {
                case Keys.Left:
                    // In the 5-minute view each column is two pixels wide, so one step is two
                    // pixels; this keeps the line on even x values that map to whole columns.
                    if (_typeId != 2) nextXPos = xPos - 1;
                    else nextXPos = xPos - 2;
                    break;

                case Keys.Right:
                    if (_typeId != 2) nextXPos = xPos + 1;
                    else nextXPos = xPos + 2;
                    break;

                default:
                    retFlag = base.ProcessDialogKey(keyData);
                    break;
            }

            // Keeps the line inside columns 0 to 599. A press that would leave that range is
            // ignored but still returns true.
            if (nextXPos >= 0 && nextXPos < 600)
            {
                labCurrLine.Location = new Point(nextXPos, 0);
                this.MouseOverView();
            }

            return retFlag;
        }

        /// <summary>
        /// グラフ用の配列を初期化する
        /// </summary>
        private void YPointsArrSetting()
        {
            // -1 marks every column as empty. GraphHourLine, GraphMinLine and GraphCurrLine all
            // skip columns with that value.
            for (int i = 0; i < 600; i++)
            {
                _yPoints[i].Max = -1;
                _yPoints[i].Min = -1;
            }
        }

        #region データリストを取得する
        /// <summary>
        /// データリストを取得する
        /// </summary>
        private void DataListGet()
        {
            // DataList.xml sits in the site folder and the .eld logs in its Log subfolder. A list
            // entry counts only if a log file with its yyMMdd prefix still exists.
            string listFilePath = Path.Combine(_basePath, "DataList.xml");
            _dataListDays.Clear();

            if (File.Exists(listFilePath))
            {
                dsEBH2LNV.TDATALIST.Clear();
                dsEBH2LNV.TDATALIST.ReadXml(listFilePath);

                foreach (EBH2LNVDataSet.TDATALISTRow item in dsEBH2LNV.TDATALIST.Rows)
                {
                    //日時部分の抜き出し
                    string fileNameDate = item.FileName.Remove(6);
                    // Remove(6) keeps the first six characters, so each listed FileName must start
                    // with a yyMMdd date for the ParseExact below to succeed.
                    string[] files = Directory.GetFiles(_logPath, fileNameDate + "*.eld");
                    if (files.Length > 0)
                    {
                        DateTime dData = DateTime.ParseExact(fileNameDate, "yyMMdd", null);
                        // Several files can share one day, so the day is added only once.
                        if (_dataListDays.IndexOf(dData) == -1)
                        {
                            _dataListDays.Add(dData);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 全データクリア
        /// </summary>
        private void AllClear()
        {
            // Rebuilds the site list after a backup or a location edit may have changed it, then
            // empties every table so that no stale data stays on screen.
            cmbLocations.Items.Clear();
            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());

            dsEBH2LNV.THEADER.Clear();
            _dataListDays.Clear();
            dsEBH2LNV.TDATALIST.Clear();

            DataViewClear();
            pnlGraph.Invalidate();

            btnCSV.Enabled = false;
            btnPrint.Enabled = false;
        }

        #region 各種データクリア
        /// <summary>
        /// 各種データクリア
        /// </summary>
        private void DataViewClear()
        {
            // Resets both tables and the columns, and repaints only the empty grid. The panel
            // shows the change once something invalidates it.
            dsEBH2LNV.THEADER.Clear();
            dsEBH2LNV.TSHINDOU.Clear();
            YPointsArrSetting();

            using (Graphics g = Graphics.FromImage(_graphBmp))
            {
                GraphBaseLine(g);
            }

            labStTime.Text = "--:--:--";
            labEdTime.Text = "--:--:--";
            labHedStartTime.Text = "";
            labStatusA.Text = "";
            labStatusB.Text = "";
        }
        #endregion

        #region テーブルソート
        /// <summary>
        /// 振動データを時刻の昇順に並べ替え、重複時刻を削除する
        /// </summary>
        private void TableSort()
        {
            // Works on a copy, because the live table is emptied and refilled from the sorted
            // result.
            EBH2LNVDataSet.TSHINDOUDataTable oldTable = (EBH2LNVDataSet.TSHINDOUDataTable)(dsEBH2LNV.TSHINDOU.Copy());
            EBH2LNVDataSet.TSHINDOUDataTable newTable = (EBH2LNVDataSet.TSHINDOUDataTable)(dsEBH2LNV.TSHINDOU.Clone());

            dsEBH2LNV.TSHINDOU.Clear();
            DataView dv = new DataView(oldTable);

            //日付に対する降順ソート
            dv.Sort = "ShindouTime DESC";
            // Any start value unequal to the first row's time works here, since it only seeds the
            // comparison with the previous row.
            DateTime day = DateTime.Now;

            //重複時間の削除
            foreach (DataRowView view in dv)
            {
                // After the descending sort, rows with the same time are adjacent, so comparing
                // each row with the one before keeps a single row per timestamp.
                if ( day != ((EBH2LNVDataSet.TSHINDOURow)view.Row).ShindouTime)
                {
                    newTable.ImportRow(view.Row);
                }
                day = ((EBH2LNVDataSet.TSHINDOURow)view.Row).ShindouTime;
            }

            dv = new DataView(newTable);
            //日付に対する昇順ソート
            dv.Sort = "ShindouTime ASC";
            foreach (DataRowView view in dv)
            {
                dsEBH2LNV.TSHINDOU.ImportRow(view.Row);
            }
        }
        #endregion

        #region マウスによるグラフの測定値表示
        /// <summary>
        /// マウスによるグラフの測定値表示
        /// </summary>
        private void MouseOverView()
        {
            if (dsEBH2LNV.TSHINDOU.Rows.Count > 0)
            {
                int xPos = labCurrLine.Location.X;
                int arrPos;

                // Converts the line's x position to a column index; in the 5-minute view x = 301
                // gives column 150.
                if (_typeId == 2)
                    arrPos = xPos / 2;
                else
                    arrPos = xPos;

                if (arrPos < _yPoints.Length)
                {
                    // Remembering the column start makes the next 1-hour or 5-minute view, and
                    // Prev/Next, centre on this point.
                    _targetTime = _yPoints[arrPos].StTime;
                    labStTime.Text = _yPoints[arrPos].StTime.ToString("T");

                    if (_typeId != 2)
                    {
                        labEdTime.Text = _yPoints[arrPos].EdTime.ToString("T");
                        // Filtering DefaultView, which the grid is bound to, makes the table list
                        // exactly the rows behind this column. In the 24-hour view that is a
                        // 144-second span.
                        dsEBH2LNV.TSHINDOU.DefaultView.RowFilter
                            = "ShindouTime >= '"
                            + _yPoints[arrPos].StTime
                            + "' AND ShindouTime <= '"
                            + _yPoints[arrPos].EdTime
                            + "'";
                    }
                    else
                    {
                        // A 5-minute column holds a single one-second reading, so an exact time
                        // match is used.
                        dsEBH2LNV.TSHINDOU.DefaultView.RowFilter
                            = "ShindouTime = '"
                            + _yPoints[arrPos].StTime
                            + "'";
                    }

                    // The header labels follow the first matching row's HeaderID, or are cleared
                    // with -1 when the column has no rows.
                    int headerId = -1;
                    if (dsEBH2LNV.TSHINDOU.DefaultView.Count > 0)
                    {
                        EBH2LNVDataSet.TSHINDOURow row = (EBH2LNVDataSet.TSHINDOURow)dsEBH2LNV.TSHINDOU.DefaultView[0].Row;

                        headerId = row.HeaderID;
                    }
                    HeaderView(headerId);
                }
            }
        }
        #endregion

        /// <summary>
        /// レベルレンジのスケールを設定する
        /// </summary>
        /// <param name="stScale">先頭スケール</param>
        private void LevelScale(byte stScale)
        {
            // The nine labels are 30 pixels apart, so each one is 10 dB above the last; stScale 20
            // gives 20 up to 100.
            labLev1.Text = stScale.ToString();
            labLev2.Text = (stScale + 10).ToString();
            labLev3.Text = (stScale + 20).ToString();
            labLev4.Text = (stScale + 30).ToString();
            labLev5.Text = (stScale + 40).ToString();
            labLev6.Text = (stScale + 50).ToString();
            labLev7.Text = (stScale + 60).ToString();
            labLev8.Text = (stScale + 70).ToString();
            labLev9.Text = (stScale + 80).ToString();
        }

        /// <summary>
        /// 表示タイプボタンの表示設定
        /// </summary>
        /// <param name="btn">コントロール</param>
        /// <param name="flag">表示/V非表示</param>
        private void ViewTypeButton(Button btn, bool flag)
        {
            // The active mode's button is shown pink and disabled so that it cannot be chosen
            // again; the other buttons go back to silver and enabled.
            if (flag)
            {
                btn.BackColor = Color.HotPink;
                btn.Enabled = false;
            }
            else
            {
                btn.BackColor = Color.Silver;
                btn.Enabled = true;
            }
        }

        #region ログデータロード
        /// <summary>
        /// ログデータロード
        /// </summary>
        private void LogDataLoad()
        {
            // The columns and bitmap are cleared before reading, so a day without files ends up
            // showing an empty graph.
            DataViewClear();

            using (ProgressDialog progress = new ProgressDialog())
            {
                progress.Show();
                progress.Message = "読み込み中...";

                if (Directory.Exists(_logPath))
                {
                    // The picker date as yyMMdd is both the file-name filter and the FileName
                    // written to each header row.
                    _fileName = dateTimePicker1.Value.ToString("yyMMdd");
                    string[] files = Directory.GetFiles(_logPath, _fileName + "*.eld");

                    if (files.Length > 0)
                    {
                        // Sorting by name reads the files in name order. TableSort still orders
                        // all rows by time afterwards.
                        Array.Sort(files);

                        foreach (string file in files)
                        {
                            BinaryRead(file);
                        }
                        TableSort();
                        GraphDraw();

                        // Output is enabled only when at least one file was read, even if every
                        // record in it was rejected.
                        btnCSV.Enabled = true;
                        btnPrint.Enabled = true;
                    }
                    else
                    {
                        pnlGraph.Invalidate();

                        btnCSV.Enabled = false;
                        btnPrint.Enabled = false;
                    }
                }
                else
                {
                    // Logフォルダがない測定点も、ファイルがない日と同じく空のグラフにする
                    pnlGraph.Invalidate();

                    btnCSV.Enabled = false;
                    btnPrint.Enabled = false;
                }
            }
        }
        #endregion

        #region バイナリ読み込み
        /// <summary>
        /// バイナリ読み込み
        /// </summary>
        /// <param name="file">ファイル名</param>
        private void BinaryRead(string file)
        {
            if (File.Exists(file))
            {
                using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    // Records are a fixed 34 bytes. The loop counts down the file length by what
                    // each Read returns, and a short final read is cleared without being parsed.
                    int fileLength = (int)(fs.Length);
                    byte[] buffer = new byte[34];

                    int ret;
                    int nowLen = fileLength;
                    byte sum = 0;

                    while (nowLen > 0)
                    {
                        ret = fs.Read(buffer, 0, 34);

                        if (ret == 34)
                        {
                            // XOR of bytes 0 to 30 must equal byte 31. Bytes 32 and 33 are not
                            // used.
                            for (int i = 0; i < 31; i++)
                            {
                                sum ^= buffer[i];
                            }

                            if (sum == buffer[31])
                            {
                                if (HEADER_ID == buffer[1])
                                {
                                    HeaderRecord(buffer);
                                }
                                else if (DATA_ID == buffer[1])
                                {
                                    DataRecord(buffer);
                                }
                            }
                            // The checksum is reset for every full record, whether it matched or
                            // not.
                            sum = 0;
                        }
                        Array.Clear(buffer, 0, 34);
                        nowLen -= ret;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 測定器IDを格納する配列を初期化する
        /// </summary>
        private void HeaderIdArrClear()
        {
            // Runs at every header record, so a slot with no vibration device in the new header
            // links its data rows to -1.
            for (int i = 0; i < 5; i++) _headerIds[i] = -1;
        }

        #region ヘッダレコード
        /// <summary>
        /// ヘッダレコード
        /// </summary>
        /// <param name="buf"></param>
        private void HeaderRecord(byte[] buf)
        {
            KeisokuData[] kData = new KeisokuData[5];

            for (int i = 0; i < 5; i++)
            {
                kData[i] = new KeisokuData();
                // Block i covers bytes 2+4i to 5+4i, so the five blocks fill bytes 2 to 21 and the
                // date starts at byte 22.
                kData[i].KizaiID = buf[i * 4 + 2];
                kData[i].Status = buf[i * 4 + 3];
            }
            // Bytes 22 and 23 form a little-endian 16-bit date, decoded through the chained date
            // sections into year, month and day.
            BitVector32 dayBit = new BitVector32(buf[22] + buf[23] * 256);
            string stringDay = "20" + dayBit[_dateSection3].ToString("00") + "/"
                                    + dayBit[_dateSection2].ToString() + "/"
                                    + dayBit[_dateSection1].ToString();

            // Bytes 24 to 27 are joined as a little-endian 32-bit value; writing byte 27 first
            // puts the hex digits in big-endian order for Convert.ToInt32.
            string hexStr = "0x" + buf[27].ToString("X2")
                                + buf[26].ToString("X2")
                                + buf[25].ToString("X2")
                                + buf[24].ToString("X2");

            BitVector32 timeBit = new BitVector32(Convert.ToInt32(hexStr, 16));
            string stringTime = timeBit[_timeSection5] + ":"
                                    + timeBit[_timeSection4] + ":"
                                    + timeBit[_timeSection3];

            // The single-letter pattern accepts unpadded months, days, hours and minutes, as the
            // string is built without leading zeros.
            DateTime headerData = DateTime.ParseExact(stringDay + " " + stringTime, "yyyy/M/d H:m:s", null);
            this.HeaderDataSetSave(kData, headerData);
        }
        #endregion

        #region ヘッダデータセット保存
        /// <summary>
        /// ヘッダデータセット保存
        /// </summary>
        /// <param name="dataBlock"></param>
        /// <param name="hData"></param>
        private void HeaderDataSetSave(KeisokuData[] dataBlock, DateTime hData)
        {
            this.HeaderIdArrClear();
            for (int i = 0; i < 5; i++)
            {
                byte kizaiId = dataBlock[i].KizaiID;

                // Only device IDs 0x0B to 0x1D are looked at, and of those only 0x14 to 0x1D set
                // both statuses, so only those produce a header row.
                if (kizaiId > 0x0A && kizaiId < 0x1E)
                {
                    string statusA = null;
                    string statusB = null;
                    byte stTmp = dataBlock[i].Status;

                    if (kizaiId >= 0x14 && kizaiId <= 0x1D)
                    {
                        byte sTemp;
                        // A status above 0x0B means the Z-only direction (StatusB 11), and 0x0C is
                        // taken off before the weighting is read. For example, 0x0D gives StatusB
                        // 11 and remainder 1, so StatusA 01.
                        if (stTmp > 0x0B)
                        {
                            statusB = "11";
                            sTemp = (byte)(stTmp - 0x0C);
                        }
                        else
                        {
                            statusB = "00";
                            sTemp = stTmp;
                        }

                        if (sTemp == 0x01)
                            statusA = "01";
                        else
                            statusA = "00";
                    }

                    if (statusA != null && statusB != null)
                    {
                        EBH2LNVDataSet.THEADERRow hRow
                            = dsEBH2LNV.THEADER.NewTHEADERRow();

                        hRow.KizaiID = kizaiId;
                        hRow.StatusA = statusA;
                        hRow.StatusB = statusB;
                        hRow.HeaderTime = hData;
                        hRow.FileName = _fileName;
                        dsEBH2LNV.THEADER.Rows.Add(hRow);

                        // HeaderID is read back after Rows.Add so that the id the table holds for
                        // the new row can be stored per slot.
                        _headerIds[i] = hRow.HeaderID;
                    }
                }
            }
        }
        #endregion

        #region ヘッダ表示
        /// <summary>
        /// ヘッダ表示
        /// </summary>
        /// <param name="id">測定器ID</param>
        private void HeaderView(int id)
        {
            string hedTime = "";
            string statusA = "";
            string statusB = "";

            if (id > -1)
            {
                foreach (EBH2LNVDataSet.THEADERRow row in dsEBH2LNV.THEADER.Rows)
                {
                    if (row.HeaderID == id)
                    {
                        hedTime = row.HeaderTime.ToString("F");

                        // StatusA 00 is shown as Lv and 01 as Lva; StatusB 00 as X/Y/Z and 11 as
                        // Zのみ. Any other code leaves the label empty.
                        if (row.StatusA == "00")
                            statusA = "Lv";
                        else if (row.StatusA == "01")
                            statusA = "Lva";

                        if (row.StatusB == "00")
                            statusB = "X/Y/Z";
                        else if (row.StatusB == "11")
                            statusB = "Zのみ";
                    }
                }
            }

            labHedStartTime.Text = hedTime;
            labStatusA.Text = statusA;
            labStatusB.Text = statusB;
        }
        #endregion

        #region データレコード
        /// <summary>
        /// データレコード
        /// </summary>
        /// <param name="buf"></param>
        private void DataRecord(byte[] buf)
        {
            KeisokuData[] kData = new KeisokuData[5];

            for (int i = 0; i < 5; i++)
            {
                kData[i] = new KeisokuData();
                kData[i].KizaiID = buf[i * 4 + 2];
                kData[i].Status = buf[i * 4 + 3];
                // The 16-bit value is in tenths of a dB: bytes 0x8E and 0x02 give 654, which
                // DataDataSetSave turns into 65.4.
                kData[i].Data = buf[i * 4 + 4] + buf[i * 4 + 5] * 256;
            }

            //日付の取得
            BitVector32 dayBit = new BitVector32(buf[22] + buf[23] * 256);
            string stringDay = "20" + dayBit[_dateSection3].ToString("00") + "/"
                                    + dayBit[_dateSection2].ToString() + "/"
                                    + dayBit[_dateSection1].ToString();

            //時間の取得
            string hexStr = "0x" + buf[27].ToString("X2")
                                + buf[26].ToString("X2")
                                + buf[25].ToString("X2")
                                + buf[24].ToString("X2");

            BitVector32 timeBit = new BitVector32(Convert.ToInt32(hexStr, 16));
            string stringTime = timeBit[_timeSection5] + ":"
                                    + timeBit[_timeSection4] + ":"
                                    + timeBit[_timeSection3];

            DateTime hourData = DateTime.ParseExact(stringDay + " " + stringTime, "yyyy/M/d H:m:s", null);
            hourData.AddMilliseconds(double.Parse(timeBit[_timeSection2].ToString() + "00.0"));
            this.DataDataSetSave(kData, hourData);
        }
        #endregion

        #region データデータセット保存
        /// <summary>
        /// データデータセット保存
        /// </summary>
        /// <param name="dataBlock"></param>
        /// <param name="hData"></param>
        private void DataDataSetSave(KeisokuData[] dataBlock, DateTime hData)
        {
            for (int i = 0; i < 5; i++)
            {
                //測定器IDの取得
                byte kizaiId = dataBlock[i].KizaiID;

                if (kizaiId > 0x0A && kizaiId < 0x1E)
                {
                    byte overFlag;
                    byte underFlag;
                    // The status byte is read as flags, so a value of 3 sets both the under flag
                    // and the over flag.
                    OverUnder ouBit = (OverUnder)dataBlock[i].Status;

                    if ((ouBit & OverUnder.Under) != 0)
                        underFlag = 0x01;
                    else
                        underFlag = 0x00;

                    if ((ouBit & OverUnder.Over) != 0)
                        overFlag = 0x01;
                    else
                        overFlag = 0x00;

                    // Only vibration device IDs 0x14 to 0x1D become TSHINDOU rows.
                    if (kizaiId >= 0x14 && kizaiId <= 0x1D)
                    {
                        EBH2LNVDataSet.TSHINDOURow sRow
                            = dsEBH2LNV.TSHINDOU.NewTSHINDOURow();

                        // Links the reading to the header that occupied the same slot most
                        // recently, or to -1.
                        sRow.HeaderID = _headerIds[i];
                        sRow.ShindouData = dataBlock[i].Data / 10.0M;
                        sRow.OverFlag = overFlag;
                        sRow.UnderFlag = underFlag;
                        sRow.ShindouTime = hData;

                        dsEBH2LNV.TSHINDOU.Rows.Add(sRow);
                    }
                }
            }
        }
        #endregion

        #region グラフ基線を描画
        /// <summary>
        /// グラフ基線を描画
        /// </summary>
        /// <param name="g"></param>
        private void GraphBaseLine(Graphics g)
        {
            g.Clear(Color.White);

            // Dotted grid lines every 30 pixels mark 10 dB steps across the whole 0 to 130 dB
            // bitmap.
            for (int i = 30; i < 390; i += 30)
            {
                g.DrawLine(_basePen, 0, i, 600, i);
            }
            g.DrawLine(Pens.Black, 0, 0, 0, 390);
            g.DrawLine(Pens.Black, 600, 0, 600, 390);

            // These two solid lines mark the top and bottom of the visible slice, which is 240
            // pixels below _yBase.
            g.DrawLine(Pens.Black, 0, _yBase, 600, _yBase);
            g.DrawLine(Pens.Black, 0, _yBase + 240, 600, _yBase + 240);
            g.DrawLine(Pens.Red, 0, _kisei, 600, _kisei);
        }
        #endregion

        /// <summary>
        /// グラフ時間単位アクリルを描画
        /// </summary>
        /// <param name="g"></param>
        private void GraphHourLine(Graphics g)
        {
            // Draws one vertical line per column, from the highest reading to the lowest, one pixel
            // even when both are the same (a line of length 0 draws nothing). Columns still at -1
            // are skipped.
            for (int i = 0; i < 600; i++)
            {
                if (_yPoints[i].Min != -1 && _yPoints[i].Max != -1)
                {
                    // Height Min - Max + 1 stays at least 1 because Max is the smaller y.
                    g.FillRectangle(Brushes.Blue, i, _yPoints[i].Max, 1, _yPoints[i].Min - _yPoints[i].Max + 1);
                }
            }
        }

        /// <summary>
        /// グラフ分単位のジグザグアクリルを描画
        /// </summary>
        /// <param name="g"></param>
        private void GraphMinLine(Graphics g)
        {
            int rIndex = 0;
            // The 5-minute view uses 300 columns drawn at x = 2i. Column 300 stays at -1, so the
            // last segment is skipped and lines stop at x = 598.
            for (int i = 0; i < 300; i++)
            {
                rIndex = i + 1;
                if (_yPoints[i].Max != -1 && _yPoints[rIndex].Max != -1)
                {
                    g.DrawLine(Pens.Blue, i * 2, _yPoints[i].Max, rIndex * 2, _yPoints[rIndex].Max);
                }
            }
        }

        #region 演算値をピクセルデータに変換
        /// <summary>
        /// 演算値をピクセルデータに変換
        /// </summary>
        /// <param name="dData">振動データ</param>
        /// <returns>変換後のピクセルデータ</returns>
        private int DataToPoint(decimal dData)
        {
            // Maps dB to a bitmap y at 3 pixels per dB, with 130 dB at y 0. For example, 65.4
            // gives 654, and 1300 - 654 = 646. Then 6 × 30 = 180 plus 4 × 3 = 12 gives 192, and
            // the last digit 6 adds 2, so the result is 194.
            int ret = -1;

            decimal tempDecimal = dData * 10;
            // The cast truncates below a tenth of a dB; the tenths digit is rounded into thirds of
            // a pixel by the switch below.
            int tempInt = (int)tempDecimal;
            int pertemp;

            tempInt = 1300 - tempInt;
            pertemp = tempInt / 100;
            pertemp = pertemp * 30;

            int tempInsideData = tempInt % 100;
            tempInsideData = tempInsideData / 10;
            tempInsideData = tempInsideData * 3;
            ret = pertemp + tempInsideData;

            switch (tempInt % 10)
            {
                case 9:
                    ret += 3;
                    break;
                case 6:
                case 7:
                case 8:
                    ret += 2;
                    break;
                case 3:
                case 4:
                case 5:
                    ret += 1;
                    break;
                case 0:
                case 1:
                case 2:
                    break;
                default:
                    break;
            }
            return ret;
        }
        #endregion

        #region 振動データの24時間単位ピクセルデータ取得
        /// <summary>
        /// 振動データの24時間単位ピクセルデータ取得
        /// </summary>
        private void YPoints24HourDataGet()
        {
            DateTime stVDate = dateTimePicker1.Value.Date;
            // Each of the 600 columns covers 144 seconds (start to start + 143 s, next start one
            // second later), so 600 × 144 = 86400 s spans the whole day.
            DateTime edVDate = stVDate.AddSeconds(143);
            int i = 0, j = 0;
            decimal maxV = 0.0M;
            // Max starts at 0 and min at 130, so a column whose values never move from these is
            // left at -1.
            decimal minV = 130.0M;

            while (i < 600)
            {
                EBH2LNVDataSet.TSHINDOURow vRow = null;
                if (j < dsEBH2LNV.TSHINDOU.Rows.Count)
                    vRow = (EBH2LNVDataSet.TSHINDOURow)dsEBH2LNV.TSHINDOU.Rows[j];

                // A row that falls inside the current column is folded in and the row index
                // advances; otherwise the column is closed and the next one begins, so each row is
                // visited once.
                if (vRow != null
                    && vRow.ShindouTime >= stVDate
                    && vRow.ShindouTime <= edVDate)
                {
                    maxV = Math.Max(maxV, vRow.ShindouData);
                    minV = Math.Min(minV, vRow.ShindouData);
                    j += 1;
                }
                else
                {
                    if (maxV > 0.0M)
                        _yPoints[i].Max = DataToPoint(maxV);

                    if (minV < 130.0M)
                        _yPoints[i].Min = DataToPoint(minV);

                    _yPoints[i].StTime = stVDate;
                    _yPoints[i].EdTime = edVDate;

                    maxV = 0.0M;
                    minV = 130.0M;

                    stVDate = edVDate.AddSeconds(1);
                    edVDate = stVDate.AddSeconds(143);
                    i += 1;
                }
            }
        }
        #endregion

        #region 振動データの1時間単位ピクセルデータ取得
        /// <summary>
        /// 振動データの1時間単位ピクセルデータ取得
        /// </summary>
        private void YPoints1HourDataGet()
        {
            // Centres a one-hour window on _targetTime, clamped to the day: a target of 10:20
            // gives 09:50 to 10:49:59, and a target of 00:10 is pulled back to 00:00.
            DateTime targetRangeSt = _targetTime.AddMinutes(-30);

            if (targetRangeSt > _targetTime.Date.AddHours(23))
                targetRangeSt = _targetTime.Date.AddHours(23);
            else if (targetRangeSt < _targetTime.Date)
                targetRangeSt = _targetTime.Date;

            DateTime targetRangeEd = targetRangeSt.AddHours(1).AddSeconds(-1);

            DateTime stDate = targetRangeSt;
            // Each of the 600 columns covers 6 seconds (start to start + 5 s), so 600 × 6 = 3600
            // s.
            DateTime edDate = targetRangeSt.AddSeconds(5.0);

            int arrPos = 0;
            int rowPos = 0;
            decimal maxV = 0.0M;
            decimal minV = 130.0M;

            // All column times are filled first, so empty columns still report their time span to
            // MouseOverView and the CSV range.
            for (arrPos = 0; arrPos < 600; arrPos++)
            {
                _yPoints[arrPos].StTime = stDate;
                _yPoints[arrPos].EdTime = edDate;

                stDate = edDate.AddSeconds(1);
                edDate = stDate.AddSeconds(5.0);
            }

            for (arrPos = 0; arrPos < 600; )
            {
                EBH2LNVDataSet.TSHINDOURow keisokuRow = null;

                if (rowPos < dsEBH2LNV.TSHINDOU.Rows.Count)
                    keisokuRow = (EBH2LNVDataSet.TSHINDOURow)(dsEBH2LNV.TSHINDOU.Rows[rowPos]);

                // Once the rows run out, this branch keeps closing columns until all 600 are done.
                if (keisokuRow == null
                    || (keisokuRow.ShindouTime >= targetRangeSt
                        && keisokuRow.ShindouTime <= targetRangeEd))
                {
                    if (keisokuRow != null
                        && keisokuRow.ShindouTime >= _yPoints[arrPos].StTime
                        && keisokuRow.ShindouTime <= _yPoints[arrPos].EdTime)
                    {
                        maxV = Math.Max(maxV, keisokuRow.ShindouData);
                        minV = Math.Min(minV, keisokuRow.ShindouData);
                        rowPos++;
                    }
                    else
                    {
                        if (maxV > 0.0M)
                            _yPoints[arrPos].Max = DataToPoint(maxV);

                        if (minV < 130.0M)
                            _yPoints[arrPos].Min = DataToPoint(minV);

                        maxV = 0.0M;
                        minV = 130.0M;

                        arrPos++;

                        if (rowPos > dsEBH2LNV.TSHINDOU.Rows.Count)
                            return;
                    }
                }
                else
                {
                    // Rows earlier than the window are skipped one by one. The first row after the
                    // window ends the scan, because rows are in ascending time order.
                    if (keisokuRow.ShindouTime > targetRangeEd)
                    {
                        // 集計中の列を書いてから終える
                        if (maxV > 0.0M)
                            _yPoints[arrPos].Max = DataToPoint(maxV);

                        if (minV < 130.0M)
                            _yPoints[arrPos].Min = DataToPoint(minV);

                        return;
                    }
                    else
                        rowPos++;
                }
            }
        }
        #endregion

        #region 振動データの5分単位ピクセルデータ取得
        /// <summary>
        /// 振動データの5分単位ピクセルデータ取得
        /// </summary>
        private void YPoints5MinDataGet()
        {
            // Centres a five-minute window on _targetTime, clamped so that it starts no earlier
            // than 00:00 and no later than 23:55.
            DateTime targetRangeSt = _targetTime.AddMinutes(-2.5);

            if (targetRangeSt > _targetTime.Date.AddHours(23).AddMinutes(55))
                targetRangeSt = _targetTime.Date.AddHours(23).AddMinutes(55); ;
            if (targetRangeSt < _targetTime.Date)
                targetRangeSt = _targetTime.Date;

            DateTime targetRangeEd = targetRangeSt.AddMinutes(5).AddSeconds(-1);

            int i = 0;
            int j = 0;
            DateTime stVDate = targetRangeSt;

            // 300 one-second columns. Only StTime is set, and the end label and CSV range use
            // column 299's start.
            for (i = 0; i < 300; i++)
            {
                _yPoints[i].StTime = stVDate;
                stVDate = stVDate.AddSeconds(1);
            }

            for (i = 0; i < 300; )
            {
                EBH2LNVDataSet.TSHINDOURow keisokuRow = null;
                if (j < dsEBH2LNV.TSHINDOU.Rows.Count)
                {
                    keisokuRow = (EBH2LNVDataSet.TSHINDOURow)(dsEBH2LNV.TSHINDOU.Rows[j]);
                }

                if (keisokuRow != null)
                {
                    // A column takes a reading only when the times match exactly, and just Max is
                    // set because a column holds at most one second's reading.
                    if (keisokuRow.ShindouTime == _yPoints[i].StTime)
                    {
                        _yPoints[i].Max = DataToPoint(keisokuRow.ShindouData);
                        i++;
                        j++;
                    }
                    else
                    {
                        // A row later than the column means the column has no reading, so the
                        // column advances; an earlier row is skipped.
                        if (keisokuRow.ShindouTime > _yPoints[i].StTime)
                            i++;
                        else if (keisokuRow.ShindouTime < targetRangeEd)
                            j++;
                    }
                }
                else
                {
                    // When the rows run out, the remaining columns keep -1 and draw nothing.
                    return;
                }
            }
        }
        #endregion

        #region グラフ描画
        /// <summary>
        /// グラフ描画
        /// </summary>
        private void GraphDraw()
        {
            // The full bitmap is rebuilt on each call. The level range only moves the copied
            // slice, but it calls this method too.
            using (Graphics g = Graphics.FromImage(_graphBmp))
            {
                this.GraphBaseLine(g);
                this.YPointsArrSetting();
                switch (_typeId)
                {
                    case 0:
                        this.YPoints24HourDataGet();
                        this.GraphHourLine(g);
                        labGpEdTime.Text = _yPoints[599].EdTime.ToString("T");
                        break;
                    case 1:
                        this.YPoints1HourDataGet();
                        this.GraphHourLine(g);
                        labGpEdTime.Text = _yPoints[599].EdTime.ToString("T");
                        break;
                    case 2:
                        this.YPoints5MinDataGet();
                        this.GraphMinLine(g);
                        labGpEdTime.Text = _yPoints[299].StTime.ToString("T");
                        break;
                }
                labGpStTime.Text = _yPoints[0].StTime.ToString("T");
            }
            pnlGraph.Invalidate();
            // Refreshes the readout and grid filter for the line's column after the column times
            // have changed.
            this.MouseOverView();
        }
        #endregion

        #region 印刷用データセット
        /// <summary>
        /// 印刷用データセット
        /// </summary>
        private void RepDataSet()
        {
            dsPrint.TSHINDOU.Clear();

            // Copies only the rows that pass the current RowFilter, that is, the rows behind the
            // column the line is on.
            foreach (DataRowView view in dsEBH2LNV.TSHINDOU.DefaultView)
            {
                EBH2LNVDataSet.TSHINDOURow row = dsPrint.TSHINDOU.NewTSHINDOURow();
                row.HeaderID = ((EBH2LNVDataSet.TSHINDOURow)(view.Row)).HeaderID;
                row.OverFlag = ((EBH2LNVDataSet.TSHINDOURow)(view.Row)).OverFlag;
                row.ShindouData = ((EBH2LNVDataSet.TSHINDOURow)(view.Row)).ShindouData;
                row.ShindouTime = ((EBH2LNVDataSet.TSHINDOURow)(view.Row)).ShindouTime;
                row.UnderFlag = ((EBH2LNVDataSet.TSHINDOURow)(view.Row)).UnderFlag;
                dsPrint.TSHINDOU.Rows.Add(row);
            }
        }
        #endregion

        #region レポートにヘッダ情報を書く
        /// <summary>
        /// レポートにヘッダ情報を書く
        /// </summary>
        /// <param name="report"></param>
        private void RepHeaderText(RepMomentSh report)
        {
            // The report text objects are looked up by name, so every name used here and in the
            // two helpers below must exist in the report layout.
            ReportDefinition repDef = report.ReportDefinition;

            ((TextObject)repDef.ReportObjects["txtDays"]).Text = dateTimePicker1.Value.ToString("D");
            ((TextObject)repDef.ReportObjects["txtHedTime"]).Text = labHedStartTime.Text;
            ((TextObject)repDef.ReportObjects["txtStatusA"]).Text = labStatusA.Text;
            ((TextObject)repDef.ReportObjects["txtStatusB"]).Text = labStatusB.Text;

            //グラフレベル
            this.RepGraphLevel(repDef);
            //グラフ時間
            this.RepGraphTimes(repDef);
        }
        #endregion

        /// <summary>
        /// レポートのグラフレベルを書く
        /// </summary>
        /// <param name="repDef">レポートドキュメント</param>
        private void RepGraphLevel(ReportDefinition repDef)
        {
            ((TextObject)repDef.ReportObjects["txtLev1"]).Text = labLev1.Text;
            ((TextObject)repDef.ReportObjects["txtLev2"]).Text = labLev2.Text;
            ((TextObject)repDef.ReportObjects["txtLev3"]).Text = labLev3.Text;
            ((TextObject)repDef.ReportObjects["txtLev4"]).Text = labLev4.Text;
            ((TextObject)repDef.ReportObjects["txtLev5"]).Text = labLev5.Text;
            ((TextObject)repDef.ReportObjects["txtLev6"]).Text = labLev6.Text;
            ((TextObject)repDef.ReportObjects["txtLev7"]).Text = labLev7.Text;
            ((TextObject)repDef.ReportObjects["txtLev8"]).Text = labLev8.Text;
            ((TextObject)repDef.ReportObjects["txtLev9"]).Text = labLev9.Text;
        }


        /// <summary>
        /// レポートのグラフ時間を書く
        /// </summary>
        /// <param name="repDef">レポートドキュメント</param>
        private void RepGraphTimes(ReportDefinition repDef)
        {
            string stTime, edTime;

            // Uses the same start and end rules as the on-screen time labels, so the printed axis
            // matches the graph.
            stTime = _yPoints[0].StTime.ToString("T");

            if (_typeId != 2)
                edTime = _yPoints[599].EdTime.ToString("T");
            else
                edTime = _yPoints[299].StTime.ToString("T");

            ((TextObject)repDef.ReportObjects["txtStTime"]).Text = stTime;
            ((TextObject)repDef.ReportObjects["txtEdTime"]).Text = edTime;
        }

        /// <summary>
        /// 現在位置線の描画
        /// </summary>
        /// <param name="g"></param>
        private void GraphCurrLine(Graphics g)
        {
            int xPos = labCurrLine.Location.X;
            int arrPos;

            if (_typeId == 2)
                arrPos = xPos / 2;
            else
                arrPos = xPos;

            if (arrPos < _yPoints.Length)
            {
                // Converts bitmap y to print-image y by subtracting _yBase. The 5-minute view has
                // no Min, so both ends of the gap come from Max.
                int maxY = _yPoints[arrPos].Max - _yBase;
                // 5分表示はMinを持たないので、下の線もMaxの点から離す
                int minY = (_typeId == 2 ? _yPoints[arrPos].Max : _yPoints[arrPos].Min) - _yBase;

                // A column without data (-1), or a value above the visible slice, gives a negative
                // y and no line is drawn.
                if (maxY > -1)
                {
                    // Leaves two pixels clear above and below the plotted span so that the line
                    // does not hide the reading it marks.
                    g.DrawLine(Pens.LightBlue, xPos, 0, xPos, maxY - 2);
                    g.DrawLine(Pens.LightBlue, xPos, minY + 2, xPos, 241);
                }
            }
        }

        /// <summary>
        /// グラフ情報CSVファイル出力
        /// </summary>
        /// <param name="savePath">保存先パス</param>
        private void OutputCSV(string savePath)
        {
            // Writes Shift_JIS so that the Japanese header row stays readable in the target
            // encoding, and overwrites any existing file.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter sw = new StreamWriter(savePath, false, enc);
            DateTime stTime = _yPoints[0].StTime;
            DateTime edTime;

            // Uses the same time range as the graph, so only rows inside the shown window are
            // written.
            if (_typeId != 2)
                edTime = _yPoints[599].EdTime;
            else
                edTime = _yPoints[299].StTime;

            //ヘッダ部分の作成
            sw.WriteLine("測定時間,測定値,オーバー,アンダー");

            foreach (EBH2LNVDataSet.TSHINDOURow row in dsEBH2LNV.TSHINDOU.Rows)
            {
                //書き込み
                if (row.ShindouTime >= stTime
                    && row.ShindouTime <= edTime)
                {
                    sw.Write(row.ShindouTime.ToString("F"));
                    sw.Write(",");
                    sw.Write(row.ShindouData.ToString("#0.0"));
                    sw.Write(",");
                    sw.Write(row.OverFlag.ToString());
                    sw.Write(",");
                    sw.WriteLine(row.UnderFlag.ToString());
                }
            }
            sw.Close();
        }

        #region イベントハンドラ
        private void MomentShForm_Load(object sender, System.EventArgs e)
        {
            // Restores the geometry and the day saved by the form that opened this one. Setting
            // the date raises ValueChanged, but nothing loads yet because no site is selected.
            this.Location = ConfigClass.DefPoint;
            this.Size = ConfigClass.DefSize;
            this.WindowState = AssistClass.StrToWinState(ConfigClass.DefWinState);
            this.dateTimePicker1.Value = ConfigClass.SelectDay;
        }

        private void MomentShForm_Shown(object sender, System.EventArgs e)
        {
            this.Text = "騒音振動日報 for SDカード　[振動データ表示]　" + AssistClass.GetVersionStr();

            // Lets the form paint before the site list and the data are loaded.
            Application.DoEvents();

            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so _yBase
            // keeps the matching 90 set in the constructor.
            cmbLevelRange.SelectedIndex = 2;
            // Binding to DefaultView makes the RowFilter set in MouseOverView apply to the grid.
            dataGridView1.DataSource = dsEBH2LNV.TSHINDOU.DefaultView;
            this.labDays.Text = dateTimePicker1.Value.ToString("D");

            if (ConfigClass.DefLocation != "none")
            {
                int index = cmbLocations.FindStringExact(ConfigClass.DefLocation);
                // Selecting the saved site raises SelectedIndexChanged, which loads its data. A
                // name that is not found gives -1, and nothing is loaded.
                cmbLocations.SelectedIndex = index;
            }
            else
            {
                this.GraphDraw();
            }
        }

        private void MomentShForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _graphBmp.Dispose();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                // Saves the geometry so that the next form can restore it as MomentShForm_Load
                // does here.
                ConfigClass.DefPoint = this.Location;
                ConfigClass.DefSize = this.Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(this.WindowState);

                ShindouForm form = new ShindouForm();
                // The new form becomes the application context's main form before this one closes,
                // so closing this form hands control over instead of ending the application.
                ConfigClass.MainAppContext.MainForm = form;
                form.Show();
                this.Close();
            }
        }

        private void btn24Hour_Click(object sender, EventArgs e)
        {
            if (_typeId != 0)
            {
                _typeId = 0;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                // CSV output is turned off in the 24-hour view; the 1-hour and 5-minute views turn
                // it back on.
                btnCSV.Enabled = false;
                labKara.Visible = true;
                labEdTime.Visible = true;

                this.ViewTypeButton(btn24Hour, true);
                this.ViewTypeButton(btn1Hour, false);
                this.ViewTypeButton(btn5Mins, false);
                this.GraphDraw();
                // The line goes back to the middle column after a mode change, and the readout is
                // refreshed for it.
                labCurrLine.Location = new Point(300, 0);
                this.MouseOverView();
            }
        }

        private void btn1Hour_Click(object sender, EventArgs e)
        {
            if (_typeId != 1)
            {
                _typeId = 1;
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                btnCSV.Enabled = true;
                labKara.Visible = true;
                labEdTime.Visible = true;

                this.ViewTypeButton(btn24Hour, false);
                this.ViewTypeButton(btn1Hour, true);
                this.ViewTypeButton(btn5Mins, false);
                this.GraphDraw();
                labCurrLine.Location = new Point(300, 0);
                this.MouseOverView();
            }
        }

        private void btn5Mins_Click(object sender, EventArgs e)
        {
            if (_typeId != 2)
            {
                _typeId = 2;
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                btnCSV.Enabled = true;
                labKara.Visible = false;
                labEdTime.Visible = false;

                this.ViewTypeButton(btn24Hour, false);
                this.ViewTypeButton(btn1Hour, false);
                this.ViewTypeButton(btn5Mins, true);
                this.GraphDraw();
                labCurrLine.Location = new Point(300, 0);
                this.MouseOverView();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (!btnNext.Enabled)
            {
                btnNext.Enabled = true;
            }

            switch (_typeId)
            {
                case 1:
                    // Steps the centre back by one window length; the 24-hour view never reaches
                    // here because its navigation buttons are disabled.
                    _targetTime = _targetTime.AddHours(-1);
                    break;
                case 2:
                    _targetTime = _targetTime.AddMinutes(-5);
                    break;
            }

            // Leaving the selected day clamps to its start and disables Prev. For example, 00:20
            // minus one hour clamps to 00:00.
            if (_targetTime.Date != dateTimePicker1.Value.Date)
            {
                _targetTime = dateTimePicker1.Value.Date;
                btnPrev.Enabled = false;
            }

            this.GraphDraw();
            labCurrLine.Location = new Point(300, 0);
            this.MouseOverView();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!btnPrev.Enabled)
            {
                btnPrev.Enabled = true;
            }

            switch (_typeId)
            {
                case 1:
                    _targetTime = _targetTime.AddHours(1);
                    break;
                case 2:
                    _targetTime = _targetTime.AddMinutes(5);
                    break;
            }

            if (_targetTime.Date != dateTimePicker1.Value.Date)
            {
                // Leaving the day clamps to 23:59:59 and disables Next, and the window methods
                // then clamp the start to 23:00 or 23:55.
                _targetTime = dateTimePicker1.Value.Date.AddDays(1.0).AddSeconds(-1);
                btnNext.Enabled = false;
            }

            this.GraphDraw();
            labCurrLine.Location = new Point(300, 0);
            this.MouseOverView();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                RepMomentSh momentShRep = new RepMomentSh();

                using (ProgressDialog progress = new ProgressDialog())
                {
                    progress.Show();
                    progress.Message = "印刷準備中...";

                    this.RepDataSet();

                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Bitmap bmp = new Bitmap(601, 241))
                        {
                            using (Graphics g = Graphics.FromImage(bmp))
                            {
                                // Copies the slice the panel shows and adds the position line, so
                                // the print matches the screen.
                                g.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
                                GraphCurrLine(g);
                                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                byte[] img = ms.ToArray();

                                EBH2LNVDataSet.GraphImgRow row = dsPrint.GraphImg.NewGraphImgRow();
                                row.Graph = img;
                                // The report takes its graph from the single GraphImg row, so any
                                // previous image is removed first.
                                dsPrint.GraphImg.Rows.Clear();
                                dsPrint.GraphImg.Rows.Add(row);

                                momentShRep.SetDataSource(dsPrint);
                                this.RepHeaderText(momentShRep);
                            }
                        }
                    }
                }

                using (PreviewForm previewForm = new PreviewForm())
                {
                    previewForm.ReportSource = momentShRep;
                    previewForm.TabName = "振動データ[瞬時値]";
                    previewForm.ShowDialog();
                }
                // 帳票を閉じてエンジンの資源を放す
                momentShRep.Close();
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (ProgressDialog progress = new ProgressDialog())
                {
                    progress.Show();
                    progress.Message = "CSV保存中...";

                    this.OutputCSV(saveFileDialog1.FileName);
                }
            }
        }

        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocations.SelectedIndex > -1)
            {
                // The chosen site is saved so that the next form, or the next start, can select it
                // again.
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();
                _basePath = AssistClass.GetDataPath(cmbLocations.SelectedItem.ToString());
                _logPath = Path.Combine(_basePath, "Log");

                this.DataListGet();
                this.LogDataLoad();
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {
            // The picker value also becomes the centre for the zoomed views.
            _targetTime = dateTimePicker1.Value;
            this.labDays.Text = dateTimePicker1.Value.ToString("D");
            if (cmbLocations.SelectedIndex != -1)
            {
                this.LogDataLoad();
            }
            ConfigClass.SelectDay = dateTimePicker1.Value;
        }

        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            CalendarForm clForm = new CalendarForm();
            clForm.DateControl = dateTimePicker1;
            clForm.DataListDays = _dataListDays.ToArray();
            // Opens the calendar beside the form, handing it the picker and the days that have log
            // files.
            clForm.Location = new Point(Location.X + 600, Location.Y + 145);
            clForm.Show();
        }

        private void pnlGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Every move restarts the one-second timer, so the readout updates only after the
            // pointer has rested for that long.
            timer1.Stop();

            if (!_lineLock)
            {
                // Stops at x = 599 so that the line always points at a column.
                if (e.X < 600)
                {
                    labCurrLine.Location = new Point(e.X, 0);
                    timer1.Start();
                }
            }
        }

        private void pnlGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                timer1.Stop();
                this.MouseOverView();

                // Each left click flips between following the mouse and staying locked, and the
                // cursor shape shows which state is on.
                _lineLock = !_lineLock;
                if (!_lineLock)
                {
                    pnlGraph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    pnlGraph.Cursor = Cursors.Default;
                }
            }
        }

        private void cmbLevelRange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (cmbLevelRange.SelectedIndex)
            {
                case 0:
                    // The slice top is 150 - 30 × index, and the bottom label is 10 × index. For
                    // example, index 3 puts the top at y 60 (110 dB) and the bottom at y 300 (30
                    // dB).
                    _yBase = 150;
                    this.LevelScale(0);
                    break;

                case 1:
                    _yBase = 120;
                    this.LevelScale(10);
                    break;

                case 2:
                    _yBase = 90;
                    this.LevelScale(20);
                    break;

                case 3:
                    _yBase = 60;
                    this.LevelScale(30);
                    break;

                case 4:
                    _yBase = 30;
                    this.LevelScale(40);
                    break;

                case 5:
                    _yBase = 0;
                    this.LevelScale(50);
                    break;
            }

            _graphRect.Y = _yBase;
            this.GraphDraw();
        }

        private void Combobox_KeyDown(object sender, KeyEventArgs e)
        {
            // Keeps left and right from changing a combo box or the date, and moves focus so that
            // later presses reach ProcessDialogKey and move the line.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                btnChange.Focus();
                e.Handled = true;
            }
        }

        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            // Copies only the _graphRect slice of the bitmap, so changing the level range just
            // moves which rows are shown.
            e.Graphics.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Fires once per pause of the pointer; MouseMove restarts it.
            timer1.Stop();
            this.MouseOverView();
        }

        private void toolBtnInport_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = this.Location;
                ConfigClass.DefSize = this.Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(this.WindowState);

                InportForm form = new InportForm();
                ConfigClass.MainAppContext.MainForm = form;
                form.Show();
                this.Close();
            }
        }

        private void toolBtnSouon_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = this.Location;
                ConfigClass.DefSize = this.Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(this.WindowState);

                SouonForm form = new SouonForm();
                ConfigClass.MainAppContext.MainForm = form;
                form.Show();
                this.Close();
            }
        }

        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintForm printForm = new PrintForm())
                {
                    printForm.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormMin printForm = new PrintFormMin())
                {
                    printForm.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormHour printForm = new PrintFormHour())
                {
                    printForm.ShowDialog();
                }
            }
        }

        private void toolBtnBackup_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                // A Yes result means the stored data may have changed, so everything is cleared
                // and the site list is reloaded.
                using (BackupForm backupForm = new BackupForm())
                {
                    if (backupForm.ShowDialog() == DialogResult.Yes)
                        this.AllClear();
                }
            }
        }

        private void toolBtnLocations_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (LocationForm locationForm = new LocationForm())
                {
                    if (locationForm.ShowDialog() == DialogResult.Yes)
                        this.AllClear();
                }
            }
        }

        private void toolBtnKiseiSetting_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (KiseiForm kiseiForm = new KiseiForm())
                {
                    kiseiForm.ShowDialog();
                    // Recomputes the red line's y from the value saved by the dialog and redraws
                    // it.
                    _kisei = this.DataToPoint(ConfigClass.ShKisei);
                    this.GraphDraw();
                }
            }
        }

        private void toolBtnOption_Click(object sender, System.EventArgs e)
        {
            //USBプロテクトチェック
            if (AssistClass.UsbCodeCheck())
            {
                using (OptionForm optionForm = new OptionForm())
                {
                    optionForm.ShowDialog();
                }
            }
        }

        private void toolBtnAppEnd_Click(object sender, System.EventArgs e)
        {
            ConfigClass.DefPoint = this.Location;
            ConfigClass.DefSize = this.Size;
            ConfigClass.DefWinState = AssistClass.WinStateToStr(this.WindowState);

            this.Close();
        }
        #endregion
    }
}
