using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 振動データ表示[演算値]画面
    /// </summary>
    public partial class ShindouForm : MainToolForm
    {
        public ShindouForm()
        {
            InitializeComponent();
        }

        protected override void AllClear()
        {
        }
    }
}
