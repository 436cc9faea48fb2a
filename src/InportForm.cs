/*
 * Imports *.eld log files from a chosen folder into the data folder of the selected measurement
 * location. DataInport checks the inputs and loads that location's DataList.xml and Header.xml
 * into dsEBH2LNV. It copies each file into the Log subfolder, asking what to do with names already
 * there, and records new names in TDATALIST. It then recalculates every touched day from all of
 * that day's logs through LogEnzanClass, writes the SO_ and SH_ result files and the header table,
 * and can delete the imported sources. The chosen location is remembered in
 * ConfigClass.DefLocation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// データ取り込み画面
    /// </summary>
    public partial class InportForm : MainToolForm
    {
        public InportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 場所リストを読み直す
        /// </summary>
        protected override void AllClear()
        {
            // Clearing the items drops the selection, so SelectedIndex is -1 and HissuCheck fails
            // until a location is picked again.
            cmbLocations.Items.Clear();
            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
        }

        /// <summary>
        /// 必須項目のチェック
        /// </summary>
        private bool HissuCheck()
        {
            //測定場所
            if (cmbLocations.SelectedIndex == -1)
                return false;

            return true;
        }

        /// <summary>
        /// 取り込み元フォルダの*.eldを選択中の測定場所に取り込み、その日の10分演算値ファイルを作る
        /// </summary>
        private void DataInport()
        {
            if (!HissuCheck())
            {
                MessageBox.Show("選択されていない項目があります。", "必須項目の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Directory.Exists(txtFolder.Text))
            {
                MessageBox.Show("取り込み元のフォルダが見つかりません。", "フォルダの確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string[] files = Directory.GetFiles(txtFolder.Text, "*.eld");
            if (files.Length == 0)
            {
                MessageBox.Show("取り込むファイル(*.eld)がありません。", "フォルダの確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Array.Sort(files);

            // The Log subfolder and both XML files live under the selected location's data path.
            string basePath = AssistClass.GetDataPath(cmbLocations.SelectedItem.ToString());
            string logPath = Path.Combine(basePath, "Log");
            string listPath = Path.Combine(basePath, "DataList.xml");
            string headerPath = Path.Combine(basePath, "Header.xml");
            // The Log folder must exist before the File.Exists checks and copies below.
            Directory.CreateDirectory(logPath);
            // ReadXml appends rows to a filled table, so both tables are cleared first to keep an
            // earlier import or location from mixing in.
            dsEBH2LNV.TDATALIST.Clear();
            dsEBH2LNV.THEADER.Clear();
            if (File.Exists(listPath))
            {
                dsEBH2LNV.TDATALIST.ReadXml(listPath);
            }
            // 読み込んだHeaderIDの続きから採番させる
            if (File.Exists(headerPath))
            {
                dsEBH2LNV.THEADER.ReadXml(headerPath);
            }

            List<string> inportFiles = new List<string>();
            List<string> days = new List<string>();
            bool cancel = false;
            InProgressDialog dlg = new InProgressDialog();
            dlg.Show();
            dlg.AllProgressSetting(files.Length);
            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                string logFile = Path.Combine(logPath, fileName);
                // 取り込み済みのファイルは はい:上書き いいえ:飛ばす キャンセル:中止
                DialogResult ret = DialogResult.Yes;
                if (File.Exists(logFile))
                {
                    ret = dlg.CyoufukuMsg();
                }
                if (ret == DialogResult.Cancel)
                {
                    cancel = true;
                    break;
                }
                if (ret == DialogResult.Yes)
                {
                    // Overwriting lets a Yes answer replace an existing log. inportFiles holds the
                    // source paths, used for the count and for deletion.
                    File.Copy(file, logFile, true);
                    inportFiles.Add(file);
                    // DataListAdd ignores a name already listed, so re-importing adds no duplicate
                    // row.
                    DataListAdd(fileName);
                    // ファイル名の先頭6文字がその日(yyMMdd)
                    if (days.IndexOf(fileName.Remove(6)) == -1)
                    {
                        // days keeps each distinct prefix once, so a day is recalculated only once
                        // however many of its files arrive.
                        days.Add(fileName.Remove(6));
                    }
                }
                // The bar also advances for skipped files; only Cancel leaves it short.
                dlg.AllProgressStep();
            }
            // The list is saved even after Cancel, so files copied before the cancel stay
            // recorded.
            dsEBH2LNV.TDATALIST.WriteXml(listPath);

            // 取り込んだ日ごとに、その日のログ全部から10分演算値ファイルを作り直す
            LogEnzanClass enzan = new LogEnzanClass(dsEBH2LNV);
            foreach (string day in days)
            {
                // The pattern matches every log of that day in the Log folder, including earlier
                // imports, so the day's result is rebuilt from the full set.
                string[] logFiles = Directory.GetFiles(logPath, day + "*.eld");
                Array.Sort(logFiles);
                enzan.DayEnzan(logFiles);
                // A result file is written only when the table has rows; otherwise any existing
                // file is left unchanged.
                if (dsEBH2LNV.TSOUON_OP.Rows.Count > 0)
                {
                    dsEBH2LNV.TSOUON_OP.WriteXml(Path.Combine(basePath, "SO_" + day + ".xml"));
                }
                if (dsEBH2LNV.TSHINDOU_OP.Rows.Count > 0)
                {
                    dsEBH2LNV.TSHINDOU_OP.WriteXml(Path.Combine(basePath, "SH_" + day + ".xml"));
                }
            }
            // Written after every DayEnzan call, so the file holds whatever state THEADER has at
            // the end.
            dsEBH2LNV.THEADER.WriteXml(headerPath);
            dlg.Close();

            // Sources are deleted only when the whole loop ran without Cancel and the setting is
            // on; skipped files never enter inportFiles.
            if (!cancel && ConfigClass.InportDelFlag)
            {
                foreach (string file in inportFiles)
                {
                    File.Delete(file);
                }
            }
            // The count covers only files actually copied, not skipped ones.
            MessageBox.Show(inportFiles.Count.ToString() + "件のファイルを取り込みました。", "データ取り込み", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// データリストにファイル名を追加する (同じ名前は1つだけ)
        /// </summary>
        private void DataListAdd(string fileName)
        {
            // A linear scan by FileName; the first match ends the method without adding.
            foreach (DataSet.EBH2LNVDataSet.TDATALISTRow dlRow in dsEBH2LNV.TDATALIST.Rows)
            {
                if (dlRow.FileName == fileName)
                {
                    return;
                }
            }
            dsEBH2LNV.TDATALIST.AddTDATALISTRow(fileName);
        }

        private void InportForm_Load(object sender, EventArgs e)
        {
            // Restores the window position, size and state saved in ConfigClass.
            Location = ConfigClass.DefPoint;
            Size = ConfigClass.DefSize;
            WindowState = AssistClass.StrToWinState(ConfigClass.DefWinState);
        }

        private void InportForm_Shown(object sender, EventArgs e)
        {
            Text = "騒音振動日報 for SDカード　[データ取り込み]　" + AssistClass.GetVersionStr();
            // DoEvents lets the new title and the form paint before the location list is loaded.
            Application.DoEvents();

            cmbLocations.Items.AddRange(AssistClass.GetGenbaList());
            // "none" marks that no location was saved.
            if (ConfigClass.DefLocation != "none")
            {
                // 保存した場所が無ければ-1で未選択のまま
                cmbLocations.SelectedIndex = cmbLocations.FindStringExact(ConfigClass.DefLocation);
            }
        }

        private void cmbLocations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLocations.SelectedIndex > -1)
            {
                // Saving the choice here lets the next Shown preselect it.
                ConfigClass.DefLocation = cmbLocations.SelectedItem.ToString();
            }
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void btnInport_Click(object sender, EventArgs e)
        {
            DataInport();
        }
    }
}
