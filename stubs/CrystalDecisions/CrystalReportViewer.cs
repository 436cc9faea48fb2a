// Stand-in for SAP Crystal Reports' viewer control (CrystalDecisions.Windows.Forms), a renderer
// that cannot be had here and is not rebuilt. It shows a report plainly: the text objects with
// their texts, then one grid per table of the report's data source, byte[] columns drawn as
// pictures.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox _texts = new TextBox();
        private readonly TabControl _tables = new TabControl();
        private object _reportSource;

        public CrystalReportViewer()
        {
            _texts.Multiline = true;
            _texts.ReadOnly = true;
            _texts.ScrollBars = ScrollBars.Vertical;
            _texts.Dock = DockStyle.Top;
            _texts.Height = 120;
            _tables.Dock = DockStyle.Fill;
            Controls.Add(_tables);
            Controls.Add(_texts);
        }

        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                ShowReport(value as ReportDocument);
            }
        }

        private void ShowReport(ReportDocument report)
        {
            _texts.Clear();
            _tables.TabPages.Clear();
            if (report == null)
            {
                return;
            }
            foreach (ReportObject obj in report.ReportDefinition.ReportObjects)
            {
                if (obj.Kind == ReportObjectKind.TextObject)
                {
                    _texts.AppendText(obj.Name + ": " + ((TextObject)obj).Text + "\r\n");
                }
            }
            if (report.DataSource == null)
            {
                return;
            }
            foreach (DataTable table in report.DataSource.Tables)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.DataSource = table;
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                _tables.TabPages.Add(page);
            }
        }
    }
}
