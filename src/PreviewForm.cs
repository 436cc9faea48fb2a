/*
 * Shows a finished report for preview. Callers assign ReportSource and TabName, which pass
 * straight through to crystalReportViewer1 and tabReport, and then call ShowDialog, as
 * btnPrint_Click in PrintForm does.
 */
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// 帳票のプレビュー画面
    /// </summary>
    public partial class PreviewForm : Form
    {
        public PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示する帳票
        /// </summary>
        public object ReportSource
        {
            get { return crystalReportViewer1.ReportSource; }
            set { crystalReportViewer1.ReportSource = value; }
        }

        /// <summary>
        /// 帳票のタブ名
        /// </summary>
        public string TabName
        {
            get { return tabReport.Text; }
            set { tabReport.Text = value; }
        }
    }
}
