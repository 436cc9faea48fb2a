using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 日報印刷／通常印刷フォーム
    /// </summary>
    public partial class PrintForm : Form
    {
        public PrintForm()
        {
            InitializeComponent();
        }
    }
}
