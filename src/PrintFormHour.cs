/*
 * Builds a printable daily report of hourly sound and vibration statistics for one location over a
 * range of days. Choosing a location loads its header XML and its list of days. The print button
 * then builds per-day report rows and hourly slots. Next it reads each day's binary log records
 * into the raw tables of dsEBH2LNV, removes repeated timestamps and computes hourly Leq, min, max
 * and percentile levels. The ticked levels are copied into dsDaylyRep, and one bar graph per kind
 * is drawn as BMP bytes. The raw tables, the row cursors and the header ID array are shared form
 * state, so the steps must run in the order btnPrint_Click calls them.
 */
namespace IXVERIO
{
    using CrystalDecisions.CrystalReports.Engine;
    using IXVERIO.DataSet;
    using IXVERIO.Properties;
    using IXVERIO.Report;
    using IXVERIO.SubClass;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog form whose fields hold the settings, lookup tables and per-print state that the
    /// report steps pass between themselves; the nested enum and struct decode the measurement
    /// channels of a binary record.
    /// </summary>
    public class PrintFormHour : Form
    {
        private Button btnPrint;
        private Button button2;
        /// <summary>
        /// Day, month and two-digit year, packed from low to high bits into the 16-bit date word of
        /// a record: 5, 4 and 7 bits, from the maximum values 31, 12 and 99 given in the
        /// constructor.
        /// </summary>
        private BitVector32.Section _dateSection1;
        private BitVector32.Section _dateSection2;
        private BitVector32.Section _dateSection3;
        /// <summary>
        /// Items for cmbTimeEd, "01:00" through "24:00"; each refill starts at the start hour's
        /// index, so after a refill cmbTimeEd index 0 means one hour after the start.
        /// </summary>
        private string[] _endTimesStr;
        /// <summary>
        /// HeaderID of the latest header record for each channel position 0–4, or -1; a data record
        /// copies the entry for its own position, linking each sample to the header record that
        /// came before it.
        /// </summary>
        private int[] _headerIds;
        /// <summary>
        /// Five fields of the 32-bit record time, from low to high bits: 11 and 4 bits that no
        /// decoder reads, then seconds, minutes and hours in 6, 6 and 5 bits.
        /// </summary>
        private BitVector32.Section _timeSection1;
        private BitVector32.Section _timeSection2;
        private BitVector32.Section _timeSection3;
        private BitVector32.Section _timeSection4;
        private BitVector32.Section _timeSection5;
        /// <summary>
        /// Dotted one-pixel black pen for the grid lines of both graphs.
        /// </summary>
        private Pen _basePen;
        /// <summary>
        /// Data folder of the selected location, set through AssistClass when a location is chosen.
        /// </summary>
        private string _basePath;
        /// <summary>
        /// Midnight through 23:00 of the day the form was built; only Hour and Minute are compared
        /// against op rows, so the date part does not matter.
        /// </summary>
        private DateTime[] _baseTimes;
        /// <summary>
        /// File search patterns, one per day of the selected range, in the form "yyMMdd*.eld";
        /// their first six characters also key that day's report rows.
        /// </summary>
        private List<string> _dataNames;
        /// <summary>
        /// Days listed in DataList.xml that have a matching XML file in the data folder, without
        /// duplicates; handed to the calendar popups.
        /// </summary>
        private List<DateTime> _dataListDays;
        /// <summary>
        /// Op-table column names of the ticked sound and vibration items, in the fixed order
        /// ViewTypesList adds them; position n fills So(n+1) or Sh(n+1).
        /// </summary>
        private List<string> _soViewTypes;
        private List<string> _shViewTypes;
        /// <summary>
        /// Report headings that match _soViewTypes and _shViewTypes position by position;
        /// DataTypesText writes them to txtSo1… and txtSh1….
        /// </summary>
        private List<string> _soViewHeder;
        private List<string> _shViewHeder;
        /// <summary>
        /// Cursors into dsDaylyRep.Daylys for the sound and vibration copy steps. They are reset
        /// once per print and kept across days, because Daylys holds every day's hours in time
        /// order.
        /// </summary>
        private int _soCount;
        private int _shCount;
        /// <summary>
        /// Value of byte 1 that marks a header record; DATA_ID marks a data record, and records
        /// with any other value are skipped.
        /// </summary>
        private const byte HEADER_ID = 1;
        private const byte DATA_ID = 0x21;
        private IContainer components;
        private CheckBox chkL05;
        private CheckBox chkL10;
        private CheckBox chkL50;
        private CheckBox chkL90;
        private CheckBox chkL95;
        private CheckBox chkLeq;
        private CheckBox chkLmax;
        private CheckBox chkLmin;
        private CheckBox chkPrintDay;
        private CheckBox chkZLv10;
        private CheckBox chkZLv5;
        private CheckBox chkZLv50;
        private CheckBox chkZLv90;
        private CheckBox chkZLv95;
        private CheckBox chkZLvmax;
        private CheckBox chkZLvmin;
        private CheckBox chkZLveq;
        private ComboBox cmbLevelRange;
        private ComboBox cmbLocations;
        private ComboBox cmbShGraphView;
        private ComboBox cmbSoGraphView;
        private ComboBox cmbTimeEd;
        private ComboBox cmbTimeSt;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        /// <summary>
        /// Raw tables (THEADER, TSOUON, TSHINDOU), their hourly results (TSOUON_OP, TSHINDOU_OP)
        /// and the TDATALIST day list.
        /// </summary>
        private EBH2LNVDataSet dsEBH2LNV;
        /// <summary>
        /// Report source: HeaderInfo and GraphImg hold one row per day, Daylys one row per hour
        /// slot.
        /// </summary>
        private DaylyRepDataSet dsDaylyRep;
        private Label label1;
        private Label label10;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupShindouView;
        private GroupBox groupSouonView;
        private Panel panel1;
        private Panel panel2;
        private TextBox txtTokki;
        /// <summary>
        /// Top y of the bar for each hour slot, or -1 for no bar; the loops use only the first 24
        /// entries of this array and of _xPoints.
        /// </summary>
        private int[] _ySouon;
        private int[] _yShindou;
        /// <summary>
        /// Left x of each hour's bar, 30 px per hour across the 720-px plot.
        /// </summary>
        private int[] _xPoints;
        /// <summary>
        /// Level in dB at the top edge of both graphs; the plot spans 80 dB below it at 2 px per dB
        /// over 160 px. Set by cmbLevelRange.
        /// </summary>
        private decimal _rangeTop;

