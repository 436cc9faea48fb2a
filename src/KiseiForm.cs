/*
 * Shows the current values of ConfigClass.SoKisei and ConfigClass.ShKisei in two numeric boxes,
 * and on OK writes the edited values back to ConfigClass and to the saved application settings.
 */
using System;
using System.Windows.Forms;
using IXVERIO.SubClass;
using IXVERIO.Properties;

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

            //現在の規制値を表示
            numSoKisei.Value = ConfigClass.SoKisei;
            numShKisei.Value = ConfigClass.ShKisei;
        }

        /// <summary>
        /// 規制値を記録して保存する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The decimal-to-byte cast drops any fraction and throws if the value is outside
            // 0–255.
            ConfigClass.SoKisei = (byte)numSoKisei.Value;
            ConfigClass.ShKisei = (byte)numShKisei.Value;

            // Settings.Default is kept equal to ConfigClass so the saved values match what the
            // program now uses.
            Settings.Default.SoKisei = ConfigClass.SoKisei;
            Settings.Default.ShKisei = ConfigClass.ShKisei;
            Settings.Default.Save();
        }
    }
}
