/*
 * Edits one import option: the constructor shows ConfigClass.InportDelFlag, and only the OK click
 * writes the box back, so Cancel leaves it unchanged.
 */
using System;
using System.Windows.Forms;
using IXVERIO.SubClass;
using IXVERIO.Properties;

namespace IXVERIO
{
    /// <summary>
    /// オプション設定画面
    /// </summary>
    public partial class OptionForm : Form
    {
        public OptionForm()
        {
            InitializeComponent();

            //現在の設定を表示
            chkInportDel.Checked = ConfigClass.InportDelFlag;
        }

        /// <summary>
        /// 設定を記録して保存する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Settings are copied from ConfigClass and saved, so both hold the same value.
            ConfigClass.InportDelFlag = chkInportDel.Checked;

            Settings.Default.InportDelFlag = ConfigClass.InportDelFlag;
            Settings.Default.Save();
        }
    }
}