        /// <summary>
        /// Creates the controls, then the per-print lists and the bit sections, and builds the
        /// three hour lookup tables once.
        /// </summary>
        public PrintFormHour()
        {
            this.InitializeComponent();
            this._basePath = "";
            this._headerIds = new int[5];
            this._dataNames = new List<string>();
            this._soViewTypes = new List<string>();
            this._shViewTypes = new List<string>();
            this._soViewHeder = new List<string>();
            this._shViewHeder = new List<string>();
            this._dataListDays = new List<DateTime>();
            this._rangeTop = 100M;
            // Each CreateSection call is chained after the previous one, so the fields sit in
            // adjacent bits from bit 0 upward; changing one maximum shifts every later field.
            this._dateSection1 = BitVector32.CreateSection(31);
            this._dateSection2 = BitVector32.CreateSection(12, this._dateSection1);
            this._dateSection3 = BitVector32.CreateSection(99, this._dateSection2);
            this._timeSection1 = BitVector32.CreateSection(2047);
            this._timeSection2 = BitVector32.CreateSection(9, this._timeSection1);
            this._timeSection3 = BitVector32.CreateSection(59, this._timeSection2);
            this._timeSection4 = BitVector32.CreateSection(59, this._timeSection3);
            this._timeSection5 = BitVector32.CreateSection(23, this._timeSection4);
            this._basePen = new Pen(Color.Black, 1.0f);
            this._basePen.DashStyle = DashStyle.Dot;
            this._ySouon = new int[144];
            this._yShindou = new int[144];
            this._xPoints = new int[144];
            this.EndTimesArrSetting();
            this.BaseTimesSetting();
            this.XPointArrSetting();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Entry i is the hour after hour i: index 0 is "01:00", index 22 is "23:00". The last
        /// entry is written literally because HH:mm would turn midnight into "00:00".
        /// </summary>
        private void EndTimesArrSetting()
        {
            this._endTimesStr = new string[24];
            DateTime time = DateTime.Today;
            for (int i = 0; i < 23; i++)
            {
                time = time.AddHours(1.0);
                this._endTimesStr[i] = time.ToString("HH:mm");
            }
            this._endTimesStr[23] = "24:00";
        }

        /// <summary>
        /// Slot i holds hour i; the YPointDataGet methods find an op row's slot by matching Hour
        /// and Minute against these entries.
        /// </summary>
        private void BaseTimesSetting()
        {
            this._baseTimes = new DateTime[24];
            DateTime time = DateTime.Today;
            for (int i = 0; i < 24; i++)
            {
                this._baseTimes[i] = time;
                time = time.AddHours(1.0);
            }
        }

        /// <summary>
        /// Example: slot 8 starts at x = 240.
        /// </summary>
        private void XPointArrSetting()
        {
            for (int i = 0; i < 24; i++)
            {
                this._xPoints[i] = 30 * i;
            }
        }

        /// <summary>
        /// Marks every hour slot empty before a graph is filled, so hours without an op row get no
        /// bar.
        /// </summary>
        private void YPointArrSetting()
        {
            for (int i = 0; i < 24; i++)
            {
                this._ySouon[i] = this._yShindou[i] = -1;
            }
        }

        /// <summary>
        /// Builds one file pattern plus one HeaderInfo row and one GraphImg row per day, from the
        /// start picker's day to the end picker's day inclusive. The pickers' full Values, time of
        /// day included, are compared. Rows are keyed by yyMMdd so later steps can find a day's
        /// rows by the pattern's first six characters.
        /// </summary>
        private void DataNamesList()
        {
            this._dataNames.Clear();
            DateTime dt = this.dateTimePicker1.Value;
            DateTime endDay = this.dateTimePicker2.Value;
            this.dsDaylyRep.HeaderInfo.Clear();
            this.dsDaylyRep.GraphImg.Clear();
            while (dt <= endDay)
            {
                // The pattern matches any .eld file whose name starts with the day stamp;
                // LogDataLoad passes it to Directory.GetFiles.
                this._dataNames.Add(dt.ToString("yyMMdd") + @"*.eld");
                DaylyRepDataSet.HeaderInfoRow headerRow = this.dsDaylyRep.HeaderInfo.NewHeaderInfoRow();
                DaylyRepDataSet.GraphImgRow graphRow = this.dsDaylyRep.GraphImg.NewGraphImgRow();
                headerRow.DaylyID = graphRow.DaylyID = dt.ToString("yyMMdd");
                this.dsDaylyRep.HeaderInfo.Rows.Add(headerRow);
                this.dsDaylyRep.GraphImg.Rows.Add(graphRow);
                dt = dt.AddDays(1.0);
            }
        }

        /// <summary>
        /// Adds one Daylys row per hour from the start time to the end time for each day, in time
        /// order; SouonAvgToRow and ShindouAvgToRow depend on that order. Example: start "08:00"
        /// and end "18:00" give the rows 08:00 to 17:00, ten per day.
        /// </summary>
        private void TimeAreaAddTable()
        {
            this.dsDaylyRep.Daylys.Clear();
            DateTime day = this.dateTimePicker1.Value.Date;
            DateTime endDay = this.dateTimePicker2.Value.Date;
            string startString = cmbTimeSt.SelectedItem.ToString();
            string endString = cmbTimeEd.SelectedItem.ToString();
            for (; day <= endDay; day = day.AddDays(1.0))
            {
                string dayString = day.ToString("yyyy/MM/dd");
                DateTime startTime = DateTime.ParseExact(dayString + " " + startString, "yyyy/MM/dd HH:mm", null);
                DateTime endTime;
                // "24:00" cannot be parsed with HH, so the end is built as 23:00 plus one hour,
                // which is the next midnight.
                if (endString == "24:00")
                {
                    endTime = DateTime.ParseExact(dayString + " 23:00", "yyyy/MM/dd HH:mm", null);
                    endTime = endTime.AddHours(1.0);
                }
                else
                {
                    endTime = DateTime.ParseExact(dayString + " " + endString, "yyyy/MM/dd HH:mm", null);
                }
                while (startTime < endTime)
                {
                    DaylyRepDataSet.DaylysRow row = this.dsDaylyRep.Daylys.NewDaylysRow();
                    row.StartTime = startTime;
                    // Uses the same yyMMdd key as the day rows created in DataNamesList.
                    row.DaylyID = startTime.ToString("yyMMdd");
                    this.dsDaylyRep.Daylys.Rows.Add(row);
                    startTime = startTime.AddHours(1.0);
                }
            }
        }

        private void ViewTypesList()
        {
            // Both delegates add a column name and its heading only when the box is ticked, so the
            // list order follows the calls below, not the order in which boxes were ticked.
            ViewNamesSettingDelg addSoType = delegate(CheckBox chk, string name, string hed)
            {
                if (chk.Checked)
                {
                    this._soViewTypes.Add(name);
                    this._soViewHeder.Add(hed);
                }
            };
            ViewNamesSettingDelg addShType = delegate(CheckBox chk, string name, string hed)
            {
                if (chk.Checked)
                {
                    this._shViewTypes.Add(name);
                    this._shViewHeder.Add(hed);
                }
            };
            this._soViewTypes.Clear();
            this._soViewHeder.Clear();
            addSoType(this.chkLeq, "OpLeq", "Leq");
            addSoType(this.chkLmin, "OpLMin", "Lmin");
            addSoType(this.chkLmax, "OpLMax", "Lmax");
            addSoType(this.chkL05, "OpL05", "L05");
            addSoType(this.chkL10, "OpL10", "L10");
            addSoType(this.chkL50, "OpL50", "L50");
            addSoType(this.chkL90, "OpL90", "L90");
            addSoType(this.chkL95, "OpL95", "L95");
            this._shViewTypes.Clear();
            this._shViewHeder.Clear();
            // Vibration items read the same op column names as sound items; only their headings
            // differ.
            addShType(this.chkZLveq, "OpLeq", "Lveq");
            addShType(this.chkZLvmin, "OpLMin", "Lvmin");
            addShType(this.chkZLvmax, "OpLMax", "Lvmax");
            addShType(this.chkZLv5, "OpL05", "Lv5");
            addShType(this.chkZLv10, "OpL10", "Lv10");
            addShType(this.chkZLv50, "OpL50", "Lv50");
            addShType(this.chkZLv90, "OpL90", "Lv90");
            addShType(this.chkZLv95, "OpL95", "Lv95");
        }

        /// <summary>
        /// Reads DataList.xml and keeps the day of each listed file name, taken as yyMMdd from its
        /// first six characters. A day is kept only when at least one XML file in the folder
        /// contains that stamp. If DataList.xml is absent, the list stays empty.
        /// </summary>
        private void DataListGet()
        {
            string path = Path.Combine(this._basePath, "DataList.xml");
            this._dataListDays.Clear();
            if (File.Exists(path))
            {
                // Cleared first because ReadXml adds the file's rows to those already in the
                // table.
                this.dsEBH2LNV.TDATALIST.Clear();
                this.dsEBH2LNV.TDATALIST.ReadXml(path);
                foreach (EBH2LNVDataSet.TDATALISTRow row in this.dsEBH2LNV.TDATALIST.Rows)
                {
                    string dayStamp = row.FileName.Remove(6);
                    string[] files = Directory.GetFiles(this._basePath, "*" + dayStamp + "*.xml");
                    if (files.Length > 0)
                    {
                        DateTime day = DateTime.ParseExact(dayStamp, "yyMMdd", null);
                        if (this._dataListDays.IndexOf(day) == -1)
                        {
                            this._dataListDays.Add(day);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the sound or vibration setting labels of header id onto the day's HeaderInfo row,
        /// using the status codes HeaderDataSetSave stores. An unknown code leaves the label
        /// unchanged, and an id with no THEADER row, such as -1, changes nothing. The method
        /// returns after the first matching pair of rows.
        /// </summary>
        private void HeaderDataToRow(int id, string dateStr, bool soFlag)
        {
            foreach (EBH2LNVDataSet.THEADERRow row in this.dsEBH2LNV.THEADER.Rows)
            {
                if (id == row.HeaderID)
                {
                    foreach (DaylyRepDataSet.HeaderInfoRow infoRow in this.dsDaylyRep.HeaderInfo.Rows)
                    {
                        if (dateStr == infoRow.DaylyID)
                        {
                            if (soFlag)
                            {
                                if (row.StatusA == "00")
                                {
                                    infoRow.SoStatusA = "A";
                                }
                                else if (row.StatusA == "01")
                                {
                                    infoRow.SoStatusA = "C";
                                }
                                else if (row.StatusA == "10")
                                {
                                    infoRow.SoStatusA = "平たん";
                                }
                                if (row.StatusB == "0")
                                {
                                    infoRow.SoStatusB = "Fast";
                                }
                                else if (row.StatusB == "1")
                                {
                                    infoRow.SoStatusB = "Slow";
                                }
                            }
                            else
                            {
                                if (row.StatusA == "00")
                                {
                                    infoRow.ShStatusA = "Lv";
                                }
                                else if (row.StatusA == "01")
                                {
                                    infoRow.ShStatusA = "Lva";
                                }
                                if (row.StatusB == "00")
                                {
                                    infoRow.ShStatusB = "X/Y/Z";
                                }
                                else if (row.StatusB == "11")
                                {
                                    infoRow.ShStatusB = "Zのみ";
                                }
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces TSOUON with its rows in ascending time, keeping one row per SouonTime. A
        /// descending view of a copy is walked, and a row is imported only when its time differs
        /// from the previous row's. Repeated times, such as two sound channels sampled in one
        /// record, therefore collapse to one row. The hourly step groups consecutive rows and needs
        /// this order.
        /// </summary>
        private void SoTableSort()
        {
            // The copy keeps the rows to walk; Clone gives an empty table with the same schema to
            // collect the unique rows.
            EBH2LNVDataSet.TSOUONDataTable copyTable = (EBH2LNVDataSet.TSOUONDataTable)this.dsEBH2LNV.TSOUON.Copy();
            EBH2LNVDataSet.TSOUONDataTable uniqueTable = (EBH2LNVDataSet.TSOUONDataTable)this.dsEBH2LNV.TSOUON.Clone();
            this.dsEBH2LNV.TSOUON.Clear();
            DataView descView = new DataView(copyTable);
            descView.Sort = "SouonTime DESC";
            // Seed for the comparison; the first row is kept unless its time equals this moment.
            DateTime souonTime = DateTime.Now;
            foreach (DataRowView rowView in descView)
            {
                if (souonTime != ((EBH2LNVDataSet.TSOUONRow)rowView.Row).SouonTime)
                {
                    uniqueTable.ImportRow(rowView.Row);
                }
                souonTime = ((EBH2LNVDataSet.TSOUONRow)rowView.Row).SouonTime;
            }
            DataView ascView = new DataView(uniqueTable);
            ascView.Sort = "SouonTime ASC";
            foreach (DataRowView sortedView in ascView)
            {
                this.dsEBH2LNV.TSOUON.ImportRow(sortedView.Row);
            }
        }

        /// <summary>
        /// Same as SoTableSort, for TSHINDOU keyed by ShindouTime.
        /// </summary>
        private void ShTableSort()
        {
            EBH2LNVDataSet.TSHINDOUDataTable copyTable = (EBH2LNVDataSet.TSHINDOUDataTable)this.dsEBH2LNV.TSHINDOU.Copy();
            EBH2LNVDataSet.TSHINDOUDataTable uniqueTable = (EBH2LNVDataSet.TSHINDOUDataTable)this.dsEBH2LNV.TSHINDOU.Clone();
            this.dsEBH2LNV.TSHINDOU.Clear();
            DataView descView = new DataView(copyTable);
            descView.Sort = "ShindouTime DESC";
            DateTime shindouTime = DateTime.Now;
            foreach (DataRowView rowView in descView)
            {
                if (shindouTime != ((EBH2LNVDataSet.TSHINDOURow)rowView.Row).ShindouTime)
                {
                    uniqueTable.ImportRow(rowView.Row);
                }
                shindouTime = ((EBH2LNVDataSet.TSHINDOURow)rowView.Row).ShindouTime;
            }
            DataView ascView = new DataView(uniqueTable);
            ascView.Sort = "ShindouTime ASC";
            foreach (DataRowView sortedView in ascView)
            {
                this.dsEBH2LNV.TSHINDOU.ImportRow(sortedView.Row);
            }
        }

        /// <summary>
        /// Copies each hourly sound result into the Daylys row with the same StartTime. Both tables
        /// are in ascending time, so _soCount only moves forward. Earlier Daylys rows are passed, a
        /// match is filled, and a later Daylys row means that hour lies outside the chosen time
        /// area, so the op row is dropped. Example: with slots 08:00–17:00 and op rows from 00:00,
        /// the op rows 00:00–07:00 meet the 08:00 slot and are dropped.
        /// </summary>
        private void SouonAvgToRow()
        {
            foreach (EBH2LNVDataSet.TSOUON_OPRow opRow in this.dsEBH2LNV.TSOUON_OP.Rows)
            {
                while (this._soCount < this.dsDaylyRep.Daylys.Count)
                {
                    DaylyRepDataSet.DaylysRow dayRow = (DaylyRepDataSet.DaylysRow)this.dsDaylyRep.Daylys.Rows[this._soCount];
                    if (dayRow.StartTime == opRow.StartTime)
                    {
                        // HissuCheck requires at least one ticked sound item, so index 0 exists;
                        // So1…So8 take the ticked items in list order.
                        dayRow.So1 = (decimal)opRow[this._soViewTypes[0]];
                        if (this._soViewTypes.Count > 1)
                        {
                            dayRow.So2 = (decimal)opRow[this._soViewTypes[1]];
                        }
                        if (this._soViewTypes.Count > 2)
                        {
                            dayRow.So3 = (decimal)opRow[this._soViewTypes[2]];
                        }
                        if (this._soViewTypes.Count > 3)
                        {
                            dayRow.So4 = (decimal)opRow[this._soViewTypes[3]];
                        }
                        if (this._soViewTypes.Count > 4)
                        {
                            dayRow.So5 = (decimal)opRow[this._soViewTypes[4]];
                        }
                        if (this._soViewTypes.Count > 5)
                        {
                            dayRow.So6 = (decimal)opRow[this._soViewTypes[5]];
                        }
                        if (this._soViewTypes.Count > 6)
                        {
                            dayRow.So7 = (decimal)opRow[this._soViewTypes[6]];
                        }
                        if (this._soViewTypes.Count > 7)
                        {
                            dayRow.So8 = (decimal)opRow[this._soViewTypes[7]];
                        }
                        // The cursor stays on the matched row; the next op row is later, so the
                        // cursor moves on then.
                        break;
                    }
                    if (dayRow.StartTime < opRow.StartTime)
                    {
                        this._soCount++;
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Vibration counterpart of SouonAvgToRow, with its own cursor _shCount and the columns
        /// Sh1…Sh8.
        /// </summary>
        private void ShindouAvgToRow()
        {
            foreach (EBH2LNVDataSet.TSHINDOU_OPRow opRow in this.dsEBH2LNV.TSHINDOU_OP.Rows)
            {
                while (this._shCount < this.dsDaylyRep.Daylys.Count)
                {
                    DaylyRepDataSet.DaylysRow dayRow = (DaylyRepDataSet.DaylysRow)this.dsDaylyRep.Daylys.Rows[this._shCount];
                    if (dayRow.StartTime == opRow.StartTime)
                    {
                        dayRow.Sh1 = (decimal)opRow[this._shViewTypes[0]];
                        if (this._shViewTypes.Count > 1)
                        {
                            dayRow.Sh2 = (decimal)opRow[this._shViewTypes[1]];
                        }
                        if (this._shViewTypes.Count > 2)
                        {
                            dayRow.Sh3 = (decimal)opRow[this._shViewTypes[2]];
                        }
                        if (this._shViewTypes.Count > 3)
                        {
                            dayRow.Sh4 = (decimal)opRow[this._shViewTypes[3]];
                        }
                        if (this._shViewTypes.Count > 4)
                        {
                            dayRow.Sh5 = (decimal)opRow[this._shViewTypes[4]];
                        }
                        if (this._shViewTypes.Count > 5)
                        {
                            dayRow.Sh6 = (decimal)opRow[this._shViewTypes[5]];
                        }
                        if (this._shViewTypes.Count > 6)
                        {
                            dayRow.Sh7 = (decimal)opRow[this._shViewTypes[6]];
                        }
                        if (this._shViewTypes.Count > 7)
                        {
                            dayRow.Sh8 = (decimal)opRow[this._shViewTypes[7]];
                            break;
                        }
                        break;
                    }
                    if (dayRow.StartTime < opRow.StartTime)
                    {
                        this._shCount++;
                        continue;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Runs the per-day pipeline for each pattern in _dataNames. Days with no matching .eld
        /// file in the Log folder are skipped, and their report rows and graphs stay empty. For a
        /// day with files, the raw and op tables are cleared first so only that day's samples are
        /// computed. The files are read in name order into the same tables.
        /// </summary>
        private void LogDataLoad()
        {
            this._soCount = 0;
            this._shCount = 0;
            // Data before the print's first header record gets -1, not 0 or a previous print's
            // IDs.
            this.HeaderIdArrClear();
            string path = Path.Combine(this._basePath, "Log");
            if (Directory.Exists(path))
            {
                foreach (string dataName in this._dataNames)
                {
                    string[] files = Directory.GetFiles(path, dataName);
                    Array.Sort<string>(files);
                    if (files.Length > 0)
                    {
                        this.dsEBH2LNV.TSOUON.Clear();
                        this.dsEBH2LNV.TSOUON_OP.Clear();
                        this.dsEBH2LNV.TSHINDOU.Clear();
                        this.dsEBH2LNV.TSHINDOU_OP.Clear();
                        foreach (string file in files)
                        {
                            this.BinaryRead(file);
                        }
                        this.SoTableSort();
                        this.ShTableSort();
                        // dayStr is the key of the HeaderInfo and GraphImg rows created in
                        // DataNamesList, the first six characters of the day's file pattern.
                        string dayStr = dataName.Remove(6);
                        // A day's files may hold only sound or only vibration data rows; each
                        // half is calculated only when it has rows. After sorting, Rows[0] is the
                        // earliest sample. Its HeaderID decides the header info shown, and its
                        // time gives the date and first hour of the hourly calculation.
                        if (this.dsEBH2LNV.TSOUON.Rows.Count > 0)
                        {
                            EBH2LNVDataSet.TSOUONRow souonRow = (EBH2LNVDataSet.TSOUONRow)this.dsEBH2LNV.TSOUON.Rows[0];
                            this.SouonOneHourEnzan(souonRow.SouonTime.Date, souonRow.SouonTime.Hour);
                            this.HeaderDataToRow(souonRow.HeaderID, dayStr, true);
                        }
                        if (this.dsEBH2LNV.TSHINDOU.Rows.Count > 0)
                        {
                            EBH2LNVDataSet.TSHINDOURow shindouRow = (EBH2LNVDataSet.TSHINDOURow)this.dsEBH2LNV.TSHINDOU.Rows[0];
                            this.ShindouOneHourEnzan(shindouRow.ShindouTime.Date, shindouRow.ShindouTime.Hour);
                            this.HeaderDataToRow(shindouRow.HeaderID, dayStr, false);
                        }
                        this.SouonAvgToRow();
                        this.ShindouAvgToRow();
                        // Both graphs are drawn even when one kind has no rows; its op table is
                        // then empty, so that graph shows only the grid and the limit line.
                        this.SouonGraphCreate(dayStr);
                        this.ShindouGraphCreate(dayStr);
                    }
                }
            }
        }

        /// <summary>
        /// Reads fixed 34-byte records. A record counts only if the XOR of bytes 0–30 equals byte
        /// 31; byte 1 then selects header or data handling, and any other value is ignored. Bytes
        /// 32 and 33 are not examined.
        /// </summary>
        private void BinaryRead(string file)
        {
            if (File.Exists(file))
            {
                using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[34];
                    int remaining = (int)stream.Length;
                    byte checksum = 0;
                    while (remaining > 0)
                    {
                        int readCount = stream.Read(buffer, 0, 34);
                        // A read shorter than 34 bytes, such as a trailing partial record, is not
                        // parsed; remaining still drops by the number of bytes read.
                        if (readCount == 34)
                        {
                            for (int i = 0; i < 31; i++)
                            {
                                checksum = (byte)(checksum ^ buffer[i]);
                            }
                            if (checksum == buffer[31])
                            {
                                if (HEADER_ID == buffer[1])
                                {
                                    this.HeaderRecord(buffer);
                                }
                                else if (DATA_ID == buffer[1])
                                {
                                    this.DataRecord(buffer);
                                }
                            }
                            // The checksum restarts for every full record, whether it matched or
                            // not.
                            checksum = 0;
                        }
                        Array.Clear(buffer, 0, 34);
                        remaining -= readCount;
                    }
                }
            }
        }

        private void HeaderIdArrClear()
        {
            for (int i = 0; i < 5; i++)
            {
                this._headerIds[i] = -1;
            }
        }

        /// <summary>
        /// Decodes a header record. For channel i, byte 2+4i is the device ID and byte 3+4i the
        /// status. Bytes 22–23 form the little-endian date word and bytes 24–27 the little-endian
        /// time word, both read through the bit sections.
        /// </summary>
        private void HeaderRecord(byte[] buf)
        {
            KeisokuData[] dataBlock = new KeisokuData[5];
            for (int i = 0; i < 5; i++)
            {
                dataBlock[i] = new KeisokuData();
                dataBlock[i].KizaiID = buf[(i * 4) + 2];
                dataBlock[i].Status = buf[(i * 4) + 3];
            }
            BitVector32 dateVector = new BitVector32(buf[22] + (buf[23] * 256));
            // The year is padded to two digits after "20", while month and day stay unpadded,
            // which the "yyyy/M/d" part of the parse format accepts.
            string dateStr = "20" + dateVector[this._dateSection3].ToString("00") + "/" + dateVector[this._dateSection2].ToString() + "/" + dateVector[this._dateSection1].ToString();
            // Bytes 27 down to 24 are written as hex, most significant first, so the int equals
            // the four bytes read little-endian. Example: fields of hours 13, minutes 5 and
            // seconds 30 give the text "13:5:30", which parses with "H:m:s".
            string timeHex = "0x" + buf[27].ToString("X2") + buf[26].ToString("X2") + buf[25].ToString("X2") + buf[24].ToString("X2");
            BitVector32 timeVector = new BitVector32(Convert.ToInt32(timeHex, 16));
            string timeStr = timeVector[this._timeSection5].ToString() + ":" + timeVector[this._timeSection4].ToString() + ":" + timeVector[this._timeSection3].ToString();
            DateTime hData = DateTime.ParseExact(dateStr + " " + timeStr, "yyyy/M/d H:m:s", null);
            this.HeaderDataSetSave(dataBlock, hData);
        }

        /// <summary>
        /// Clears all five header IDs, then adds one THEADER row per channel whose ID is 11–29 and
        /// stores the new row's HeaderID under that channel's position. Sound IDs 11–19: a status
        /// above 3 sets StatusB "1" and subtracts 4; the remaining mode 1 gives StatusA "01", 2
        /// gives "10", anything else "00". Example: sound status 5 gives "1" and "01", which
        /// HeaderDataToRow shows as "C" and "Slow".
        /// </summary>
        private void HeaderDataSetSave(KeisokuData[] dataBlock, DateTime hData)
        {
            this.HeaderIdArrClear();
            for (short i = 0; i < 5; i++)
            {
                byte mode;
                byte kizaiID = dataBlock[i].KizaiID;
                // A position whose ID is outside 11–29 adds no row and keeps -1 from the clear
                // above.
                if (kizaiID > 10 && kizaiID < 30)
                {
                    string statusA = null;
                    string statusB = null;
                    byte status = dataBlock[i].Status;
                    if ((kizaiID >= 10) && (kizaiID <= 19))
                    {
                        if (status > 3)
                        {
                            statusB = "1";
                            mode = (byte)(status - 4);
                        }
                        else
                        {
                            statusB = "0";
                            mode = status;
                        }
                        if (mode == 1)
                        {
                            statusA = "01";
                        }
                        else if (mode == 2)
                        {
                            statusA = "10";
                        }
                        else
                        {
                            statusA = "00";
                        }
                    }
                    else if ((kizaiID >= 20) && (kizaiID <= 29))
                    {
                        // Example: vibration status 13 gives StatusB "11" and mode 1, so StatusA
                        // is "01"; HeaderDataToRow shows "Lva" and "Zのみ".
                        if (status > 11)
                        {
                            statusB = "11";
                            mode = (byte)(status - 12);
                        }
                        else
                        {
                            statusB = "00";
                            mode = status;
                        }
                        if (mode == 1)
                        {
                            statusA = "01";
                        }
                        else
                        {
                            statusA = "00";
                        }
                    }
                    if ((statusA != null) && (statusB != null))
                    {
                        EBH2LNVDataSet.THEADERRow row = this.dsEBH2LNV.THEADER.NewTHEADERRow();
                        row.KizaiID = kizaiID;
                        row.StatusA = statusA;
                        row.StatusB = statusB;
                        row.HeaderTime = hData;
                        this.dsEBH2LNV.THEADER.Rows.Add(row);
                        this._headerIds[i] = row.HeaderID;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes a data record with the same layout as a header record, plus a little-endian
        /// 16-bit value at bytes 4+4i and 5+4i for channel i. Example: bytes 0xB5 and 0x02 give 181
        /// + 2·256 = 693, which DataDataSetSave stores as 69.3.
        /// </summary>
        private void DataRecord(byte[] buf)
        {
            KeisokuData[] dataBlock = new KeisokuData[5];
            for (int i = 0; i < 5; i++)
            {
                dataBlock[i] = new KeisokuData();
                dataBlock[i].KizaiID = buf[(i * 4) + 2];
                dataBlock[i].Status = buf[(i * 4) + 3];
                dataBlock[i].Data = buf[(i * 4) + 4] + (buf[(i * 4) + 5] * 256);
            }
            BitVector32 dateVector = new BitVector32(buf[22] + (buf[23] * 256));
            string dateStr = "20" + dateVector[this._dateSection3].ToString("00") + "/" + dateVector[this._dateSection2].ToString() + "/" + dateVector[this._dateSection1].ToString();
            string timeHex = "0x" + buf[27].ToString("X2") + buf[26].ToString("X2") + buf[25].ToString("X2") + buf[24].ToString("X2");
            BitVector32 timeVector = new BitVector32(Convert.ToInt32(timeHex, 16));
            string timeStr = timeVector[this._timeSection5].ToString() + ":" + timeVector[this._timeSection4].ToString() + ":" + timeVector[this._timeSection3].ToString();
            DateTime dtTime = DateTime.ParseExact(dateStr + " " + timeStr, "yyyy/M/d H:m:s", null);
            this.DataDataSetSave(dataBlock, dtTime);
        }

        /// <summary>
        /// Adds one raw row per channel with ID 11–29: IDs 11–19 go to TSOUON and 20–29 to
        /// TSHINDOU. The value is divided by 10, and the Under and Over status bits become 0/1
        /// flags. The HeaderID comes from the header record last seen for the same channel
        /// position. Several channels of one kind give rows with the same time, which the sort step
        /// reduces to one.
        /// </summary>
        private void DataDataSetSave(KeisokuData[] dataBlock, DateTime sampleTime)
        {
            for (short i = 0; i < 5; i++)
            {
                byte over;
                byte under;
                byte kizaiID = dataBlock[i].KizaiID;
                if (kizaiID > 10 && kizaiID < 30)
                {
                    OverUnder status = (OverUnder)dataBlock[i].Status;
                    if ((status & OverUnder.Under) != 0)
                    {
                        under = 1;
                    }
                    else
                    {
                        under = 0;
                    }
                    if ((status & OverUnder.Over) != 0)
                    {
                        over = 1;
                    }
                    else
                    {
                        over = 0;
                    }
                    if ((kizaiID >= 10) && (kizaiID <= 19))
                    {
                        EBH2LNVDataSet.TSOUONRow souonRow = this.dsEBH2LNV.TSOUON.NewTSOUONRow();
                        souonRow.HeaderID = this._headerIds[i];
                        souonRow.SouonData = dataBlock[i].Data / 10.0M;
                        souonRow.OverFlag = over;
                        souonRow.UnderFlag = under;
                        souonRow.SouonTime = sampleTime;
                        this.dsEBH2LNV.TSOUON.Rows.Add(souonRow);
                    }
                    else if ((kizaiID >= 20) && (kizaiID <= 29))
                    {
                        EBH2LNVDataSet.TSHINDOURow shindouRow = this.dsEBH2LNV.TSHINDOU.NewTSHINDOURow();
                        shindouRow.HeaderID = this._headerIds[i];
                        shindouRow.ShindouData = dataBlock[i].Data / 10.0M;
                        shindouRow.OverFlag = over;
                        shindouRow.UnderFlag = under;
                        shindouRow.ShindouTime = sampleTime;
                        this.dsEBH2LNV.TSHINDOU.Rows.Add(shindouRow);
                    }
                }
            }
        }

        /// <summary>
        /// Comparison for List.Sort that orders levels from highest to lowest.
        /// </summary>
        private int ListSort(decimal x, decimal y)
        {
            return y.CompareTo(x);
        }

        /// <summary>
        /// Groups consecutive TSOUON rows with the same hour and adds one TSOUON_OP row per group;
        /// the rows must already be in ascending time. The index runs one past the end, so a final
        /// null row flushes the last group. When the hour changes the index is not advanced, so the
        /// row that ended a group starts the next one. Every op row is dated baseDay plus its hour.
        /// </summary>
        private void SouonOneHourEnzan(DateTime baseDay, int hour)
        {
            var decibelList = new List<decimal>();
            double powerSum = 0.0;
            int index = 0;
            int count = 0;
            while (index <= this.dsEBH2LNV.TSOUON.Rows.Count)
            {
                EBH2LNVDataSet.TSOUONRow row = null;
                if (index < this.dsEBH2LNV.TSOUON.Rows.Count)
                {
                    row = (EBH2LNVDataSet.TSOUONRow)this.dsEBH2LNV.TSOUON.Rows[index];
                }
                if ((row != null) && (hour == row.SouonTime.Hour))
                {
                    decibelList.Add(row.SouonData);
                    // Each sample becomes an energy value 10^(L/10), rounded to one decimal, and
                    // Leq is 10·log10 of their mean. Example: 60.0 and 70.0 dB give 1,000,000 and
                    // 10,000,000, a mean of 5,500,000, so Leq = 67.4.
                    double power = Math.Round(Math.Pow(10.0, (double)row.SouonData / 10.0), 1);
                    powerSum += power;
                    count++;
                    index++;
                    continue;
                }
                if (count > 0)
                {
                    decibelList.Sort(ListSort);
                    // With the list sorted highest first, Lx is the element at floor(count·x/100),
                    // a level exceeded by about x percent of the samples. Example: 3600 samples
                    // give the indexes 180, 360, 1800, 3240 and 3420; the max is element 0 and the
                    // min is the last element.
                    int idx05 = (int)Math.Floor(count * 0.05); // 切り捨て
                    int idx10 = (int)Math.Floor(count * 0.1);
                    int idx50 = (int)Math.Floor(count * 0.5);
                    int idx90 = (int)Math.Floor(count * 0.9);
                    int idx95 = (int)Math.Floor(count * 0.95);
                    EBH2LNVDataSet.TSOUON_OPRow opRow = this.dsEBH2LNV.TSOUON_OP.NewTSOUON_OPRow();
                    opRow.StartTime = baseDay.AddHours(hour);
                    double logAverage = Math.Log10(powerSum / count);
                    opRow.OpLeq = (decimal)Math.Round(10.0 * logAverage, 1, MidpointRounding.AwayFromZero);
                    opRow.OpLMin = decibelList[count - 1];
                    opRow.OpLMax = decibelList[0];
                    opRow.OpL05 = decibelList[idx05];
                    opRow.OpL10 = decibelList[idx10];
                    opRow.OpL50 = decibelList[idx50];
                    opRow.OpL90 = decibelList[idx90];
                    opRow.OpL95 = decibelList[idx95];
                    this.dsEBH2LNV.TSOUON_OP.Rows.Add(opRow);
                    count = 0;
                    powerSum = 0.0;
                    decibelList.Clear();
                }
                if (row != null)
                {
                    hour = row.SouonTime.Hour;
                    continue;
                }
                index++;
            }
        }

        /// <summary>
        /// Vibration counterpart of SouonOneHourEnzan, with the same grouping, energy average and
        /// percentile indexes, writing TSHINDOU_OP.
        /// </summary>
        private void ShindouOneHourEnzan(DateTime baseDay, int hour)
        {
            var decibelList = new List<decimal>();
            double powerSum = 0.0;
            int index = 0;
            int count = 0;
            while (index <= this.dsEBH2LNV.TSHINDOU.Rows.Count)
            {
                EBH2LNVDataSet.TSHINDOURow row = null;
                if (index < this.dsEBH2LNV.TSHINDOU.Rows.Count)
                {
                    row = (EBH2LNVDataSet.TSHINDOURow)this.dsEBH2LNV.TSHINDOU.Rows[index];
                }
                if ((row != null) && (hour == row.ShindouTime.Hour))
                {
                    decibelList.Add(row.ShindouData);
                    double power = Math.Round(Math.Pow(10.0, (double)row.ShindouData / 10.0), 1);
                    powerSum += power;
                    count++;
                    index++;
                    continue;
                }
                if (count > 0)
                {
                    decibelList.Sort(ListSort);
                    int idx05 = (int)Math.Floor(count * 0.05); // 切り捨て
                    int idx10 = (int)Math.Floor(count * 0.1);
                    int idx50 = (int)Math.Floor(count * 0.5);
                    int idx90 = (int)Math.Floor(count * 0.9);
                    int idx95 = (int)Math.Floor(count * 0.95);
                    EBH2LNVDataSet.TSHINDOU_OPRow opRow = this.dsEBH2LNV.TSHINDOU_OP.NewTSHINDOU_OPRow();
                    opRow.StartTime = baseDay.AddHours(hour);
                    double logAverage = Math.Log10(powerSum / count);
                    opRow.OpLeq = (decimal)Math.Round(10.0 * logAverage, 1, MidpointRounding.AwayFromZero);
                    opRow.OpLMin = decibelList[count - 1];
                    opRow.OpLMax = decibelList[0];
                    opRow.OpL05 = decibelList[idx05];
                    opRow.OpL10 = decibelList[idx10];
                    opRow.OpL50 = decibelList[idx50];
                    opRow.OpL90 = decibelList[idx90];
                    opRow.OpL95 = decibelList[idx95];
                    this.dsEBH2LNV.TSHINDOU_OP.Rows.Add(opRow);
                    count = 0;
                    powerSum = 0.0;
                    decibelList.Clear();
                }
                if (row != null)
                {
                    hour = row.ShindouTime.Hour;
                    continue;
                }
                index++;
            }
        }

        /// <summary>
        /// Draws the sound bar graph for one day into a 721×161 bitmap, adds a red line at the
        /// level ConfigClass.SoKisei, and stores the BMP bytes in the day's GraphImg row. The y
        /// array is reset before it is filled, so no bars carry over from the previous day.
        /// </summary>
        private void SouonGraphCreate(string dayStr)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (Bitmap image = new Bitmap(721, 161))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        this.YPointArrSetting();
                        this.SouonYPointDataGet();
                        g.Clear(Color.White);
                        // Bars are drawn before the grid and the limit line, so both stay visible
                        // on top of them.
                        this.GraphLine(g, this._ySouon);
                        this.GraphBaseLine(g);
                        // The limit line uses the same scale as the bars; a limit at or above the
                        // top level is drawn on the top edge.
                        int limitY = this.DataToPoint(ConfigClass.SoKisei);
                        g.DrawLine(Pens.Red, 0, limitY, 720, limitY);
                        image.Save(stream, ImageFormat.Bmp);
                        byte[] buffer = stream.ToArray();
                        for (int i = 0; i < this.dsDaylyRep.GraphImg.Rows.Count; i++)
                        {
                            DaylyRepDataSet.GraphImgRow row = (DaylyRepDataSet.GraphImgRow)this.dsDaylyRep.GraphImg.Rows[i];
                            if (row.DaylyID == dayStr)
                            {
                                row.SoGraph = buffer;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as SouonGraphCreate for vibration, using the limit ConfigClass.ShKisei and the
        /// ShGraph column.
        /// </summary>
        private void ShindouGraphCreate(string dayStr)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (Bitmap image = new Bitmap(721, 161))
                {
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        this.YPointArrSetting();
                        this.ShindouYPointDataGet();
                        g.Clear(Color.White);
                        this.GraphLine(g, this._yShindou);
                        this.GraphBaseLine(g);
                        int limitY = this.DataToPoint(ConfigClass.ShKisei);
                        g.DrawLine(Pens.Red, 0, limitY, 720, limitY);
                        image.Save(stream, ImageFormat.Bmp);
                        byte[] buffer = stream.ToArray();
                        for (int i = 0; i < this.dsDaylyRep.GraphImg.Rows.Count; i++)
                        {
                            DaylyRepDataSet.GraphImgRow row = (DaylyRepDataSet.GraphImgRow)this.dsDaylyRep.GraphImg.Rows[i];
                            if (row.DaylyID == dayStr)
                            {
                                row.ShGraph = buffer;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws dotted lines every 20 px (10 dB) and every 30 px (one hour), plus a solid border.
        /// The border reaches x = 720 and y = 160, which is why the bitmap is 721×161.
        /// </summary>
        private void GraphBaseLine(Graphics g)
        {
            for (int i = 20; i < 160; i += 20)
            {
                g.DrawLine(this._basePen, 0, i, 720, i);
            }
            for (int j = 30; j < 720; j += 30)
            {
                g.DrawLine(this._basePen, j, 0, j, 160);
            }
            g.DrawRectangle(Pens.Black, 0, 0, 720, 160);
        }

        /// <summary>
        /// Draws a 30-px bar for each hour slot, from the start hour up to the end hour, that has a
        /// y value. iStart is the start hour; cmbTimeEd is refilled to begin one hour after the
        /// start, so its index plus iStart plus 1 is the end hour. Example: start 08:00 (index 8)
        /// and end "18:00" (index 9) give slots 8 to 17, beginning at x = 240. Each bar runs from
        /// its y down to the bottom edge.
        /// </summary>
        private void GraphLine(Graphics g, int[] yPoint)
        {
            int iStart = this.cmbTimeSt.SelectedIndex;
            int iEnd = (this.cmbTimeEd.SelectedIndex + iStart) + 1;
            int nextX = iStart * 30;
            // One slot per hour, so the loop stops at the end hour.
            for (int i = 0; i < iEnd; i++)
            {
                if (this._xPoints[i] == nextX)
                {
                    if (yPoint[i] != -1)
                    {
                        g.FillRectangle(Brushes.SeaGreen, this._xPoints[i], yPoint[i], 30, 160 - yPoint[i]);
                    }
                    nextX += 30;
                }
            }
        }

        /// <summary>
        /// Converts a level to a y pixel at 2 px per dB below _rangeTop, working in tenths of a dB.
        /// Whole tens give 20 px, whole units give 2 px, and a tenths digit of 5 or more adds 1 px.
        /// Example with top 100: 67.4 gives a difference of 326 tenths, so 60 + 4 + 1 = 65. Levels
        /// at or above the top give 0, a full-height bar. The int casts drop any digits below a
        /// tenth.
        /// </summary>
        private int DataToPoint(decimal dData)
        {
            int dataValue;
            int topValue;
            int point = -1;
            if (dData < this._rangeTop)
            {
                dataValue = (int)(dData * 10M);
                topValue = (int)(this._rangeTop * 10M);

                int diff = topValue - dataValue;
                int tens = diff / 100;
                tens *= 20;
                int ones = diff % 100;
                ones /= 10;
                ones *= 2;
                point = tens + ones;
                int tenths = diff % 10;
                if (tenths >= 5)
                {
                    point++;
                }
            }
            else if (dData >= this._rangeTop)
            {
                point = 0;
            }
            return point;
        }

        /// <summary>
        /// Fills _ySouon from TSOUON_OP, whose rows are in ascending hours. The slot search resumes
        /// at the last match, so each row's slot is found in one forward pass. The switch index
        /// follows the item order of cmbSoGraphView, so reordering that list changes which
        /// statistic is drawn.
        /// </summary>
        private void SouonYPointDataGet()
        {
            int i = 0;
            foreach (EBH2LNVDataSet.TSOUON_OPRow row in this.dsEBH2LNV.TSOUON_OP.Rows)
            {
                for (; i < 24; i++)
                {
                    if (this._baseTimes[i].Hour == row.StartTime.Hour && this._baseTimes[i].Minute == row.StartTime.Minute)
                    {
                        switch (this.cmbSoGraphView.SelectedIndex)
                        {
                            case 0:
                                this._ySouon[i] = this.DataToPoint(row.OpLeq);
                                break;

                            case 1:
                                this._ySouon[i] = this.DataToPoint(row.OpLMin);
                                break;

                            case 2:
                                this._ySouon[i] = this.DataToPoint(row.OpLMax);
                                break;

                            case 3:
                                this._ySouon[i] = this.DataToPoint(row.OpL05);
                                break;

                            case 4:
                                this._ySouon[i] = this.DataToPoint(row.OpL10);
                                break;

                            case 5:
                                this._ySouon[i] = this.DataToPoint(row.OpL50);
                                break;

                            case 6:
                                this._ySouon[i] = this.DataToPoint(row.OpL90);
                                break;

                            case 7:
                                this._ySouon[i] = this.DataToPoint(row.OpL95);
                                break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Vibration counterpart of SouonYPointDataGet, reading cmbShGraphView and filling
        /// _yShindou.
        /// </summary>
        private void ShindouYPointDataGet()
        {
            int i = 0;
            foreach (EBH2LNVDataSet.TSHINDOU_OPRow opRow in this.dsEBH2LNV.TSHINDOU_OP.Rows)
            {
                for (; i < 24; i++)
                {
                    if (this._baseTimes[i].Hour == opRow.StartTime.Hour && this._baseTimes[i].Minute == opRow.StartTime.Minute)
                    {
                        switch (this.cmbShGraphView.SelectedIndex)
                        {
                            case 0:
                                this._yShindou[i] = this.DataToPoint(opRow.OpLeq);
                                break;

                            case 1:
                                this._yShindou[i] = this.DataToPoint(opRow.OpLMin);
                                break;

                            case 2:
                                this._yShindou[i] = this.DataToPoint(opRow.OpLMax);
                                break;

                            case 3:
                                this._yShindou[i] = this.DataToPoint(opRow.OpL05);
                                break;

                            case 4:
                                this._yShindou[i] = this.DataToPoint(opRow.OpL10);
                                break;

                            case 5:
                                this._yShindou[i] = this.DataToPoint(opRow.OpL50);
                                break;

                            case 6:
                                this._yShindou[i] = this.DataToPoint(opRow.OpL90);
                                break;

                            case 7:
                                this._yShindou[i] = this.DataToPoint(opRow.OpL95);
                                break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the report's fixed text objects: the print date only when chkPrintDay is ticked,
        /// the location name, both limit levels and the remark text. It then sets the graph labels,
        /// the level scale and the column headings.
        /// </summary>
        private void RepHeaderText(RepDayly report)
        {
            ReportDefinition reportDefinition = report.ReportDefinition;
            if (this.chkPrintDay.Checked)
            {
                TextObject printDay = (TextObject)reportDefinition.ReportObjects["txtPrintDay"];
                // dddd prints the full weekday name of the current culture.
                printDay.Text = "印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd");
            }
            TextObject genbaName = (TextObject)reportDefinition.ReportObjects["txtGenbaName"];
            genbaName.Text = this.cmbLocations.SelectedItem.ToString();
            TextObject soKisei = (TextObject)reportDefinition.ReportObjects["txtSoKisei"];
            soKisei.Text = ConfigClass.SoKisei.ToString();
            TextObject shKisei = (TextObject)reportDefinition.ReportObjects["txtShKisei"];
            shKisei.Text = ConfigClass.ShKisei.ToString();
            TextObject tokki = (TextObject)reportDefinition.ReportObjects["txtTokki"];
            tokki.Text = this.txtTokki.Text;
            this.GraphTypeText(reportDefinition);
            this.GraphLevelScale(reportDefinition);
            this.DataTypesText(reportDefinition);
        }

        /// <summary>
        /// The sound label reuses the combo text, while the vibration label is mapped by index to a
        /// heading without the "Z_" prefix of the combo items, so the two lists must keep the same
        /// order.
        /// </summary>
        private void GraphTypeText(ReportDefinition repDef)
        {
            TextObject soGraphType = (TextObject)repDef.ReportObjects["txtSoGraphType"];
            soGraphType.Text = "（" + this.cmbSoGraphView.SelectedItem.ToString() + "）";
            switch (this.cmbShGraphView.SelectedIndex)
            {
                case 0:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lveq）";
                        return;
                    }
                case 1:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lvmin）";
                        return;
                    }
                case 2:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lvmax）";
                        return;
                    }
                case 3:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lv5）";
                        return;
                    }
                case 4:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lv10）";
                        return;
                    }
                case 5:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lv50）";
                        return;
                    }
                case 6:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lv90）";
                        return;
                    }
                case 7:
                    {
                        TextObject shGraphType = (TextObject)repDef.ReportObjects["txtShGraphType"];
                        shGraphType.Text = "（Lv95）";
                        return;
                    }
            }
        }

        /// <summary>
        /// Sets nine axis labels per graph, from the top level down in 10 dB steps, one per 20-px
        /// grid line. Example: top 100 gives 100, 90, … 20.
        /// </summary>
        private void GraphLevelScale(ReportDefinition repDef)
        {
            int top = (int)this._rangeTop;
            TextObject soGp9 = (TextObject)repDef.ReportObjects["txtSoGp9"];
            soGp9.Text = top.ToString();
            TextObject soGp8 = (TextObject)repDef.ReportObjects["txtSoGp8"];
            soGp8.Text = (top - 10).ToString();
            TextObject soGp7 = (TextObject)repDef.ReportObjects["txtSoGp7"];
            soGp7.Text = (top - 20).ToString();
            TextObject soGp6 = (TextObject)repDef.ReportObjects["txtSoGp6"];
            soGp6.Text = (top - 30).ToString();
            TextObject soGp5 = (TextObject)repDef.ReportObjects["txtSoGp5"];
            soGp5.Text = (top - 40).ToString();
            TextObject soGp4 = (TextObject)repDef.ReportObjects["txtSoGp4"];
            soGp4.Text = (top - 50).ToString();
            TextObject soGp3 = (TextObject)repDef.ReportObjects["txtSoGp3"];
            soGp3.Text = (top - 60).ToString();
            TextObject soGp2 = (TextObject)repDef.ReportObjects["txtSoGp2"];
            soGp2.Text = (top - 70).ToString();
            TextObject soGp1 = (TextObject)repDef.ReportObjects["txtSoGp1"];
            soGp1.Text = (top - 80).ToString();
            TextObject shGp9 = (TextObject)repDef.ReportObjects["txtShGp9"];
            shGp9.Text = top.ToString();
            TextObject shGp8 = (TextObject)repDef.ReportObjects["txtShGp8"];
            shGp8.Text = (top - 10).ToString();
            TextObject shGp7 = (TextObject)repDef.ReportObjects["txtShGp7"];
            shGp7.Text = (top - 20).ToString();
            TextObject shGp6 = (TextObject)repDef.ReportObjects["txtShGp6"];
            shGp6.Text = (top - 30).ToString();
            TextObject shGp5 = (TextObject)repDef.ReportObjects["txtShGp5"];
            shGp5.Text = (top - 40).ToString();
            TextObject shGp4 = (TextObject)repDef.ReportObjects["txtShGp4"];
            shGp4.Text = (top - 50).ToString();
            TextObject shGp3 = (TextObject)repDef.ReportObjects["txtShGp3"];
            shGp3.Text = (top - 60).ToString();
            TextObject shGp2 = (TextObject)repDef.ReportObjects["txtShGp2"];
            shGp2.Text = (top - 70).ToString();
            TextObject shGp1 = (TextObject)repDef.ReportObjects["txtShGp1"];
            shGp1.Text = (top - 80).ToString();
        }

        /// <summary>
        /// Writes the headings of the ticked items to txtSo1…txtSoN and txtSh1…txtShN; the heading
        /// objects beyond N are not touched.
        /// </summary>
        private void DataTypesText(ReportDefinition repDef)
        {
            for (int i = 1; i <= this._soViewHeder.Count; i++)
            {
                TextObject soText = (TextObject)repDef.ReportObjects["txtSo" + i.ToString()];
                soText.Text = this._soViewHeder[i - 1];
            }
            for (int j = 1; j <= this._shViewHeder.Count; j++)
            {
                TextObject shText = (TextObject)repDef.ReportObjects["txtSh" + j.ToString()];
                shText.Text = this._shViewHeder[j - 1];
            }
        }

        /// <summary>
        /// Requires a location and at least one ticked box in each view group, because
        /// SouonAvgToRow and ShindouAvgToRow read the first view type of each list.
        /// </summary>
        private bool HissuCheck()
        {
            if (this.cmbLocations.SelectedIndex == -1)
            {
                return false;
            }
            bool soChecked = false;
            foreach (Control control in this.groupSouonView.Controls)
            {
                if ((control is CheckBox) && ((CheckBox)control).Checked)
                {
                    soChecked = true;
                }
            }
            if (!soChecked)
            {
                return false;
            }
            bool shChecked = false;
            foreach (Control control in this.groupShindouView.Controls)
            {
                if ((control is CheckBox) && ((CheckBox)control).Checked)
                {
                    shChecked = true;
                }
            }
            return shChecked;
        }

        /// <summary>
        /// Fills the location list and restores the last day and location from ConfigClass.
        /// Selecting a location runs cmbLocations_SelectedIndexChanged, which loads that location's
        /// data; a stored name not in the list gives index -1, so nothing is selected. The defaults
        /// select L05, Lv10 and the 20–100 dB range, and setting cmbLevelRange fires its handler,
        /// which sets _rangeTop.
        /// </summary>
        private void PrintFormHour_Shown(object sender, EventArgs e)
        {
            this.cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
            this.dateTimePicker1.Value = ConfigClass.SelectDay;
            if (ConfigClass.DefLocation != "none")
            {
                this.cmbLocations.SelectedIndex = this.cmbLocations.FindStringExact(ConfigClass.DefLocation);
            }
            // Every change of the start, in code, by mouse or by keyboard, refills cmbTimeEd from the
            // start hour. Start index 0 gives the full list, which lines up with the offset used in
            // GraphLine.
            this.cmbTimeSt.SelectedIndex = 0;
            this.cmbTimeEd.SelectedIndex = 23;
            this.cmbSoGraphView.SelectedIndex = 3;
            this.cmbShGraphView.SelectedIndex = 4;
            this.cmbLevelRange.SelectedIndex = 2;
            // Repeated here because setting Value raises no ValueChanged when the day is
            // unchanged.
            this.dateTimePicker2.MinDate = this.dateTimePicker1.Value;
        }

        /// <summary>
        /// Runs the report steps in dependency order: first the day rows and file patterns, the
        /// ticked items and the hour slots, then LogDataLoad, which fills them, and last the text
        /// objects. The progress dialog is closed before the preview opens. If the check fails,
        /// only a message is shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.HissuCheck())
            {
                RepDayly repDayly = new RepDayly();
                using (ProgressDialog dialog = new ProgressDialog())
                {
                    dialog.Show();
                    dialog.Message = "印刷準備中...";
                    this.DataNamesList();
                    this.ViewTypesList();
                    this.TimeAreaAddTable();
                    this.LogDataLoad();
                    this.RepHeaderText(repDayly);
                    repDayly.SetDataSource(this.dsDaylyRep);
                }
                using (PreviewForm form = new PreviewForm())
                {
                    form.ReportSource = repDayly;
                    form.TabName = "日報";
                    form.ShowDialog();
                }
                // 帳票を閉じてエンジンの資源を放す
                repDayly.Close();
            }
            else
            {
                MessageBox.Show("選択されていない項目があります。", "必須項目の確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Remembers the location in ConfigClass, switches the data folder, and reloads THEADER
        /// from Header.xml when that file exists. THEADER is where HeaderDataToRow later looks up
        /// header IDs. The calendar day list is then rebuilt for the new folder.
        /// </summary>
        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbLocations.SelectedIndex > -1)
            {
                ConfigClass.DefLocation = this.cmbLocations.SelectedItem.ToString();
                this._basePath = AssistClass.GetDataPath(this.cmbLocations.SelectedItem.ToString());
                string path = Path.Combine(this._basePath, "Header.xml");
                if (File.Exists(path))
                {
                    this.dsEBH2LNV.THEADER.Clear();
                    this.dsEBH2LNV.THEADER.ReadXml(path);
                }
                this.DataListGet();
            }
        }

        /// <summary>
        /// Opens the calendar popup on each mouse press, giving it the picker to set and the days
        /// with data; it is shown modeless, 100 px right of and 145 px below the form's corner.
        /// </summary>
        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            new CalendarForm
                    {
                        DateControl = this.dateTimePicker1,
                        DataListDays = this._dataListDays.ToArray(),
                        Location = new Point(base.Location.X + 100, base.Location.Y + 145)
                    }.Show();
        }

        /// <summary>
        /// Moving the start day resets the end day to the same day, so the range is one day until
        /// the end picker is changed. MinDate is set before Value, so the new end day is never
        /// below it.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.dateTimePicker2.MinDate = this.dateTimePicker1.Value;
            this.dateTimePicker2.Value = this.dateTimePicker1.Value;
            ConfigClass.SelectDay = this.dateTimePicker1.Value;
        }

        /// <summary>
        /// Same popup for the end picker, placed 200 px to the right.
        /// </summary>
        private void dateTimePicker2_MouseDown(object sender, MouseEventArgs e)
        {
            new CalendarForm
                {
                    DateControl = this.dateTimePicker2,
                    DataListDays = this._dataListDays.ToArray(),
                    Location = new Point(base.Location.X + 200, base.Location.Y + 145)
                }.Show();
        }

        /// <summary>
        /// Refills the end list with the hours after the chosen start and selects the last one,
        /// "24:00". Example: start index 8 ("08:00") gives the 16 items "09:00" to "24:00".
        /// </summary>
        private void cmbTimeSt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int index = this.cmbTimeSt.SelectedIndex;
            this.cmbTimeEd.Items.Clear();
            while (index < this._endTimesStr.Length)
            {
                this.cmbTimeEd.Items.Add(this._endTimesStr[index]);
                index++;
            }
            this.cmbTimeEd.SelectedIndex = this.cmbTimeEd.Items.Count - 1;
        }

        /// <summary>
        /// Sets the graph's top level; each item spans 80 dB, so the top is 80 + 10·index. Indexes
        /// outside 0–5 leave the top unchanged.
        /// </summary>
        private void cmbLevelRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmbLevelRange.SelectedIndex)
            {
                case 0:
                    this._rangeTop = 80M;
                    break;

                case 1:
                    this._rangeTop = 90M;
                    break;

                case 2:
                    this._rangeTop = 100M;
                    break;

                case 3:
                    this._rangeTop = 110M;
                    break;

                case 4:
                    this._rangeTop = 120M;
                    break;

                case 5:
                    this._rangeTop = 130M;
                    break;
            }
        }
        /// <summary>
        /// Status bits of a data channel, tested with &amp; in DataDataSetSave.
        /// </summary>
        [Flags]
        public enum OverUnder
        {
            Under = 1,
            Over = 2
        }
        /// <summary>
        /// One channel of a record: its device ID, its status byte and, in data records only, the
        /// raw 16-bit value that DataDataSetSave divides by 10.
        /// </summary>
        public struct KeisokuData
        {
            private byte kizaiID;
            private byte status;
            private int data;
            public byte KizaiID
            {
                get { return this.kizaiID; }
                set { this.kizaiID = value; }
            }
            public byte Status
            {
                get
                {
                    return this.status;
                }
                set
                {
                    this.status = value;
                }
            }
            public int Data
            {
                get
                {
                    return this.data;
                }
                set
                {
                    this.data = value;
                }
            }
        }
        /// <summary>
        /// Signature of the two helpers in ViewTypesList: a checkbox, the op column name and the
        /// report heading.
        /// </summary>
        private delegate void ViewNamesSettingDelg(CheckBox chk, string name, string hed);

        #region Designer Entry
        /// <summary>
        /// Designer layout. cmbTimeSt's SelectedIndexChanged runs
        /// cmbTimeSt_SelectionChangeCommitted, and dateTimePicker2 has only a MouseDown handler.
        /// button2's DialogResult of Cancel closes the form when it is shown with ShowDialog. The
        /// initial cmbTimeEd items are replaced as soon as cmbTimeSt gets an index.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupShindouView = new System.Windows.Forms.GroupBox();
            this.chkZLv95 = new System.Windows.Forms.CheckBox();
            this.chkZLv90 = new System.Windows.Forms.CheckBox();
            this.chkZLv50 = new System.Windows.Forms.CheckBox();
            this.chkZLv10 = new System.Windows.Forms.CheckBox();
            this.chkZLv5 = new System.Windows.Forms.CheckBox();
            this.chkZLvmax = new System.Windows.Forms.CheckBox();
            this.chkZLvmin = new System.Windows.Forms.CheckBox();
            this.chkZLveq = new System.Windows.Forms.CheckBox();
            this.groupSouonView = new System.Windows.Forms.GroupBox();
            this.chkL95 = new System.Windows.Forms.CheckBox();
            this.chkL90 = new System.Windows.Forms.CheckBox();
            this.chkL50 = new System.Windows.Forms.CheckBox();
            this.chkL10 = new System.Windows.Forms.CheckBox();
            this.chkL05 = new System.Windows.Forms.CheckBox();
            this.chkLmax = new System.Windows.Forms.CheckBox();
            this.chkLmin = new System.Windows.Forms.CheckBox();
            this.chkLeq = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTokki = new System.Windows.Forms.TextBox();
            this.chkPrintDay = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbLevelRange = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbShGraphView = new System.Windows.Forms.ComboBox();
            this.cmbSoGraphView = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTimeEd = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTimeSt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cmbLocations = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dsEBH2LNV = new IXVERIO.DataSet.EBH2LNVDataSet();
            this.dsDaylyRep = new IXVERIO.DataSet.DaylyRepDataSet();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupShindouView.SuspendLayout();
            this.groupSouonView.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaylyRep)).BeginInit();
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
            this.label10.Size = new System.Drawing.Size(189, 18);
            this.label10.TabIndex = 2;
            this.label10.Text = "日報印刷／1時間演算";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel1.Controls.Add(this.groupShindouView);
            this.panel1.Controls.Add(this.groupSouonView);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtTokki);
            this.panel1.Controls.Add(this.chkPrintDay);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.cmbTimeEd);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbTimeSt);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.cmbLocations);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(10, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 324);
            this.panel1.TabIndex = 5;
            // 
            // groupShindouView
            // 
            this.groupShindouView.Controls.Add(this.chkZLv95);
            this.groupShindouView.Controls.Add(this.chkZLv90);
            this.groupShindouView.Controls.Add(this.chkZLv50);
            this.groupShindouView.Controls.Add(this.chkZLv10);
            this.groupShindouView.Controls.Add(this.chkZLv5);
            this.groupShindouView.Controls.Add(this.chkZLvmax);
            this.groupShindouView.Controls.Add(this.chkZLvmin);
            this.groupShindouView.Controls.Add(this.chkZLveq);
            this.groupShindouView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupShindouView.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupShindouView.Location = new System.Drawing.Point(344, 73);
            this.groupShindouView.Name = "groupShindouView";
            this.groupShindouView.Size = new System.Drawing.Size(118, 194);
            this.groupShindouView.TabIndex = 55;
            this.groupShindouView.TabStop = false;
            this.groupShindouView.Text = "振動データ表示";
            // 
            // chkZLv95
            // 
            this.chkZLv95.AutoSize = true;
            this.chkZLv95.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLv95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLv95.Location = new System.Drawing.Point(10, 172);
            this.chkZLv95.Name = "chkZLv95";
            this.chkZLv95.Size = new System.Drawing.Size(59, 16);
            this.chkZLv95.TabIndex = 7;
            this.chkZLv95.Text = "Z_Lv95";
            this.chkZLv95.UseVisualStyleBackColor = true;
            // 
            // chkZLv90
            // 
            this.chkZLv90.AutoSize = true;
            this.chkZLv90.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLv90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLv90.Location = new System.Drawing.Point(10, 150);
            this.chkZLv90.Name = "chkZLv90";
            this.chkZLv90.Size = new System.Drawing.Size(59, 16);
            this.chkZLv90.TabIndex = 6;
            this.chkZLv90.Text = "Z_Lv90";
            this.chkZLv90.UseVisualStyleBackColor = true;
            // 
            // chkZLv50
            // 
            this.chkZLv50.AutoSize = true;
            this.chkZLv50.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLv50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLv50.Location = new System.Drawing.Point(10, 128);
            this.chkZLv50.Name = "chkZLv50";
            this.chkZLv50.Size = new System.Drawing.Size(59, 16);
            this.chkZLv50.TabIndex = 5;
            this.chkZLv50.Text = "Z_Lv50";
            this.chkZLv50.UseVisualStyleBackColor = true;
            // 
            // chkZLv10
            // 
            this.chkZLv10.AutoSize = true;
            this.chkZLv10.Checked = true;
            this.chkZLv10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZLv10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLv10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLv10.Location = new System.Drawing.Point(10, 106);
            this.chkZLv10.Name = "chkZLv10";
            this.chkZLv10.Size = new System.Drawing.Size(59, 16);
            this.chkZLv10.TabIndex = 4;
            this.chkZLv10.Text = "Z_Lv10";
            this.chkZLv10.UseVisualStyleBackColor = true;
            // 
            // chkZLv5
            // 
            this.chkZLv5.AutoSize = true;
            this.chkZLv5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLv5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLv5.Location = new System.Drawing.Point(10, 84);
            this.chkZLv5.Name = "chkZLv5";
            this.chkZLv5.Size = new System.Drawing.Size(53, 16);
            this.chkZLv5.TabIndex = 3;
            this.chkZLv5.Text = "Z_Lv5";
            this.chkZLv5.UseVisualStyleBackColor = true;
            // 
            // chkZLvmax
            // 
            this.chkZLvmax.AutoSize = true;
            this.chkZLvmax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLvmax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLvmax.Location = new System.Drawing.Point(10, 62);
            this.chkZLvmax.Name = "chkZLvmax";
            this.chkZLvmax.Size = new System.Drawing.Size(68, 16);
            this.chkZLvmax.TabIndex = 2;
            this.chkZLvmax.Text = "Z_Lvmax";
            this.chkZLvmax.UseVisualStyleBackColor = true;
            // 
            // chkZLvmin
            // 
            this.chkZLvmin.AutoSize = true;
            this.chkZLvmin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLvmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLvmin.Location = new System.Drawing.Point(10, 40);
            this.chkZLvmin.Name = "chkZLvmin";
            this.chkZLvmin.Size = new System.Drawing.Size(65, 16);
            this.chkZLvmin.TabIndex = 1;
            this.chkZLvmin.Text = "Z_Lvmin";
            this.chkZLvmin.UseVisualStyleBackColor = true;
            // 
            // chkZLveq
            // 
            this.chkZLveq.AutoSize = true;
            this.chkZLveq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkZLveq.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkZLveq.Location = new System.Drawing.Point(10, 18);
            this.chkZLveq.Name = "chkZLveq";
            this.chkZLveq.Size = new System.Drawing.Size(59, 16);
            this.chkZLveq.TabIndex = 0;
            this.chkZLveq.Text = "Z_Lveq";
            this.chkZLveq.UseVisualStyleBackColor = true;
            // 
            // groupSouonView
            // 
            this.groupSouonView.Controls.Add(this.chkL95);
            this.groupSouonView.Controls.Add(this.chkL90);
            this.groupSouonView.Controls.Add(this.chkL50);
            this.groupSouonView.Controls.Add(this.chkL10);
            this.groupSouonView.Controls.Add(this.chkL05);
            this.groupSouonView.Controls.Add(this.chkLmax);
            this.groupSouonView.Controls.Add(this.chkLmin);
            this.groupSouonView.Controls.Add(this.chkLeq);
            this.groupSouonView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupSouonView.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupSouonView.Location = new System.Drawing.Point(215, 73);
            this.groupSouonView.Name = "groupSouonView";
            this.groupSouonView.Size = new System.Drawing.Size(118, 194);
            this.groupSouonView.TabIndex = 54;
            this.groupSouonView.TabStop = false;
            this.groupSouonView.Text = "騒音データ表示";
            // 
            // chkL95
            // 
            this.chkL95.AutoSize = true;
            this.chkL95.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkL95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkL95.Location = new System.Drawing.Point(10, 172);
            this.chkL95.Name = "chkL95";
            this.chkL95.Size = new System.Drawing.Size(42, 16);
            this.chkL95.TabIndex = 7;
            this.chkL95.Text = "L95";
            this.chkL95.UseVisualStyleBackColor = true;
            // 
            // chkL90
            // 
            this.chkL90.AutoSize = true;
            this.chkL90.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkL90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkL90.Location = new System.Drawing.Point(10, 150);
            this.chkL90.Name = "chkL90";
            this.chkL90.Size = new System.Drawing.Size(42, 16);
            this.chkL90.TabIndex = 6;
            this.chkL90.Text = "L90";
            this.chkL90.UseVisualStyleBackColor = true;
            // 
            // chkL50
            // 
            this.chkL50.AutoSize = true;
            this.chkL50.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkL50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkL50.Location = new System.Drawing.Point(10, 128);
            this.chkL50.Name = "chkL50";
            this.chkL50.Size = new System.Drawing.Size(42, 16);
            this.chkL50.TabIndex = 5;
            this.chkL50.Text = "L50";
            this.chkL50.UseVisualStyleBackColor = true;
            // 
            // chkL10
            // 
            this.chkL10.AutoSize = true;
            this.chkL10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkL10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkL10.Location = new System.Drawing.Point(10, 106);
            this.chkL10.Name = "chkL10";
            this.chkL10.Size = new System.Drawing.Size(42, 16);
            this.chkL10.TabIndex = 4;
            this.chkL10.Text = "L10";
            this.chkL10.UseVisualStyleBackColor = true;
            // 
            // chkL05
            // 
            this.chkL05.AutoSize = true;
            this.chkL05.Checked = true;
            this.chkL05.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkL05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkL05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkL05.Location = new System.Drawing.Point(10, 84);
            this.chkL05.Name = "chkL05";
            this.chkL05.Size = new System.Drawing.Size(42, 16);
            this.chkL05.TabIndex = 3;
            this.chkL05.Text = "L05";
            this.chkL05.UseVisualStyleBackColor = true;
            // 
            // chkLmax
            // 
            this.chkLmax.AutoSize = true;
            this.chkLmax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkLmax.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLmax.Location = new System.Drawing.Point(10, 62);
            this.chkLmax.Name = "chkLmax";
            this.chkLmax.Size = new System.Drawing.Size(51, 16);
            this.chkLmax.TabIndex = 2;
            this.chkLmax.Text = "Lmax";
            this.chkLmax.UseVisualStyleBackColor = true;
            // 
            // chkLmin
            // 
            this.chkLmin.AutoSize = true;
            this.chkLmin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkLmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLmin.Location = new System.Drawing.Point(10, 40);
            this.chkLmin.Name = "chkLmin";
            this.chkLmin.Size = new System.Drawing.Size(48, 16);
            this.chkLmin.TabIndex = 1;
            this.chkLmin.Text = "Lmin";
            this.chkLmin.UseVisualStyleBackColor = true;
            // 
            // chkLeq
            // 
            this.chkLeq.AutoSize = true;
            this.chkLeq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkLeq.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLeq.Location = new System.Drawing.Point(10, 18);
            this.chkLeq.Name = "chkLeq";
            this.chkLeq.Size = new System.Drawing.Size(42, 16);
            this.chkLeq.TabIndex = 0;
            this.chkLeq.Text = "Leq";
            this.chkLeq.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage;
            this.btnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Window;
            this.btnPrint.Location = new System.Drawing.Point(550, 283);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 31);
            this.btnPrint.TabIndex = 53;
            this.btnPrint.Text = "印刷...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.MediumBlue;
            this.label8.Location = new System.Drawing.Point(12, 277);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 52;
            this.label8.Text = "特記事項";
            // 
            // txtTokki
            // 
            this.txtTokki.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.txtTokki.Location = new System.Drawing.Point(12, 292);
            this.txtTokki.Name = "txtTokki";
            this.txtTokki.Size = new System.Drawing.Size(518, 19);
            this.txtTokki.TabIndex = 51;
            // 
            // chkPrintDay
            // 
            this.chkPrintDay.AutoSize = true;
            this.chkPrintDay.Checked = true;
            this.chkPrintDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintDay.Location = new System.Drawing.Point(478, 70);
            this.chkPrintDay.Name = "chkPrintDay";
            this.chkPrintDay.Size = new System.Drawing.Size(112, 16);
            this.chkPrintDay.TabIndex = 50;
            this.chkPrintDay.Text = "印刷日を出力する";
            this.chkPrintDay.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbLevelRange);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox2.Location = new System.Drawing.Point(10, 196);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(181, 49);
            this.groupBox2.TabIndex = 49;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbShGraphView);
            this.groupBox1.Controls.Add(this.cmbSoGraphView);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.ForeColor = System.Drawing.Color.MediumBlue;
            this.groupBox1.Location = new System.Drawing.Point(10, 101);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(181, 79);
            this.groupBox1.TabIndex = 48;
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
            this.cmbTimeEd.TabIndex = 42;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(112, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 12);
            this.label6.TabIndex = 41;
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
            this.cmbTimeSt.TabIndex = 40;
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
            this.label5.TabIndex = 39;
            this.label5.Text = "時間帯";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy/MM/dd (ddd)";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(192, 45);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(117, 19);
            this.dateTimePicker2.TabIndex = 38;
            this.dateTimePicker2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker2_MouseDown);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.MediumBlue;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "測定日";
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
            // cmbLocations
            // 
            this.cmbLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocations.FormattingEnabled = true;
            this.cmbLocations.Location = new System.Drawing.Point(105, 10);
            this.cmbLocations.Name = "cmbLocations";
            this.cmbLocations.Size = new System.Drawing.Size(520, 20);
            this.cmbLocations.TabIndex = 34;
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
            this.label1.TabIndex = 33;
            this.label1.Text = "測定場所の選択";
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(571, 407);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // dsEBH2LNV
            // 
            this.dsEBH2LNV.DataSetName = "EBH2LNVDataSet";
            this.dsEBH2LNV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsDaylyRep
            // 
            this.dsDaylyRep.DataSetName = "DaylyRepDataSet";
            this.dsDaylyRep.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // PrintFormHour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(656, 442);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PrintFormHour";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日報印刷／1時間演算";
            this.Shown += new System.EventHandler(this.PrintFormHour_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupShindouView.ResumeLayout(false);
            this.groupShindouView.PerformLayout();
            this.groupSouonView.ResumeLayout(false);
            this.groupSouonView.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaylyRep)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
