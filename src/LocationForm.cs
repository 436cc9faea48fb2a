/*
 * Registers a measurement location, made of a site name and a setting point, in GenbaList.xml
 * under ConfigClass.SaveFolder and creates a data folder for it. As a modal dialog, it reports
 * through DialogResult whether anything was registered, so the caller can reload. In setup mode it
 * is the application's main form, and closing it after a registration hands the main form over to
 * InportForm. btnAdd_Click sets _registered and LocationForm_FormClosing reads it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using IXVERIO.SubClass;

namespace IXVERIO
{
    /// <summary>
    /// 測定場所情報画面
    /// </summary>
    public partial class LocationForm : Form
    {
        #region フィールド

        /// <summary>
        /// 初回起動時の設定モード (アプリケーションのメイン画面として開かれている)
        /// </summary>
        private bool _setupMode;

        /// <summary>
        /// この画面で測定場所を登録したかどうか
        /// </summary>
        private bool _registered;

        #endregion

        public LocationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing true makes this form act as the application's main form rather than a dialog.
        /// </summary>
        public LocationForm(bool setupMode)
            : this()
        {
            _setupMode = setupMode;
        }

        /// <summary>
        /// 設定モードではメイン画面として前回の位置と大きさで開く
        /// </summary>
        private void LocationForm_Load(object sender, EventArgs e)
        {
            // Only setup mode restores the saved position, size and window state.
            if (_setupMode)
            {
                Location = ConfigClass.DefPoint;
                Size = ConfigClass.DefSize;
                WindowState = AssistClass.StrToWinState(ConfigClass.DefWinState);
            }
            // The duplicate check in btnAdd_Click compares the typed location against these items
            // as strings.
            lstLocations.Items.AddRange(AssistClass.GetGenbaList());
        }

        /// <summary>
        /// 現場名と設定点にファイル名に使えない文字を入力させない
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled set to true drops the typed character before it reaches the text box.
            e.Handled = AssistClass.KeyCheck(e.KeyChar);
        }

        /// <summary>
        /// 現場名と設定点をGenbaList.xmlに登録し、設定点のフォルダを作成する
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Trimming makes an entry of only spaces count as empty.
            string genbaName = txtGenbaName.Text.Trim();
            string settiPoint = txtSettiPoint.Text.Trim();
            if (genbaName == "" || settiPoint == "")
            {
                MessageBox.Show("入力されていない項目があります。", "必須項目の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For example, site "A" and point "1" give "A / 1", which is both the list entry and
            // the key passed to GetDataPath.
            string location = genbaName + " / " + settiPoint;
            if (lstLocations.Items.Contains(location))
            {
                MessageBox.Show("この測定場所はすでに登録されています。", "登録の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The XML is written first, so if saving throws, no folder is made and the list is
            // unchanged.
            GenbaListWrite(genbaName, settiPoint);
            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(AssistClass.GetDataPath(location));
            _registered = true;
            lstLocations.Items.Add(location);
        }

        /// <summary>
        /// 設定点をGenbaList.xmlに書き加える。既存の現場ではその現場の最後の設定点の後に入れる
        /// </summary>
        private void GenbaListWrite(string genbaName, string settiPoint)
        {
            string filePath = Path.Combine(ConfigClass.SaveFolder, "GenbaList.xml");
            XmlDocument doc = new XmlDocument();
            if (File.Exists(filePath))
            {
                doc.Load(filePath);
            }
            else
            {
                // A missing file starts as a declaration plus an empty GenbaList root.
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement("GenbaList"));
            }
            XmlElement root = doc.DocumentElement;

            //同じ現場名の次の現場名 (なければnullで末尾に追加)
            XmlNode next = null;
            // Children form a flat sequence where each genbaName is followed by its settiPoint
            // elements. found becomes true on the matching name, and the next genbaName after it
            // becomes the insertion point. Example: A,1,B,2 plus (A,3) stops at B, giving
            // A,1,3,B,2.
            bool found = false;
            foreach (XmlNode node in root.ChildNodes)
            {
                if (node.Name == "genbaName")
                {
                    if (found)
                    {
                        next = node;
                        break;
                    }
                    found = node.InnerText == genbaName;
                }
            }
            // With no matching site, a new genbaName goes at the end and next stays null.
            if (!found)
            {
                XmlElement genba = doc.CreateElement("genbaName");
                genba.InnerText = genbaName;
                root.AppendChild(genba);
            }
            XmlElement point = doc.CreateElement("settiPoint");
            point.InnerText = settiPoint;
            // InsertBefore with a null reference appends, so the point lands after the last child.
            // That is the new site name, or the last point when the matched site is last.
            root.InsertBefore(point, next);
            doc.Save(filePath);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ダイアログでは登録があればYes、なければNoを返す。
        /// 設定モードで登録があればデータ取り込み画面に切り替える
        /// </summary>
        private void LocationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_setupMode)
            {
                // The caller reloads its data only when this returns Yes.
                DialogResult = _registered ? DialogResult.Yes : DialogResult.No;
            }
            else if (_registered)
            {
                // The placement is stored in ConfigClass before the next main form is created.
                ConfigClass.DefPoint = Location;
                ConfigClass.DefSize = Size;
                ConfigClass.DefWinState = AssistClass.WinStateToStr(WindowState);
                InportForm frm = new InportForm();
                // MainFormを閉じる前に切り替えるので、この画面を閉じてもアプリケーションは終わらない
                ConfigClass.MainAppContext.MainForm = frm;
                frm.Show();
            }
        }
    }
}
