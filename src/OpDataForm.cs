/*
 * Shows one table of dsEBH2LNV, chosen by name in the constructor, in a read-only grid for a
 * measurement location and date the user picks. Shown binds the grid to the table's DefaultView
 * and restores the saved location. That selection fires SelectedIndexChanged, which sets _basePath
 * and _dataListDays and loads the picker's date into _opTable. Later date changes reload only
 * while a location is selected, and both choices are written back to ConfigClass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// 騒音・振動データ表示[演算値]画面の共通部分
    /// <para>選んだ測定場所と日付の10分演算値(prefix + yyMMdd*.xml)を一覧に表示する</para>
    /// </summary>
    public partial class OpDataForm : MainToolForm
    {
        //変数
        private string _prefix;
        private DataTable _opTable;
        private string _basePath;
        private List<DateTime> _dataListDays;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="prefix">ファイル名の先頭 "SO_"(騒音) / "SH_"(振動)</param>
        /// <param name="tableName">表示するテーブル TSOUON_OP / TSHINDOU_OP</param>
        protected OpDataForm(string prefix, string tableName)
        {
            InitializeComponent();

            _prefix = prefix;
            // If tableName is not in dsEBH2LNV this is null, and AllClear and Shown then fail on
            // it.
            _opTable = dsEBH2LNV.Tables[tableName];
            _basePath = "";
            _dataListDays = new List<DateTime>();
        }
        #endregion

        /// <summary>
        /// 全データクリア
        /// </summary>
        protected override void AllClear()
        {
            // Clearing the items leaves no location selected, so nothing loads again until one is
            // chosen.
            cmbLocations.Items.Clear();
            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());

            _dataListDays.Clear();
            dsEBH2LNV.TDATALIST.Clear();
            _opTable.Clear();
        }

        #region イベント
        private void OpDataForm_Load(object sender, EventArgs e)
        {
            Location = ConfigClass.DefPoint;
            Size = ConfigClass.DefSize;
            WindowState = AssistClass.StrToWinState(ConfigClass.DefWinState);
            // Items are only added in Shown, so a ValueChanged raised here skips loading and just
            // stores the date.
            dateTimePicker1.Value = ConfigClass.SelectDay;
        }

        /// <summary>
        /// 保存された測定場所を選ぶと、SelectedIndexChangedでその日のデータを読み込む
        /// </summary>
        private void OpDataForm_Shown(object sender, EventArgs e)
        {
            Text += "　" + AssistClass.GetVersionStr();
            Application.DoEvents();

            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
            dataGridView1.DataSource = _opTable.DefaultView;
            if (ConfigClass.DefLocation != "none")
            {
                // FindStringExact gives -1 when the saved name is no longer listed, which leaves
                // nothing selected and nothing loaded.
                cmbLocations.SelectedIndex = cmbLocations.FindStringExact(ConfigClass.DefLocation);
            }
        }

        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocations.SelectedIndex > -1)
            {
                // _basePath must be set before the two calls below, because both of them read it.
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();
                _basePath = AssistClass.GetDataPath(cmbLocations.SelectedItem.ToString());

                _dataListDays = AssistClass.GetDataListDays(_basePath, _prefix);
                AssistClass.OpXmlLoad(_opTable, _basePath, _prefix, dateTimePicker1.Value);
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            if (cmbLocations.SelectedIndex != -1)
            {
                AssistClass.OpXmlLoad(_opTable, _basePath, _prefix, dateTimePicker1.Value);
            }
            ConfigClass.SelectDay = dateTimePicker1.Value;
        }

        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            CalendarForm clForm = new CalendarForm();
            clForm.DateControl = dateTimePicker1;
            clForm.DataListDays = _dataListDays.ToArray();
            // The offset is taken from the form's own position: a form at (100, 50) puts the
            // calendar at (700, 195).
            clForm.Location = new Point(Location.X + 600, Location.Y + 145);
            clForm.Show();
        }
        #endregion
    }
}
