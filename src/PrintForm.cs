/*
 * Prints the normal daily report for one location over a range of days. When the form is shown, it
 * fills the location list and start date from ConfigClass. Choosing a location sets _basePath and
 * _dataListDays, which the calendar popups use. Clicking print reads every day in the range into
 * dsEBH2LNV, merges each day into a fresh dataset, writes the header texts and passes the report
 * to PreviewForm. A location must be selected before printing, because both the data path and the
 * location header come from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using IXVERIO.DataSet;
using IXVERIO.Report;
using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// 日報印刷／通常印刷フォーム
    /// <para>保存された10分値(騒音・振動)を演算せずにそのまま日報にする</para>
    /// </summary>
    public partial class PrintForm : Form
    {
        #region フィールド
        /// <summary>
        /// データファイル格納フォルダパス
        /// </summary>
        private string _basePath = "";

        /// <summary>
        /// カレンダー色付け用リスト
        /// </summary>
        private List<DateTime> _dataListDays = new List<DateTime>();
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダー文字列をセットする
        /// </summary>
        private void RepHeaderText(RepDaylyNormal report)
        {
            // Header text objects are looked up by name in the report definition. When chkPrintDay
            // is cleared, txtPrintDay is not written here.
            ReportDefinition repDef = report.ReportDefinition;

            //印刷日
            if (chkPrintDay.Checked)
                ((TextObject)repDef.ReportObjects["txtPrintDay"]).Text = "印刷日：" + DateTime.Today.ToString("yyyy年MM月dd日 dddd");

            //測定場所
            ((TextObject)repDef.ReportObjects["txtGenbaName"]).Text = cmbLocations.SelectedItem.ToString();
            //騒音規制基準
            ((TextObject)repDef.ReportObjects["txtSoKisei"]).Text = ConfigClass.SoKisei.ToString();
            //振動規制基準
            ((TextObject)repDef.ReportObjects["txtShKisei"]).Text = ConfigClass.ShKisei.ToString();
        }

        /// <summary>
        /// フォーム表示後に測定場所と日付を設定する
        /// </summary>
        private void PrintForm_Shown(object sender, EventArgs e)
        {
            // Items are added once, when the form is first shown. Setting SelectedIndex below
            // raises cmbLocations_SelectedIndexChanged, which loads _basePath and the day list.
            // FindStringExact returns -1 when there is no match, which leaves nothing selected.
            // Assigning dateTimePicker1.Value raises ValueChanged when the value differs.
            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());

            //前画面から日付を受け取る
            dateTimePicker1.Value = ConfigClass.SelectDay;

            //デフォルトの測定場所があれば選択する(見つからなければ未選択)
            if (ConfigClass.DefLocation != "none")
                cmbLocations.SelectedIndex = cmbLocations.FindStringExact(ConfigClass.DefLocation);

            // 同じ日付を設定してもValueChangedは起きないので、ここでも最小値を設定する
            dateTimePicker2.MinDate = dateTimePicker1.Value;
        }

        /// <summary>
        /// 印刷前準備
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 also means _basePath has never been set for a location, so
            // printing is refused.
            if (cmbLocations.SelectedIndex > -1) //必須項目が入力されている場合
            {
                // Each click makes a new report and dataset. dsPrint gathers all days, while
                // dsEBH2LNV only holds one day at a time.
                RepDaylyNormal report = new RepDaylyNormal();
                EBH2LNVDataSet dsPrint = new EBH2LNVDataSet();

                using (ProgressDialog pd = new ProgressDialog())
                {
                    pd.Show();
                    pd.Message = "印刷準備中...";

                    // OpXmlLoadは表を空にしてから1日分を読むので、1日ずつ帳票用の表に加える(日付順なので時刻順になる)
                    for (DateTime day = dateTimePicker1.Value.Date; day <= dateTimePicker2.Value.Date; day = day.AddDays(1))
                    {
                        // Both dates are cut to .Date, so the end day is included whatever its
                        // time of day. For example, an end day two days after the start day gives
                        // three passes.
                        AssistClass.OpXmlLoad(dsEBH2LNV.TSOUON_OP, _basePath, "SO_", day);
                        dsPrint.TSOUON_OP.Merge(dsEBH2LNV.TSOUON_OP);
                        AssistClass.OpXmlLoad(dsEBH2LNV.TSHINDOU_OP, _basePath, "SH_", day);
                        dsPrint.TSHINDOU_OP.Merge(dsEBH2LNV.TSHINDOU_OP);
                    }

                    // SelectedItem is not null here, because the guard above checked
                    // SelectedIndex.
                    RepHeaderText(report);
                    report.SetDataSource(dsPrint); //データソースを設定
                }

                // The preview is modal, so report.Close below runs only after the user closes the
                // preview window.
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
        /// 測定場所選択時、データリスト読込
        /// </summary>
        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen location is saved to ConfigClass.DefLocation, which PrintForm_Shown reads
            // to preselect it.
            if (cmbLocations.SelectedIndex > -1)
            {
                //デフォルト場所を記録
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();
                _basePath = AssistClass.GetDataPath(ConfigClass.DefLocation);
                // The new day list replaces the previous location's list. dateTimePicker_MouseDown
                // copies it to an array each time a calendar opens.
                _dataListDays = AssistClass.GetDataListDays(_basePath, "*");
            }
        }

        /// <summary>
        /// カレンダーを表示させて日付を取得（開始・終了）
        /// </summary>
        private void dateTimePicker_MouseDown(object sender, MouseEventArgs e)
        {
            // Both pickers share this handler, and sender is passed as DateControl. A new
            // CalendarForm is shown non-modally on every mouse press. It is placed 145 px below
            // the form's top, and 100 px to the right for the start picker or 200 px for the end
            // picker.
            CalendarForm cf = new CalendarForm();
            cf.DateControl = (DateTimePicker)sender;
            cf.DataListDays = _dataListDays.ToArray();
            cf.Location = new Point(this.Location.X + (sender == dateTimePicker1 ? 100 : 200), this.Location.Y + 145);
            cf.Show();
        }

        /// <summary>
        /// ペアの日付コントロールを変更する
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // 終了日は開始日に従う
            dateTimePicker2.MinDate = dateTimePicker1.Value;
            // MinDate is set first. If the start moves earlier and Value were assigned before
            // MinDate was lowered, the new value would fall below the old minimum. Each change
            // resets the range to a single day.
            dateTimePicker2.Value = dateTimePicker1.Value;
            // This is the same value PrintForm_Shown reads into dateTimePicker1 when the form
            // opens.
            ConfigClass.SelectDay = dateTimePicker1.Value;
        }
        #endregion
    }
}
