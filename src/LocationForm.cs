using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 測定場所情報画面
    /// </summary>
    public partial class LocationForm : Form
    {
        public LocationForm()
        {
            InitializeComponent();
        }

        public LocationForm(bool setupMode)
            : this()
        {
        }
    }
}
