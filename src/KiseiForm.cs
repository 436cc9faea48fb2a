using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 規制値設定画面
    /// </summary>
    public partial class KiseiForm : Form
    {
        public KiseiForm()
        {
            InitializeComponent();
        }
    }
}
