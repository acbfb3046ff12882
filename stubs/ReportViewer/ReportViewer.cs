// Stand-in for the report renderer (Microsoft.ReportViewer.WinForms): a plain control that shows the
// report's data set in a read-only grid, headed by the lbl* parameters, without the columns whose
// visble* parameter is "False", under the title (TitleEnabled) and between a page header and footer
// (HeaderEnabled, FooterEnabled) like those of the report.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly DataGridView grid = new DataGridView();
        private readonly Label title = new Label();
        private readonly Label header = new Label();
        private readonly Label footer = new Label();
        private PageSettings pageSettings;

        public event EventHandler PageSettingsChanged;

        public ReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = false;
            title.Dock = DockStyle.Top;
            header.Dock = DockStyle.Top;
            footer.Dock = DockStyle.Bottom;
            title.Visible = header.Visible = footer.Visible = false;
            // Docking goes from the last added: header on top, then the title, the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(title);
            Controls.Add(header);
            Controls.Add(footer);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public ProcessingMode ProcessingMode { get; set; }

        public PageSettings GetPageSettings()
        {
            return pageSettings ?? new PageSettings();
        }

        public void SetPageSettings(PageSettings pageSettings)
        {
            this.pageSettings = pageSettings;
            if (PageSettingsChanged != null)
            {
                PageSettingsChanged(this, EventArgs.Empty);
            }
        }

        public void RefreshReport()
        {
            string dataSetName = (string)localReport.Elements("DataSet").First().Attribute("Name");
            ReportDataSource source = localReport.DataSources.FirstOrDefault(d => d.Name == dataSetName);
            header.Text = DateTime.Now.ToString();
            header.Visible = Parameter("HeaderEnabled") == "True";
            footer.Text = "1 / 1";
            footer.Visible = Parameter("FooterEnabled") == "True";
            title.Text = Parameter("Title");
            title.Visible = Parameter("TitleEnabled") == "True";
            grid.DataSource = null;
            grid.Columns.Clear();
            if (source == null)
            {
                // The real viewer shows this in place of the report.
                title.Text = "A data source instance has not been supplied for the data source '" + dataSetName + "'.";
                title.Visible = true;
                return;
            }
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(source.Value))
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = column.DataPropertyName = property.Name;
                column.HeaderText = Parameter("lbl" + property.Name) ?? property.Name;
                column.Visible = Parameter("visble" + property.Name) != "False";
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns.Add(column);
            }
            grid.DataSource = source.Value;
        }

        private string Parameter(string name)
        {
            string value;
            return localReport.Parameters.TryGetValue(name, out value) ? value : null;
        }
    }
}
