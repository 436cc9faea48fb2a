/*
 * Screen for computed noise values. OpDataForm does all loading and display; this class supplies
 * the SO_ prefix, the TSOUON_OP table and a switch button.
 */
using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 騒音データ表示[演算値]画面
    /// </summary>
    public partial class SouonForm : OpDataForm
    {
        public SouonForm()
            : base("SO_", "TSOUON_OP")
        {
            InitializeComponent();
        }

        /// <summary>
        /// 騒音データ表示[瞬時値]画面に切り替える
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Replaces this window with MomentSoForm.
            ChangeForm<MomentSoForm>();
        }
    }
}
