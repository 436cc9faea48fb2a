/*
 * Shows a small top-most message window that the user cannot close, while the caller keeps working
 * on its own thread. Callers wrap it in using, call Show, then set Message.
 */
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 処理中であることを示す小さな画面
    /// <para>Showはすぐに戻り、後続の処理は呼び出し元のスレッドで続く。Disposeで閉じる。</para>
    /// </summary>
    public partial class ProgressDialog : Form
    {
        public ProgressDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示するメッセージ
        /// <para>呼び出し元のスレッドは処理を続けるので、設定した時点で描画する</para>
        /// </summary>
        public string Message
        {
            get { return labMessage.Text; }
            set
            {
                labMessage.Text = value;
                Refresh();
            }
        }
    }
}
