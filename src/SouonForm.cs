using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 騒音データ表示[演算値]画面
    /// </summary>
    public partial class SouonForm : MainToolForm
    {
        public SouonForm()
        {
            InitializeComponent();
        }

        protected override void AllClear()
        {
        }
    }
}
