// Stand-in for the commercial report engine's Report class (the engine is not served): it keeps
// the template name, the parameters and the registered tables, and Show() opens a plain modal
// preview that lists the parameters and shows each enabled data source in a read-only grid.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>A table registered with a report; only enabled ones are previewed.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable table) { Name = name; Table = table; }
        public string Name { get; private set; }
        public DataTable Table { get; private set; }
        public bool Enabled { get; set; }
    }

    public class Report
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();

        /// <summary>Raised by Show() with the built preview window just before it is shown modally;
        /// a test can inspect the report and the window and close it (e.g. on its Shown event).</summary>
        public static event Action<Report, PreviewForm> Previewing;

        /// <summary>Template file name without folder and extension ("VedNakl"); null before Load.</summary>
        public string TemplateName { get; private set; }
        public IDictionary<string, object> Parameters { get { return parameters; } }
        public IList<ReportDataSource> DataSources { get { return dataSources.AsReadOnly(); } }

        /// <summary>Starts a new report from a template; the file is not read. Earlier parameters and data are dropped.</summary>
        public void Load(string fileName)
        {
            TemplateName = Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/'));
            parameters.Clear();
            dataSources.Clear();
        }

        public void RegisterData(DataTable data, string name)
        {
            dataSources.RemoveAll(d => d.Name == name);
            dataSources.Add(new ReportDataSource(name, data));
        }

        /// <summary>The registered data source of that name, or null.</summary>
        public ReportDataSource GetDataSource(string name)
        {
            return dataSources.Find(d => d.Name == name);
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        public void Show()
        {
            using (PreviewForm form = new PreviewForm(this))
            {
                Action<Report, PreviewForm> handler = Previewing;
                if (handler != null) handler(this, form);
                form.ShowDialog();
            }
        }
    }

    /// <summary>The plain preview window: parameters (name = value) above, one read-only grid per enabled data source.</summary>
    public class PreviewForm : Form
    {
        public ListBox ParameterList { get; private set; }
        public List<DataGridView> Grids { get; private set; }

        public PreviewForm(Report report)
        {
            Text = report.TemplateName;
            StartPosition = FormStartPosition.CenterScreen;
            Width = 800;
            Height = 600;
            Grids = new List<DataGridView>();
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (ReportDataSource ds in report.DataSources)
            {
                if (!ds.Enabled) continue;
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false, DataSource = ds.Table, Name = ds.Name
                };
                TabPage page = new TabPage(ds.Name);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
                Grids.Add(grid);
            }
            ParameterList = new ListBox { Dock = DockStyle.Top, Height = 100 };
            foreach (KeyValuePair<string, object> p in report.Parameters)
                ParameterList.Items.Add(p.Key + " = " + Convert.ToString(p.Value));
            Controls.Add(tabs);
            Controls.Add(ParameterList);
        }
    }
}
