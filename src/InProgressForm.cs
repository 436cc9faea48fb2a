/*
 * A progress window with one bar. The caller sizes the bar with AllProgressSetting and then
 * advances it once per item with AllProgressInc. WrnMsg asks how to handle a file that was already
 * imported.
 */
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 取り込み中の進行状況フォーム (InProgressDialogが別スレッドで表示する)
    /// </summary>
    public partial class InProgressForm : Form
    {
        public InProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 全体プログレスバーの初期化
        /// </summary>
        /// <param name="max">プログレスバーの最大値</param>
        public void AllProgressSetting(int max)
        {
            // With max 5 and the designer's Step of 1, five calls to AllProgressInc fill the bar.
            pbAll.Maximum = max;
            pbAll.Value = 0;
        }

        /// <summary>
        /// 全体プログレスバーを1つ進める
        /// </summary>
        public void AllProgressInc()
        {
            pbAll.PerformStep();
        }

        /// <summary>
        /// 取り込み済みのファイルをどうするかを確認する
        /// </summary>
        /// <returns>Yes:上書き、No:スキップ、Cancel:中止</returns>
        public DialogResult WrnMsg()
        {
            // Passing this as the owner ties the message box to this TopMost window.
            return MessageBox.Show(this, "すでに取り込まれているファイルです。上書きしますか？" +
                "\r\n「いいえ」でこのファイルを飛ばし、「キャンセル」で取り込みを中止します。",
                "重複ファイルの確認",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
        }
    }
}
