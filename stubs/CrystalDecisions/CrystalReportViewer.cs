// Stand-in for SAP Crystal Reports' viewer control (CrystalDecisions.Windows.Forms), a renderer
// that cannot be had here and is not rebuilt. It shows a report plainly: the text objects with
// their texts, then one tab per table of the report's data source that has rows: a grid, or for
// a table of images (byte[]) the pictures.
using System.Data;
using System.Drawing;
using System.IO;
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
            // The first texts (date, site) stay in view.
            _texts.Select(0, 0);
            _texts.ScrollToCaret();
            if (report.DataSource == null)
            {
                return;
            }
            foreach (DataTable table in report.DataSource.Tables)
            {
                // Tables the report leaves empty are not shown.
                if (table.Rows.Count == 0)
                {
                    continue;
                }
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(ImageTable(table) ?? Grid(table));
                _tables.TabPages.Add(page);
            }
        }

        private static Control Grid(DataTable table)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.DataSource = table;
            return grid;
        }

        /// <summary>
        /// The pictures of a table that holds images (Mono's grid leaves byte[] columns out), row
        /// by row; null for a table without them.
        /// </summary>
        private static Control ImageTable(DataTable table)
        {
            FlowLayoutPanel pictures = new FlowLayoutPanel();
            pictures.Dock = DockStyle.Fill;
            pictures.AutoScroll = true;
            foreach (DataRow row in table.Rows)
            {
                foreach (object cell in row.ItemArray)
                {
                    if (cell is byte[])
                    {
                        PictureBox picture = new PictureBox();
                        picture.SizeMode = PictureBoxSizeMode.AutoSize;
                        picture.Image = Image.FromStream(new MemoryStream((byte[])cell));
                        pictures.Controls.Add(picture);
                    }
                }
            }
            return pictures.Controls.Count > 0 ? pictures : null;
        }
    }
}
