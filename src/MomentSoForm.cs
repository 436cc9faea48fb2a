/*
 * Shows one measurement location's instantaneous noise readings for one day as a graph, a grid and
 * a header readout, with print and CSV output. Picking a location or a day runs LogDataLoad. It
 * reads every matching .eld file as 34-byte checksummed records into the THEADER and TSOUON
 * tables, and TableSort then leaves one row per timestamp in time order. GraphDraw fills the
 * 600-entry _yPoints array for the 24-hour, 1-hour or 5-minute view and paints into an off-screen
 * bitmap covering 0 to 130 dB; the panel shows the 80 dB slice chosen by the level range. A
 * vertical cursor line, moved by mouse or arrow keys, selects a column, and MouseOverView turns it
 * into _targetTime, a grid filter and the header labels; printing reuses that filtered view.
 * Toolbar buttons open other forms or dialogs once AssistClass.UsbCodeCheck passes.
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
using IXVERIO.SubClass;

namespace IXVERIO
{
    public partial class MomentSoForm : Form
    {
        /// <summary>
        /// One of the five channel slots in a 34-byte record. Slot i takes its instrument ID from
        /// byte 2+4i and its status from byte 3+4i; in data records only, it also takes a 16-bit
        /// little-endian value from bytes 4+4i and 5+4i.
        /// </summary>
        public struct KeisokuData
        {
            public byte KizaiID
            { get; set; }
            public byte Status
            { get; set; }
            public int Data
            { get; set; }
        }

        /// <summary>
        /// One graph column. Max and Min are y pixels in the 391-pixel bitmap, where the louder
        /// reading gives the smaller y, and -1 means no reading fell in the column. StTime and
        /// EdTime bound the column's time span; the 5-minute view sets only StTime.
        /// </summary>
        public struct YPoints
        {
            private int _max;
            private int _min;
            public int Max
            { get { return _max; } set { _max = value; } }
            public int Min
            { get { return _min; } set { _min = value; } }

            private DateTime _stTime;
            private DateTime _edTime;
            public DateTime StTime
            { get { return _stTime; } set { _stTime = value; } }
            public DateTime EdTime
            { get { return _edTime; } set { _edTime = value; } }
        }

        /// <summary>
        /// Bits of a data record's status byte; DataDataSetSave turns each set bit into a 0 or 1
        /// column value.
        /// </summary>
        [Flags]
        public enum OverUnder
        {
            Under = 0x01,
            Over = 0x02,
        }

        /// <summary>
        /// Value of byte 1 that marks a header record, with DATA_ID marking a data record;
        /// BinaryRead skips checksummed records whose type byte is neither.
        /// </summary>
        private const byte HEADER_ID = 0x01;
        private const byte DATA_ID = 0x21;

        private String _basePath;
        private String _logPath;
        /// <summary>
        /// The picked day as yyMMdd; it is both the prefix the log files are searched by and the
        /// FileName stored on each header row.
        /// </summary>
        private String _fileName;
        /// <summary>
        /// Per slot, the HeaderID of the row added by the latest header record, or -1 when that
        /// slot had no noise instrument; data rows from the same slot are tagged with it. It holds
        /// zeros until the first header record is read.
        /// </summary>
        private Int32[] _headerIds;
        /// <summary>
        /// Days listed in DataList.xml that also have at least one .eld file; handed to the
        /// calendar popup.
        /// </summary>
        private List<DateTime> _dataListDays;
        /// <summary>
        /// Graph mode: 0 is the whole day, 1 one hour, 2 five minutes; GraphDraw fills no data for
        /// any other value.
        /// </summary>
        private Byte _typeId;
        /// <summary>
        /// True while the cursor line stays put; a left click on the graph flips it, and the line
        /// follows the mouse only while it is false.
        /// </summary>
        private Boolean _lineLock;
        /// <summary>
        /// Centre of the 1-hour and 5-minute windows; MouseOverView overwrites it with the start of
        /// the column under the cursor, and Prev and Next shift it.
        /// </summary>
        private DateTime _targetTime;
        /// <summary>
        /// Bitmap y of the red line, from DataToPoint(ConfigClass.SoKisei).
        /// </summary>
        private Int32 _kisei;
        /// <summary>
        /// Layout of the 16-bit date word from bytes 22 and 23: each section starts right after the
        /// one it is chained to, so the day takes bits 0 to 4 (up to 31), the month bits 5 to 8 (up
        /// to 12) and the two-digit year bits 9 to 15 (up to 99).
        /// </summary>
        private BitVector32.Section _dateSection1;
        private BitVector32.Section _dateSection2;
        private BitVector32.Section _dateSection3;
        /// <summary>
        /// Layout of the 32-bit time word from bytes 24 to 27: 11 low bits that are never read,
        /// then 4 bits up to 9, 6 bits of seconds, 6 bits of minutes and 5 bits of hours, which
        /// together fill all 32 bits.
        /// </summary>
        private BitVector32.Section _timeSection1;
        private BitVector32.Section _timeSection2;
        private BitVector32.Section _timeSection3;
        private BitVector32.Section _timeSection4;
        private BitVector32.Section _timeSection5;
        /// <summary>
        /// Off-screen plot of the full 0 to 130 dB scale at 3 pixels per dB, 390 pixels plus the
        /// bottom edge. It is 601 wide for 600 columns plus the right border, and the panel and the
        /// print show only a 241-pixel-high slice of it.
        /// </summary>
        private Bitmap _graphBmp;
        private Pen _basePen;
        private YPoints[] _yPoints;
        /// <summary>
        /// Source rectangle of that slice; cmbLevelRange keeps its Y equal to _yBase.
        /// </summary>
        private Rectangle _graphRect;
        /// <summary>
        /// Bitmap y of the top of the shown slice, which spans _yBase to _yBase+240; 90 puts 100 dB
        /// at the top and 20 dB at the bottom.
        /// </summary>
        private Int32 _yBase;

        /// <summary>
        /// Moves the cursor line with Left and Right and refreshes the readout. Each press moves
        /// one pixel, or two in the 5-minute view, where each second takes two pixels. Other keys
        /// get the base handling, and returning true marks the arrows as handled.
        /// </summary>
        protected override Boolean ProcessDialogKey(Keys keyData)
        {
            // Focus goes to btnChange on every dialog key, so a later arrow press is not taken by
            // a combo or the date picker.
            btnChange.Focus();
            int xPos = labCurrLine.Location.X;
            int nextXPos = -1;
            bool retFlag = true;
            switch (keyData)
            {
                case Keys.Left:
                    if (this._typeId != 2)
                        nextXPos = xPos - 1;
                    else
                        nextXPos = xPos - 2;
                    break;
                
                case Keys.Right:
                    if (this._typeId != 2)
                    {
                        nextXPos = xPos + 1;
                    }
                    else
                    {
                        nextXPos = xPos + 2;
                    }
                    break;

                default:
                    retFlag = base.ProcessDialogKey(keyData);
                break;
            }
            // A move that would leave 0 to 599 is dropped, so the line stops at either edge;
            // nextXPos stays -1 for keys other than the arrows.
            if ((nextXPos >= 0) && (nextXPos < 600))
            {
                this.labCurrLine.Location = new Point(nextXPos, 0);
                this.MouseOverView();
            }
            return retFlag;
        }

        public MomentSoForm()
        {
            InitializeComponent();
            _basePath = "";
            _logPath = "";
            _fileName = "";
            _headerIds = new Int32[5];
            _dataListDays = new List<DateTime>();
            _typeId = 0;
            // Starts locked, so the line does not follow the mouse until the graph is clicked
            // once.
            _lineLock = true;
            _targetTime = DateTime.Now;

            _dateSection1 = BitVector32.CreateSection(31);
            _dateSection2 = BitVector32.CreateSection(12, _dateSection1);
            _dateSection3 = BitVector32.CreateSection(99, _dateSection2);
            _timeSection1 = BitVector32.CreateSection(2047);
            _timeSection2 = BitVector32.CreateSection(9, _timeSection1);
            _timeSection3 = BitVector32.CreateSection(59, _timeSection2);
            _timeSection4 = BitVector32.CreateSection(59, _timeSection3);
            _timeSection5 = BitVector32.CreateSection(23, _timeSection4);

            _graphBmp = new Bitmap(601, 391);
            _basePen = new Pen(Color.Black, 1);
            _basePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // Needs ConfigClass.SoKisei already loaded; the same conversion is redone after the
            // setting dialog closes.
            _kisei = DataToPoint(ConfigClass.SoKisei);
            _yPoints = new YPoints[600];
            YPointsArrSetting();

            // Must match the range combo's default index 2, set in Shown, because setting
            // SelectedIndex in code raises no SelectionChangeCommitted to set _yBase.
            _yBase = 90;
            _graphRect = new Rectangle(0, _yBase, 601, 241);
        }

        /// <summary>
        /// Marks all 600 columns empty by setting Max and Min to -1; the times are left as they are
        /// and are rewritten by whichever fill method runs next.
        /// </summary>
        private void YPointsArrSetting()
        {
            for (int i = 0; i < 600; i++)
            {
                _yPoints[i].Max = -1;
                _yPoints[i].Min = -1;
            }
        }

        /// <summary>
        /// Builds the days the calendar marks. A DataList.xml row counts only if the first six
        /// characters of its FileName, read as yyMMdd, prefix at least one .eld file in the Log
        /// folder, and each day is added once however many rows share it. Without DataList.xml the
        /// list stays empty and TDATALIST keeps its old rows.
        /// </summary>
        private void DataListGet()
        {
            String path = Path.Combine(_basePath, "DataList.xml");
            _dataListDays.Clear();
            if (!File.Exists(path))
                return;

            dsEBH2LNV.TDATALIST.Clear();
            dsEBH2LNV.TDATALIST.ReadXml(path);
            foreach (DataSet.EBH2LNVDataSet.TDATALISTRow dlRow in dsEBH2LNV.TDATALIST.Rows)
            {
                // Remove(6) keeps only the first six characters, the yyMMdd part the log file
                // names start with.
                String tmpDay = dlRow.FileName.Remove(6);

                String[] files = Directory.GetFiles(_logPath, tmpDay + "*.eld");
                if (files.Length > 0)
                {
                    DateTime day = DateTime.ParseExact(tmpDay, "yyMMdd", null);
                    if (_dataListDays.IndexOf(day) == -1)
                    {
                        _dataListDays.Add(day);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form after a dialog may have changed stored data or locations. It reloads the
        /// location list, drops headers, readings and calendar days, redraws an empty plot and
        /// turns CSV and print off. Clearing the combo's items also leaves it with no selection, so
        /// nothing loads until a location is picked again.
        /// </summary>
        private void AllClear()
        {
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

        /// <summary>
        /// Empties the header and reading tables, marks every column empty, repaints only the base
        /// grid into the bitmap and blanks the readout labels. It does not invalidate the panel;
        /// callers do that or call GraphDraw.
        /// </summary>
        private void DataViewClear()
        {
            dsEBH2LNV.THEADER.Clear();
            dsEBH2LNV.TSOUON.Clear();
            YPointsArrSetting();
            using (Graphics g = Graphics.FromImage(this._graphBmp))
            {
                GraphBaseLine(g);
            }
            labStTime.Text = "--:--:--";
            labEdTime.Text = "--:--:--";
            labHedStartTime.Text = "";
            labStatusA.Text = "";
            labStatusB.Text = "";
        }

        /// <summary>
        /// Leaves TSOUON with one row per distinct SouonTime, in ascending order. The three fill
        /// methods need this, since each walks the rows once with a single rising index. Rows from
        /// several files or slots that share a timestamp are reduced to one.
        /// </summary>
        private void TableSort()
        {
            DataSet.EBH2LNVDataSet.TSOUONDataTable srcTable = (DataSet.EBH2LNVDataSet.TSOUONDataTable)dsEBH2LNV.TSOUON.Copy();
            DataSet.EBH2LNVDataSet.TSOUONDataTable dstTable = (DataSet.EBH2LNVDataSet.TSOUONDataTable)dsEBH2LNV.TSOUON.Clone();
            dsEBH2LNV.TSOUON.Clear();

            DataView firstView = new DataView(srcTable) ;
            firstView.Sort = "SouonTime DESC";
            // Seed for the repeat check; the first row is kept unless its time equals this exact
            // moment.
            DateTime tmpDate = DateTime.Now;

            foreach (DataRowView drView in firstView)
            {
                // In the descending walk equal times sit next to each other, so comparing with the
                // previous row is enough; e.g. 10:00:02, 10:00:01, 10:00:01 keep two rows.
                if (tmpDate != ((DataSet.EBH2LNVDataSet.TSOUONRow)drView.Row).SouonTime)
                {
                    dstTable.ImportRow(drView.Row);
                }
                tmpDate = ((DataSet.EBH2LNVDataSet.TSOUONRow)drView.Row).SouonTime;
            }

            // Re-imported in ascending order so Rows[j] gets later as j grows.
            DataView secondView = new DataView(dstTable);
            secondView.Sort = "SouonTime ASC";

            foreach (DataRowView drView in secondView)
            {
                dsEBH2LNV.TSOUON.ImportRow(drView.Row);
            }
        }

        /// <summary>
        /// Maps the cursor line to a column, makes that column's start the new _targetTime and
        /// shows its span. It then filters the grid's DefaultView down to that span and shows the
        /// header info of the first matching row. With no readings loaded nothing changes.
        /// </summary>
        private void MouseOverView()
        {
            if (dsEBH2LNV.TSOUON.Rows.Count > 0)
            {
                int xPos = labCurrLine.Location.X;
                int index;
                if (_typeId == 2)
                {
                    // In the 5-minute view each second spans two pixels, e.g. x = 301 gives second
                    // index 150.
                    index = xPos / 2;
                }
                else
                {
                    index = xPos;
                }
                if (index < _yPoints.Length)
                {
                    _targetTime = _yPoints[index].StTime;
                    labStTime.Text = _yPoints[index].StTime.ToString("T");
                    if (_typeId != 2)
                    {
                        labEdTime.Text = _yPoints[index].EdTime.ToString("T");
                        // The grid is bound to this DefaultView, so it now lists only this
                        // column's readings, and RepDataSet prints the same subset; the times are
                        // written into the filter as text in the current culture's format.
                        dsEBH2LNV.TSOUON.DefaultView.RowFilter = "SouonTime >= '" + _yPoints[index].StTime + "' AND SouonTime <= '" + _yPoints[index].EdTime + "'";
                    }
                    else
                    {
                        dsEBH2LNV.TSOUON.DefaultView.RowFilter = "SouonTime = '" + _yPoints[index].StTime + "'";
                    }
                    // With no matching row the id stays -1 and HeaderView blanks the three header
                    // labels.
                    int id = -1;
                    if (dsEBH2LNV.TSOUON.DefaultView.Count > 0)
                    {
                        DataSet.EBH2LNVDataSet.TSOUONRow row = (DataSet.EBH2LNVDataSet.TSOUONRow)dsEBH2LNV.TSOUON.DefaultView[0].Row;
                        id = row.HeaderID;
                    }
                    HeaderView(id);
                }
            }
        }

        /// <summary>
        /// Writes the nine axis labels from bottom to top in 10 dB steps, e.g. 20 gives 20, 30 and
        /// so on up to 100.
        /// </summary>
        private void LevelScale(Byte stScale)
        {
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
        /// The mode in use shows pink and disabled so it cannot be picked again; the others go
        /// silver and clickable.
        /// </summary>
        private void ViewTypeButton(Button btn, Boolean flag)
        {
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

        /// <summary>
        /// Reloads the picked day at the current location. Every .eld file whose name starts with
        /// the day's yyMMdd is read into the tables; the rows are then sorted and thinned to one
        /// per timestamp, and the plot is redrawn. If the folder or the files are missing, the plot
        /// stays as DataViewClear reset it and CSV and print stay off.
        /// </summary>
        private void LogDataLoad()
        {
            DataViewClear();

            using (ProgressDialog dlg = new ProgressDialog())
            {
                dlg.Show();
                dlg.Message = "読み込み中...";

                if (Directory.Exists(_logPath))
                {
                    _fileName = dateTimePicker1.Value.ToString("yyMMdd");
                    String[] files = Directory.GetFiles(_logPath, _fileName + "*.eld");
                    if (files.Length > 0)
                    {
                        // Name order decides which header each data record is tagged with, since
                        // _headerIds keeps only the latest header's ids.
                        Array.Sort(files);
                        foreach (String file in files)
                        {
                            BinaryRead(file);
                        }
                        // Sorting has to come before GraphDraw because the fill methods assume
                        // ascending, unique times.
                        TableSort();
                        GraphDraw();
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

        /// <summary>
        /// Reads the file as 34-byte records and uses a record only if the XOR of bytes 0 to 30
        /// equals byte 31; bytes 32 and 33 are not checked. Byte 1 then picks a header or a data
        /// record, and any other value is skipped. A trailing piece shorter than 34 bytes is
        /// ignored.
        /// </summary>
        private void BinaryRead(String file)
        {
            if (!File.Exists(file))
                return;

            #region 昔風のバイナリ読み込み
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read)) //FileStreamで読み込むファイルを開く
            {
                Int32 len = (int)fs.Length;                         //長さを取得
                Byte[] buf = new Byte[34];                                          //34バイト分のバイト配列を作る

                int readSize;
                int readLen = len;                                                  //整合性を調べるための長さ保存
                Byte sum = 0x00;

                while (readLen > 0)                                                 //ファイル終わりまでループさせる
                {
                    readSize = fs.Read(buf, 0, 34);                                 //34バイト分のBYTEをｂｕｆの要素0から34番目まで入れているみたい

                    if (readSize == 34)
                    { //読みだしたサイズが34バイトのサイズと一緒だった場合

                        // E.g. if bytes 0 to 30 XOR to 0x5A, byte 31 must be 0x5A for the record
                        // to be used.
                        for (int j = 0; j < 31; j++) sum ^= buf[j];                 //チェックサムチェック

                        if (sum == buf[31])
                        {
                            if (HEADER_ID == buf[1])
                            {
                                HeaderRecord(buf);
                            }
                            else if (DATA_ID == buf[1])
                            {
                                DataRecord(buf);
                            }
                        }
                        // Reset inside the full-record branch, so each record's sum starts from
                        // zero.
                        sum = 0x00;
                    }
                    Array.Clear(buf, 0, 34);
                    // The loop ends once reads have used up the length taken at the start.
                    readLen -= readSize;
                }
            }
            #endregion
        }

        private void HeaderIdArrClear()
        {
            for (int i = 0; i < 5; i++)
            {
                _headerIds[i] = -1;
            }
        }

        /// <summary>
        /// Decodes a header record into the five slots' IDs and statuses plus one timestamp. The
        /// date comes from the little-endian word in bytes 22 and 23 and the time from the
        /// little-endian 32-bit word in bytes 24 to 27. Both go to HeaderDataSetSave.
        /// </summary>
        private void HeaderRecord(Byte[] buf)
        {
            KeisokuData[] dataBlock = new KeisokuData[5];
            for (int i = 0; i < 5; i++)
            {
                dataBlock[i] = new KeisokuData();
                dataBlock[i].KizaiID = buf[(i * 4) + 2];
                dataBlock[i].Status = buf[(i * 4) + 3];
            }

            BitVector32 encodeKikan1;
            encodeKikan1 = new BitVector32(buf[22] + (buf[23] * 256));

            // The year is padded to two digits behind "20"; month and day go unpadded, which the M
            // and d parse formats accept.
            String ymdStr = "20" + encodeKikan1[_dateSection3].ToString("00") + "/" + encodeKikan1[_dateSection2].ToString() + "/" + encodeKikan1[_dateSection1].ToString();
            // The bytes are written in hex, most significant first, so Convert.ToInt32 gives the
            // same value as reading bytes 24 to 27 little-endian; a set top bit gives a negative
            // int, which BitVector32 still splits by bits.
            String encodeKikan2 = "0x" + buf[27].ToString("X2") + buf[26].ToString("X2") + buf[25].ToString("X2") + buf[24].ToString("X2");

            BitVector32 encodeKikan3 = new BitVector32(Convert.ToInt32(encodeKikan2, 16));
            // Hours, minutes and seconds come from the three top sections, e.g. fields 13, 5 and
            // 42 give "13:5:42".
            String timeStr = encodeKikan3[_timeSection5].ToString() + ":" + encodeKikan3[_timeSection4].ToString() + ":" + encodeKikan3[_timeSection3].ToString();

            // ParseExact throws when a field is out of range, e.g. a day field of 0.
            DateTime hData = DateTime.ParseExact(ymdStr + " " + timeStr, "yyyy/M/d H:m:s", null);
            HeaderDataSetSave(dataBlock, hData);
        }

        /// <summary>
        /// Adds one header row per slot whose instrument ID is 11 to 19 and records its HeaderID
        /// for that slot; every other slot ends as -1 because the array is reset first. IDs 20 to
        /// 29 pass the outer check but get no status strings, so no row is added for them.
        /// </summary>
        private void HeaderDataSetSave(KeisokuData[] dataBlock, DateTime hData)
        {
            HeaderIdArrClear();

            for (int i = 0; i < 5; i++)
            {
                Byte tmpID = dataBlock[i].KizaiID;
                if ((tmpID > 10) && (tmpID < 30))
                {
                    String sta = null, stb = null;
                    Byte tmpSta = dataBlock[i].Status;

                    // A status above 3 carries 4 on top of a low part: stb becomes "1" and 4 is
                    // removed. E.g. 6 gives stb "1" and remainder 2, so sta is "10"; a remainder
                    // of 1 gives "01", and any other remainder gives "00".
                    if ((tmpID >= 10) && (tmpID <= 19))
                    {
                        Byte st;
                        if (tmpSta > 3)
                        {
                            stb = "1";
                            st = (Byte)(tmpSta - 4);
                        }
                        else
                        {
                            stb = "0";
                            st = tmpSta;
                        }
                        if (st == 1) sta = "01";
                        else if (st == 2) sta = "10";
                        else sta = "00";
                    }

                    if (sta != null && stb != null)
                    {
                        DataSet.EBH2LNVDataSet.THEADERRow drHeader = dsEBH2LNV.THEADER.NewTHEADERRow();
                        drHeader.KizaiID = tmpID;
                        drHeader.StatusA = sta;
                        drHeader.StatusB = stb;
                        drHeader.HeaderTime = hData;
                        drHeader.FileName = _fileName;
                        dsEBH2LNV.THEADER.Rows.Add(drHeader);
                        // HeaderID is read back after the row is in the table, so it holds the
                        // value the table gave it.
                        _headerIds[i] = drHeader.HeaderID;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the start time and the two weighting labels from the header row with this id.
        /// StatusA "00", "01" and "10" show as A, C and flat weighting, StatusB "0" and "1" as Fast
        /// and Slow. An id of -1 or one not in the table leaves all three blank.
        /// </summary>
        private void HeaderView(Int32 id)
        {
            String time = "";
            String headA = "";
            String headB = "";

            if (id > -1)
            {
                foreach (DataSet.EBH2LNVDataSet.THEADERRow drHeader in dsEBH2LNV.THEADER.Rows)
                {
                    if (drHeader.HeaderID == id)
                    {
                        time = drHeader.HeaderTime.ToString("F");
                        if (drHeader.StatusA == "00") headA = "A特性";
                        else if (drHeader.StatusA == "01") headA = "C特性";
                        else if (drHeader.StatusA == "10") headA = "平たん特性";
                        if (drHeader.StatusB == "0") headB = "Fast";
                        else if (drHeader.StatusB == "1") headB = "Slow";
                    }
                }
            }

            labHedStartTime.Text = time;
            labStatusA.Text = headA;
            labStatusB.Text = headB;
        }

        /// <summary>
        /// Decodes a data record the same way as HeaderRecord and also reads each slot's 16-bit
        /// value, e.g. bytes 0x8E then 0x02 give 0x028E = 654.
        /// </summary>
        private void DataRecord(Byte[] buf)
        {
            KeisokuData[] dataBlock = new KeisokuData[5];
            for (int i = 0; i < 5; i++)
            {
                dataBlock[i] = new KeisokuData();
                dataBlock[i].KizaiID = buf[(i * 4) + 2];
                dataBlock[i].Status = buf[(i * 4) + 3];
                dataBlock[i].Data = buf[(i * 4) + 4] + (buf[(i * 4) + 5] * 256);
            }

            BitVector32 encodeKikan1;
            encodeKikan1 = new BitVector32(buf[22] + (buf[23] * 256));

            String ymdStr = "20" + encodeKikan1[_dateSection3].ToString("00") + "/" + encodeKikan1[_dateSection2].ToString() + "/" + encodeKikan1[_dateSection1].ToString();
            String encodeKikan2 = "0x" + buf[27].ToString("X2") + buf[26].ToString("X2") + buf[25].ToString("X2") + buf[24].ToString("X2");

            BitVector32 encodeKikan3 = new BitVector32(Convert.ToInt32(encodeKikan2, 16));
            String timeStr = encodeKikan3[_timeSection5].ToString() + ":" + encodeKikan3[_timeSection4].ToString() + ":" + encodeKikan3[_timeSection3].ToString();

            DateTime hData = DateTime.ParseExact(ymdStr + " " + timeStr, "yyyy/M/d H:m:s", null);
            hData.AddMilliseconds(double.Parse(encodeKikan3[_timeSection2].ToString() + "00.0"));

            DataDataSetSave(dataBlock, hData);
        }

        /// <summary>
        /// Adds one TSOUON row per slot with instrument ID 11 to 19, tagged with that slot's latest
        /// HeaderID. The raw value is in tenths of a dB, e.g. 654 becomes 65.4.
        /// </summary>
        private void DataDataSetSave(KeisokuData[] dataBlock, DateTime hData)
        {
            for (int i = 0; i < 5; i++)
            {
                Byte tmpID = dataBlock[i].KizaiID;
                if ((tmpID > 10) && (tmpID < 30))
                {
                    Byte underFlag, overFlag;
                    OverUnder tmpSts = (OverUnder)dataBlock[i].Status;

                    // Bit 0x01 of the status sets UnderFlag and bit 0x02 sets OverFlag; both can
                    // be set in one reading.
                    if ((tmpSts & OverUnder.Under) != 0)
                    {
                        underFlag = 1;
                    }
                    else
                    {
                        underFlag = 0;
                    }

                    if ((tmpSts & OverUnder.Over) != 0)
                    {
                        overFlag = 1;
                    }
                    else
                    {
                        overFlag = 0;
                    }

                    if ((tmpID >= 10) && (tmpID <= 19))
                    {
                        DataSet.EBH2LNVDataSet.TSOUONRow drSouon = dsEBH2LNV.TSOUON.NewTSOUONRow();
                        drSouon.HeaderID = _headerIds[i];
                        drSouon.SouonData = dataBlock[i].Data / 10.0m;
                        drSouon.OverFlag = overFlag;
                        drSouon.UnderFlag = underFlag;
                        drSouon.SouonTime = hData;
                        dsEBH2LNV.TSOUON.Rows.Add(drSouon);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the whole bitmap and draws the fixed grid: dotted lines every 30 pixels (10 dB)
        /// from y 30 to 360, the left and right borders, solid lines at the top and bottom of the
        /// shown slice and the red line at _kisei. Any data drawn earlier is lost, so it runs
        /// first.
        /// </summary>
        private void GraphBaseLine(Graphics g)
        {
            g.Clear(Color.White);
            for (int i = 30; i < 390; i += 30)
            {
                g.DrawLine(this._basePen, 0, i, 600, i);
            }

            g.DrawLine(Pens.Black, 0, 0, 0, 390);
            g.DrawLine(Pens.Black, 600, 0, 600, 390);

            // These lines move with _yBase, so a range change needs a full redraw, not only a new
            // source rectangle.
            g.DrawLine(Pens.Black, 0, _yBase, 600, _yBase);
            g.DrawLine(Pens.Black, 0, _yBase + 240, 600, _yBase + 240);
            g.DrawLine(Pens.Red, 0, _kisei, 600, _kisei);
        }

        /// <summary>
        /// Draws one vertical bar per column that has data, from the loudest reading's y down to
        /// the quietest's, e.g. Max 150 and Min 160 fill 11 pixels at that x.
        /// </summary>
        private void GraphHourLine(Graphics g)
        {
            for (int i = 0; i < 600; i++)
            {
                if ((_yPoints[i].Min != -1) && (_yPoints[i].Max != -1))
                {
                    // 最大と最小が同じ点でも1ピクセル描く(長さ0の線は何も描かない)
                    g.FillRectangle(Brushes.Blue, i, _yPoints[i].Max, 1, _yPoints[i].Min - _yPoints[i].Max + 1);
                }
            }
        }

        /// <summary>
        /// Joins each second's reading to the next with a line, second i at x = 2i, so 300 seconds
        /// span x 0 to 600. A segment is skipped when either end has no reading, which leaves gaps.
        /// Entry 300 stays -1 in this view, so the last drawn segment ends at x 598.
        /// </summary>
        private void GraphMinLine(Graphics g)
        {
            int j;
            for (int i = 0; i < 300; i++)
            {
                j = i + 1;
                if ((_yPoints[i].Max != -1) && (_yPoints[j].Max != -1))
                {
                    g.DrawLine(Pens.Blue, (i * 2), _yPoints[i].Max, (j * 2), _yPoints[j].Max);
                }
            }
        }

        /// <summary>
        /// Converts a level in dB to a bitmap y at 3 pixels per dB, with 130 dB at y 0. The tenths
        /// below 130 are split into 30 pixels per 10 dB and 3 per dB, and their last digit adds 1
        /// to 3 pixels at 3, 6 and 9. E.g. 65.4 dB: 1300 - 654 = 646, 6 * 30 = 180, 4 * 3 = 12,
        /// last digit 6 adds 2, giving 194.
        /// </summary>
        private Int32 DataToPoint(Decimal dData)
        {
            int ret = -1;
            Decimal sisuu = dData * 10.0m;
            int tmpData = (int)sisuu;
            tmpData = 1300 - tmpData;

            int ichi01 = tmpData / 100;
            ichi01 *= 30;
            int ichi02 = tmpData % 100;
            ichi02 /= 10;
            ichi02 *= 3;
            ret = ichi01 + ichi02;
            int ichi04 = tmpData % 10;
            if (ichi04 >= 9)
            {
                ret += 3;
            }
            else if (ichi04 >= 6)
            {
                ret += 2;
            }
            else if (ichi04 >= 3)
            {
                ret++;
            }
            return ret;
        }

        /// <summary>
        /// Splits the picked day into 600 columns of 144 seconds (600 * 144 = 86400) and walks the
        /// sorted rows once. Each row inside the current column is folded into its max and min.
        /// When the row falls outside, or the rows run out, the column is closed and the next
        /// begins. Columns with no rows keep Max and Min at -1.
        /// </summary>
        private void YPoints24HourDataGet()
        {
            DateTime stTime = dateTimePicker1.Value.Date;
            // Each column covers its start plus 143 seconds inclusive, e.g. column 0 is 00:00:00
            // to 00:02:23 and column 1 starts at 00:02:24.
            DateTime edTime = stTime.AddSeconds(143.0);

            int i = 0;
            int j = 0;
            // 0 and 130 mark "no reading yet"; Max or Min is written only if its marker has moved.
            Decimal dMax = 0.0m;
            Decimal dMin = 130.0m;

            while (i < 600)
            {
                DataSet.EBH2LNVDataSet.TSOUONRow drSouon = null;
                if (j < dsEBH2LNV.TSOUON.Rows.Count)
                {
                    drSouon = (DataSet.EBH2LNVDataSet.TSOUONRow)dsEBH2LNV.TSOUON.Rows[j];
                }

                if ((drSouon != null) && (drSouon.SouonTime >= stTime) && (drSouon.SouonTime <= edTime))
                {
                    dMax = Math.Max(dMax, drSouon.SouonData);
                    dMin = Math.Min(dMin, drSouon.SouonData);
                    j++;
                }
                else
                {
                    if (dMax > 0.0m)
                    {
                        _yPoints[i].Max = DataToPoint(dMax);
                    }
                    if (dMin < 130.0m)
                    {
                        _yPoints[i].Min = DataToPoint(dMin);
                    }
                    _yPoints[i].StTime = stTime;
                    _yPoints[i].EdTime = edTime;
                    dMax = 0.0m;
                    dMin = 130.0m;
                    stTime = edTime.AddSeconds(1.0);
                    edTime = stTime.AddSeconds(143.0);
                    i++;
                }
            }
        }

        /// <summary>
        /// Builds a one-hour window centred on _targetTime, clamped to start no earlier than
        /// midnight and no later than 23:00; e.g. 10:12:00 gives 09:42:00 to 10:41:59. The window
        /// is cut into 600 columns of 6 seconds. The walk skips rows before the window, folds each
        /// row into the column it falls in and closes a column when the row belongs later; the
        /// first row past the window ends the walk.
        /// </summary>
        private void YPoints1HourDataGet()
        {
            DateTime stTime = _targetTime.AddMinutes(-30.0);
            DateTime edTime;
            DateTime stPreT = _targetTime.Date.AddHours(23.0);
            if (stTime > stPreT)
            {
                stTime = stPreT;
            }
            else if (stTime < _targetTime.Date)
            {
                stTime = _targetTime.Date;
            }

            edTime = stTime.AddHours(1.0).AddSeconds(-1.0);
            DateTime tmpStT = stTime;
            DateTime tmpEdT = stTime.AddSeconds(5);

            int i = 0;
            int j = 0;
            Decimal dMax = 0.0m;
            Decimal dMin = 130.0m;

            // Spans are laid out first so the walk can test each row against the current column's
            // span.
            for (i = 0; i < 600; i++)
            {
                _yPoints[i].StTime = tmpStT;
                _yPoints[i].EdTime = tmpEdT;
                tmpStT = tmpEdT.AddSeconds(1);
                tmpEdT = tmpStT.AddSeconds(5);
            }

            i = 0;
            while (i < 600)
            {
                DataSet.EBH2LNVDataSet.TSOUONRow drSouon = null;
                if (j < dsEBH2LNV.TSOUON.Rows.Count)
                {
                    drSouon = (DataSet.EBH2LNVDataSet.TSOUONRow)dsEBH2LNV.TSOUON.Rows[j];
                }

                if ((drSouon != null) && ((drSouon.SouonTime < stTime) || (drSouon.SouonTime > edTime)))
                {
                    if (drSouon.SouonTime > edTime)
                    {
                        // 集計中の列を書いてから終える
                        if (dMax > 0.0m)
                        {
                            _yPoints[i].Max = DataToPoint(dMax);
                        }
                        if (dMin < 130.0m)
                        {
                            _yPoints[i].Min = DataToPoint(dMin);
                        }
                        return;
                    }
                    j++;
                }
                else
                {
                    if ((drSouon != null) && ((drSouon.SouonTime >= _yPoints[i].StTime) && (drSouon.SouonTime <= _yPoints[i].EdTime)))
                    {
                        dMax = Math.Max(dMax, drSouon.SouonData);
                        dMin = Math.Min(dMin, drSouon.SouonData);
                        j++;
                    }
                    else
                    {
                        if (dMax > 0.0m)
                        {
                            _yPoints[i].Max = DataToPoint(dMax);
                        }
                        if (dMin < 130.0m)
                        {
                            _yPoints[i].Min = DataToPoint(dMin);
                        }
                        dMax = 0.0m;
                        dMin = 130.0m;
                        i++;
                        if (j > dsEBH2LNV.TSOUON.Rows.Count)
                        {
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a five-minute window centred on _targetTime, clamped between midnight and 23:55;
        /// e.g. 12:00:00 gives 11:57:30 to 12:02:29. Each of the 300 slots is one second, and only
        /// a row whose time equals a slot start exactly is plotted, as Max only. Otherwise the side
        /// that is behind advances, and the walk stops when the rows run out.
        /// </summary>
        private void YPoints5MinDataGet()
        {
            DateTime stTime = _targetTime.AddMinutes(-2.5);
            DateTime edTime;
            DateTime stPreT = _targetTime.Date.AddHours(23.0).AddMinutes(55.0);
            if (stTime > stPreT)
            {
                stTime = stPreT;
            }
            else if (stTime < _targetTime.Date)
            {
                stTime = _targetTime.Date;
            }

            edTime = stTime.AddMinutes(5).AddSeconds(-1.0);
            int i = 0;
            int j = 0;
            DateTime tmpStT = stTime;

            for (i = 0; i < 300; i++)
            {
                _yPoints[i].StTime = tmpStT;
                tmpStT = tmpStT.AddSeconds(1);
            }

            i = 0;
            while (i < 300)
            {
                DataSet.EBH2LNVDataSet.TSOUONRow drSouon = null;
                if (j < dsEBH2LNV.TSOUON.Rows.Count)
                {
                    drSouon = (DataSet.EBH2LNVDataSet.TSOUONRow)dsEBH2LNV.TSOUON.Rows[j];
                }

                if ((drSouon != null) && (drSouon.SouonTime == _yPoints[i].StTime))
                {
                    _yPoints[i].Max = DataToPoint(drSouon.SouonData);
                    i++;
                    j++;
                }
                else if (drSouon != null)
                {
                    // A row later than this slot means the slot has no reading; a row earlier than
                    // the slot is skipped.
                    if (drSouon.SouonTime > _yPoints[i].StTime)
                    {
                        i++;
                    }
                    else if (drSouon.SouonTime < edTime)
                    {
                        j++;
                    }
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Redraws the bitmap for the current mode: first the grid, then every column reset and
        /// refilled from the sorted rows, then bars or lines. The axis end label is the last
        /// column's end in the 24-hour and 1-hour views, but the last second's start in the
        /// 5-minute view. It ends by invalidating the panel and refreshing the readout at the
        /// cursor, which also moves _targetTime.
        /// </summary>
        private void GraphDraw()
        {
            using (Graphics g = Graphics.FromImage(this._graphBmp))
            {
                this.GraphBaseLine(g);
                this.YPointsArrSetting();

                switch (_typeId)
                {
                    case 0: //24時間
                        this.YPoints24HourDataGet();
                        this.GraphHourLine(g);
                        labGpEdTime.Text = _yPoints[599].EdTime.ToString("T");
                        break;
                    case 1: //1時間
                        this.YPoints1HourDataGet();
                        this.GraphHourLine(g);
                        labGpEdTime.Text = _yPoints[599].EdTime.ToString("T");
                        break;
                    case 2: //5分
                        YPoints5MinDataGet();
                        GraphMinLine(g);
                        labGpEdTime.Text = _yPoints[299].StTime.ToString("T");
                        break;
                }

                labGpStTime.Text = _yPoints[0].StTime.ToString("T");
            }
            pnlGraph.Invalidate();
            MouseOverView();
        }

        /// <summary>
        /// Copies only the rows visible through TSOUON's DefaultView into the print dataset,
        /// replacing its earlier rows; once MouseOverView has set a filter these are the cursor
        /// column's readings.
        /// </summary>
        private void RepDataSet()
        {
            dsPrint.TSOUON.Clear();
            foreach (DataRowView drSouon in dsEBH2LNV.TSOUON.DefaultView)
            {
                DataSet.EBH2LNVDataSet.TSOUONRow drPrint = dsPrint.TSOUON.NewTSOUONRow();
                drPrint.HeaderID = ((DataSet.EBH2LNVDataSet.TSOUONRow)drSouon.Row).HeaderID;
                drPrint.OverFlag = ((DataSet.EBH2LNVDataSet.TSOUONRow)drSouon.Row).OverFlag;
                drPrint.SouonData = ((DataSet.EBH2LNVDataSet.TSOUONRow)drSouon.Row).SouonData;
                drPrint.SouonTime = ((DataSet.EBH2LNVDataSet.TSOUONRow)drSouon.Row).SouonTime;
                drPrint.UnderFlag = ((DataSet.EBH2LNVDataSet.TSOUONRow)drSouon.Row).UnderFlag;
                dsPrint.TSOUON.Rows.Add(drPrint);
            }
        }

        /// <summary>
        /// Copies the day, header start time and weighting texts shown on the form into the
        /// report's text objects, looked up by name, then adds the axis labels and time span.
        /// </summary>
        private void RepHeaderText(Report.RepMomentSo report)
        {
            ReportDefinition repDef = report.ReportDefinition;
            TextObject txtDays = (TextObject)repDef.ReportObjects["txtDays"];
            TextObject txtHedTime = (TextObject)repDef.ReportObjects["txtHedTime"];
            TextObject txtStatusA = (TextObject)repDef.ReportObjects["txtStatusA"];
            TextObject txtStatusB = (TextObject)repDef.ReportObjects["txtStatusB"];

            txtDays.Text = dateTimePicker1.Value.ToString("D");
            txtHedTime.Text = labHedStartTime.Text;
            txtStatusA.Text = labStatusA.Text;
            txtStatusB.Text = labStatusB.Text;

            RepGraphLevel(repDef);
            RepGraphTimes(repDef);
        }

        /// <summary>
        /// Copies the nine axis labels so the printed scale matches the level range on screen.
        /// </summary>
        private void RepGraphLevel(ReportDefinition repDef)
        {
            TextObject txtLev1 = (TextObject)repDef.ReportObjects["txtLev1"];
            TextObject txtLev2 = (TextObject)repDef.ReportObjects["txtLev2"];
            TextObject txtLev3 = (TextObject)repDef.ReportObjects["txtLev3"];
            TextObject txtLev4 = (TextObject)repDef.ReportObjects["txtLev4"];
            TextObject txtLev5 = (TextObject)repDef.ReportObjects["txtLev5"];
            TextObject txtLev6 = (TextObject)repDef.ReportObjects["txtLev6"];
            TextObject txtLev7 = (TextObject)repDef.ReportObjects["txtLev7"];
            TextObject txtLev8 = (TextObject)repDef.ReportObjects["txtLev8"];
            TextObject txtLev9 = (TextObject)repDef.ReportObjects["txtLev9"];

            txtLev1.Text = labLev1.Text;
            txtLev2.Text = labLev2.Text;
            txtLev3.Text = labLev3.Text;
            txtLev4.Text = labLev4.Text;
            txtLev5.Text = labLev5.Text;
            txtLev6.Text = labLev6.Text;
            txtLev7.Text = labLev7.Text;
            txtLev8.Text = labLev8.Text;
            txtLev9.Text = labLev9.Text;
        }

        /// <summary>
        /// Uses the same start and end as the graph's axis labels, including the 5-minute view's
        /// use of the last second's start.
        /// </summary>
        private void RepGraphTimes(ReportDefinition repDef)
        {
            String stTime, edTime;
            stTime = _yPoints[0].StTime.ToString("T");
            if (_typeId != 2)
            {
                edTime = _yPoints[599].EdTime.ToString("T");
            }
            else
            {
                edTime = _yPoints[299].StTime.ToString("T");
            }

            TextObject txtStTime = (TextObject)repDef.ReportObjects["txtStTime"];
            TextObject txtEdTime = (TextObject)repDef.ReportObjects["txtEdTime"];
            txtStTime.Text = stTime;
            txtEdTime.Text = edTime;
        }

        /// <summary>
        /// Draws the cursor line onto the print bitmap, which holds only the slice starting at
        /// _yBase, so the column's bitmap y values are shifted by _yBase. The line stops 2 pixels
        /// above the peak and resumes 2 below the low point, so the data stays visible. Nothing is
        /// drawn when the column has no reading or its peak lies above the slice.
        /// </summary>
        private void GraphCurrLine(Graphics g)
        {
            int xPos = labCurrLine.Location.X;
            int index;
            if (_typeId == 2)
            {
                index = xPos / 2;
            }
            else
            {
                index = xPos;

            }
            if (index < _yPoints.Length)
            {
                int max = _yPoints[index].Max - _yBase;
                // 5分表示はMinを持たないので、下の線もMaxの点から離す
                int min = (_typeId == 2 ? _yPoints[index].Max : _yPoints[index].Min) - _yBase;
                if (max > -1)
                {
                    g.DrawLine(Pens.LightBlue, xPos, 0, xPos, max - 2);
                    g.DrawLine(Pens.LightBlue, xPos, min + 2, xPos, 241);
                }
            }
        }

        /// <summary>
        /// Writes a Shift_JIS CSV of every loaded reading inside the graph's current time span, not
        /// only the cursor column. Each line holds the time in the full date-time pattern, the
        /// level with one decimal, and the over and under flags as 0 or 1. A file already at the
        /// path is overwritten.
        /// </summary>
        private void OutputCSV(String savePath)
        {
            Encoding enc = Encoding.GetEncoding("Shift_JIS");
            StreamWriter sw = new StreamWriter(savePath, false, enc);

            DateTime stTime = _yPoints[0].StTime;
            DateTime edTime;
            if (_typeId != 2)
            {
                edTime = _yPoints[599].EdTime;
            }
            else
            {
                edTime = _yPoints[299].StTime;
            }

            sw.WriteLine("測定時間,測定値,オーバー,アンダー");
            foreach (DataSet.EBH2LNVDataSet.TSOUONRow drSouon in dsEBH2LNV.TSOUON.Rows)
            {
                if ((drSouon.SouonTime >= stTime) && (drSouon.SouonTime <= edTime))
                {
                    sw.Write(drSouon.SouonTime.ToString("F"));
                    sw.Write(",");
                    sw.Write(drSouon.SouonData.ToString("#0.0"));
                    sw.Write(",");
                    sw.Write(drSouon.OverFlag.ToString());
                    sw.Write(",");
                    sw.WriteLine(drSouon.UnderFlag.ToString());
                }
            }
            sw.Close();
        }

        /// <summary>
        /// Restores the saved window position, size, state and day. If this changes the picker's
        /// value, ValueChanged runs, but no location is selected yet, so only the day label,
        /// _targetTime and the saved day are updated.
        /// </summary>
        private void MomentSoForm_Load(object sender, EventArgs e)
        {
            Location = ConfigClass.DefPoint;
            Size = ConfigClass.DefSize;
            WindowState = AssistClass.StrToWinState(ConfigClass.DefWinState);
            dateTimePicker1.Value = ConfigClass.SelectDay;
        }

        /// <summary>
        /// Fills the location list and binds the grid once the form is visible; DoEvents lets the
        /// form paint before the list is built. Binding to TSOUON's DefaultView makes the RowFilter
        /// set by MouseOverView decide what the grid lists.
        /// </summary>
        private void MomentSoForm_Shown(object sender, EventArgs e)
        {
            Text = "騒音振動日報 for SDカード　[騒音データ表示]　" + AssistClass.GetVersionStr();
            Application.DoEvents();

            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
            cmbLevelRange.SelectedIndex = 2;
            dataGridView1.DataSource = dsEBH2LNV.TSOUON.DefaultView;
            labDays.Text = dateTimePicker1.Value.ToString("D");
            int index;
            // Selecting the saved location raises SelectedIndexChanged, which loads the data; if
            // the name is not found the index is -1 and nothing is loaded or drawn.
            if (ConfigClass.DefLocation != "none")
            {
                index = cmbLocations.FindStringExact(ConfigClass.DefLocation);
                cmbLocations.SelectedIndex = index;
            }
            else
            {
                // With no saved location only the empty grid and the axis time labels are drawn.
                GraphDraw();
            }
        }

        /// <summary>
        /// Frees the off-screen bitmap created in the constructor.
        /// </summary>
        private void MomentSoForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _graphBmp.Dispose();
        }

        /// <summary>
        /// Switches to SouonForm once AssistClass.UsbCodeCheck passes. The window geometry is saved
        /// to ConfigClass for the next form, and that form becomes MainAppContext's main form
        /// before this one closes.
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = Location;
                ConfigClass.DefSize = Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
                SouonForm frm = new SouonForm();
                ConfigClass.MainAppContext.MainForm = frm;
                frm.Show();
                Close();
            }
        }

        /// <summary>
        /// Switches to the whole-day view, with Prev and Next off since the window already covers
        /// the day. The graph is redrawn before the cursor goes back to the centre, so the final
        /// readout shows the centre column.
        /// </summary>
        private void btn24Hour_Click(object sender, EventArgs e)
        {
            if (_typeId != 0)
            {
                _typeId = 0;
                btnPrev.Enabled = false;
                btnNext.Enabled = false;
                labKara.Visible = true;
                labEdTime.Visible = true;
                ViewTypeButton(btn24Hour, true);
                ViewTypeButton(btn1Hour, false);
                ViewTypeButton(btn5Mins, false);
                GraphDraw();
                labCurrLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        /// <summary>
        /// Switches to the 1-hour view, centred on the _targetTime left by the previous view's
        /// cursor; Prev and Next become usable.
        /// </summary>
        private void btn1Hour_Click(object sender, EventArgs e)
        {
            if (_typeId != 1)
            {
                _typeId = 1;
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                labKara.Visible = true;
                labEdTime.Visible = true;
                ViewTypeButton(btn24Hour, false);
                ViewTypeButton(btn1Hour, true);
                ViewTypeButton(btn5Mins, false);
                GraphDraw();
                labCurrLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        /// <summary>
        /// Switches to the 5-minute view; the end-time label and the mark before it are hidden,
        /// since each column is a single second.
        /// </summary>
        private void btn5Mins_Click(object sender, EventArgs e)
        {
            if (_typeId != 2)
            {
                _typeId = 2;
                btnPrev.Enabled = true;
                btnNext.Enabled = true;
                labKara.Visible = false;
                labEdTime.Visible = false;
                ViewTypeButton(btn24Hour, false);
                ViewTypeButton(btn1Hour, false);
                ViewTypeButton(btn5Mins, true);
                GraphDraw();
                labCurrLine.Location = new Point(300, 0);
                MouseOverView();
            }
        }

        /// <summary>
        /// Moves the window one step back, an hour or five minutes, with no change in the 24-hour
        /// view, and re-enables Next. If the step crosses into the previous day, _targetTime is
        /// pinned to midnight of the picked day and Prev is disabled; e.g. 00:20:00 in the 1-hour
        /// view becomes 00:00:00. Putting the cursor back at the centre then makes the centre
        /// column's start the new _targetTime.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (!btnNext.Enabled)
            {
                btnNext.Enabled = true;
            }
            switch (_typeId)
            {
                case 1:
                    _targetTime = _targetTime.AddHours(-1.0);
                    break;

                case 2:
                    _targetTime = _targetTime.AddMinutes(-5.0);
                    break;
            }
            if (_targetTime.Date != dateTimePicker1.Value.Date)
            {
                _targetTime = dateTimePicker1.Value.Date;
                btnPrev.Enabled = false;
            }
            GraphDraw();
            labCurrLine.Location = new Point(300, 0);
            MouseOverView();
        }

        /// <summary>
        /// Mirrors btnPrev_Click: a step past midnight pins _targetTime to 23:59:59 of the picked
        /// day and disables Next.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!btnPrev.Enabled)
            {
                btnPrev.Enabled = true;
            }
            switch (_typeId)
            {
                case 1:
                    _targetTime = _targetTime.AddHours(1.0);
                    break;

                case 2:
                    _targetTime = _targetTime.AddMinutes(5.0);
                    break;
            }
            if (_targetTime.Date != dateTimePicker1.Value.Date)
            {
                _targetTime = dateTimePicker1.Value.Date.AddDays(1.0).AddSeconds(-1.0);
                btnNext.Enabled = false;
            }
            GraphDraw();
            labCurrLine.Location = new Point(300, 0);
            MouseOverView();
        }

        /// <summary>
        /// Builds the print data and graph image, then shows the report in a modal preview. The
        /// image is the 601 by 241 slice seen on screen with the cursor line added, stored as BMP
        /// bytes in the single GraphImg row. The data source is set before the text objects are
        /// filled.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                Report.RepMomentSo repSo = new Report.RepMomentSo();
                using (ProgressDialog dlg = new ProgressDialog())
                {
                    dlg.Show();
                    dlg.Message = "印刷準備中...";
                    RepDataSet();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Bitmap bmp = new Bitmap(601, 241))
                        {
                            using (Graphics g = Graphics.FromImage(bmp))
                            {
                                g.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
                                GraphCurrLine(g);
                                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                                Byte[] tmpBin = ms.ToArray();
                                DataSet.EBH2LNVDataSet.GraphImgRow dr = dsPrint.GraphImg.NewGraphImgRow();
                                dr.Graph = tmpBin;
                                // Earlier images are removed so the report finds only this one.
                                dsPrint.GraphImg.Rows.Clear();
                                dsPrint.GraphImg.Rows.Add(dr);
                                repSo.SetDataSource(dsPrint);
                                RepHeaderText(repSo);
                            }
                        }
                    }
                }
                using (PreviewForm dlg = new PreviewForm())
                {
                    dlg.ReportSource = repSo;
                    dlg.TabName = "騒音データ[瞬時値]";
                    dlg.ShowDialog();
                }
                // 帳票を閉じてエンジンの資源を放す
                repSo.Close();
            }
        }

        /// <summary>
        /// Writes the CSV only when the save dialog is confirmed; the progress dialog stays up
        /// while the file is written.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (ProgressDialog dlg = new ProgressDialog())
                {
                    dlg.Show();
                    dlg.Message = "CSV保存中...";
                    OutputCSV(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// For a new location: saves it as the default, points the data and log paths at it,
        /// rebuilds the calendar days and loads the picked day's logs.
        /// </summary>
        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocations.SelectedIndex > -1)
            {
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();
                _basePath = AssistClass.GetDataPath(cmbLocations.SelectedItem.ToString());
                // Log files are looked up in the Log subfolder of the location's data path.
                _logPath = Path.Combine(_basePath, "Log");
                DataListGet();
                LogDataLoad();
            }
        }

        /// <summary>
        /// The picked value, with any time of day it carries, becomes the centre for the 1-hour and
        /// 5-minute windows. Logs reload only when a location is selected, and the day is saved to
        /// ConfigClass either way.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            _targetTime = dateTimePicker1.Value;
            labDays.Text = dateTimePicker1.Value.ToString("D");
            if (cmbLocations.SelectedIndex != -1)
            {
                LogDataLoad();
            }
            ConfigClass.SelectDay = dateTimePicker1.Value;
        }

        /// <summary>
        /// Opens CalendarForm beside this form, handing it the picker and the days that have log
        /// files; a new calendar opens on each mouse press.
        /// </summary>
        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            CalendarForm frm = new CalendarForm();
            frm.DateControl = dateTimePicker1;
            frm.DataListDays = _dataListDays.ToArray();
            frm.Location = new Point(Location.X + 600, Location.Y + 145);
            frm.Show();
        }

        /// <summary>
        /// Drags the cursor line while unlocked. The timer is stopped on every move and restarted
        /// after the line moves, so the readout updates once the mouse has rested for the timer
        /// interval (1000 ms in the designer), not on every pixel.
        /// </summary>
        private void pnlGraph_MouseMove(object sender, MouseEventArgs e)
        {
            timer1.Stop();
            if (!_lineLock && (e.X < 600))
            {
                labCurrLine.Location = new Point(e.X, 0);
                timer1.Start();
            }
        }

        /// <summary>
        /// A left click refreshes the readout at once and toggles the lock; the NoMoveHoriz cursor
        /// shows while the line follows the mouse. The cursor label routes its own clicks here too,
        /// so clicking on the line works the same.
        /// </summary>
        private void pnlGraph_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                timer1.Stop();
                MouseOverView();

                this._lineLock = !this._lineLock;
                if (!this._lineLock)
                {
                    this.pnlGraph.Cursor = Cursors.NoMoveHoriz;
                }
                else
                {
                    this.pnlGraph.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Picks which 80 dB slice of the 0 to 130 dB bitmap is shown. Each 10 dB step moves _yBase
        /// by 30 pixels; e.g. index 0 (0 to 80 dB) gives 150, where 80 dB sits at (130 - 80) * 3.
        /// The graph is redrawn because the slice border lines depend on _yBase.
        /// </summary>
        private void cmbLevelRange_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (cmbLevelRange.SelectedIndex)
            {
                case 0:
                    _yBase = 150;
                    LevelScale(0);
                    break;

                case 1:
                    _yBase = 120;
                    LevelScale(10);
                    break;

                case 2:
                    _yBase = 90;
                    LevelScale(20);
                    break;

                case 3:
                    _yBase = 60;
                    LevelScale(30);
                    break;

                case 4:
                    _yBase = 30;
                    LevelScale(40);
                    break;

                case 5:
                    _yBase = 0;
                    LevelScale(50);
                    break;
            }
            _graphRect.Y = _yBase;
            GraphDraw();
        }

        /// <summary>
        /// Left and Right in the location combo, the range combo or the date picker are consumed
        /// here so they do not change its value. Focus moves to btnChange, so later presses reach
        /// ProcessDialogKey and move the cursor line.
        /// </summary>
        private void Combobox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right))
            {
                btnChange.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies only the current slice of the bitmap into the panel; all drawing is done
        /// beforehand in GraphDraw.
        /// </summary>
        private void pnlGraph_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(_graphBmp, 0, 0, _graphRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Works as a one-shot: stopped at once, so the readout updates a single time after the
        /// mouse rests.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            MouseOverView();
        }

        /// <summary>
        /// Same hand-over as btnChange_Click, to InportForm.
        /// </summary>
        private void toolBtnInport_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = Location;
                ConfigClass.DefSize = Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
                InportForm frm = new InportForm();
                ConfigClass.MainAppContext.MainForm = frm;
                frm.Show();
                Close();
            }
        }

        /// <summary>
        /// Same hand-over as btnChange_Click, to ShindouForm.
        /// </summary>
        private void toolBtnShindou_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                ConfigClass.DefPoint = Location;
                ConfigClass.DefSize = Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
                ShindouForm frm = new ShindouForm();
                ConfigClass.MainAppContext.MainForm = frm;
                frm.Show();
                Close();
            }
        }

        /// <summary>
        /// Opens the normal daily print dialog modally once UsbCodeCheck passes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintForm dlg = new PrintForm())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormMin dlg = new PrintFormMin())
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (PrintFormHour dlg = new PrintFormHour())
                {
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A Yes result means stored data may have changed, so the whole form is reset with
        /// AllClear.
        /// </summary>
        private void toolBtnBackup_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (BackupForm dlg = new BackupForm())
                {
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        AllClear();
                    }
                }
            }
        }

        /// <summary>
        /// A Yes result means the location list may have changed, so the form is reset and the list
        /// reloaded.
        /// </summary>
        private void toolBtnLocations_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (LocationForm dlg = new LocationForm())
                {
                    if (dlg.ShowDialog() == DialogResult.Yes)
                    {
                        AllClear();
                    }
                }
            }
        }

        /// <summary>
        /// Whatever the dialog returns, the red line's y is recomputed from ConfigClass.SoKisei and
        /// the graph redrawn.
        /// </summary>
        private void toolBtnKiseiSetting_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (KiseiForm dlg = new KiseiForm())
                {
                    dlg.ShowDialog();
                    _kisei = DataToPoint(ConfigClass.SoKisei);
                    GraphDraw();
                }
            }
        }

        private void toolBtnOption_Click(object sender, EventArgs e)
        {
            if (AssistClass.UsbCodeCheck())
            {
                using (OptionForm dlg = new OptionForm())
                {
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Saves the window geometry like the other hand-overs, but closes without opening another
        /// form.
        /// </summary>
        private void toolBtnAppEnd_Click(object sender, EventArgs e)
        {
            ConfigClass.DefPoint = Location;
            ConfigClass.DefSize = Size;
            ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
            Close();
        }
    }
}
