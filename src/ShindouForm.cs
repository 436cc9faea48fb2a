/*
 * Screen for computed vibration values. OpDataForm does all loading and display; this class
 * supplies the SH_ prefix, the TSHINDOU_OP table and a switch button.
 */
using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 振動データ表示[演算値]画面
    /// </summary>
    public partial class ShindouForm : OpDataForm
    {
        public ShindouForm()
            : base("SH_", "TSHINDOU_OP")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 振動データ表示[瞬時値]画面に切り替える
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Replaces this window with MomentShForm.
            ChangeForm<MomentShForm>();
        }
    }
}
