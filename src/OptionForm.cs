using System;
using System.Windows.Forms;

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
        }
    }
}
