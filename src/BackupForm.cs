using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// バックアップ画面
    /// </summary>
    public partial class BackupForm : Form
    {
        public BackupForm()
        {
            InitializeComponent();
        }
    }
}
