using System;
using System.Windows.Forms;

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

        protected override void AllClear()
        {
        }
    }
}
