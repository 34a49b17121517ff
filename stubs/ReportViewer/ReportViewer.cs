// Stand-in for Microsoft.Reporting.WinForms (Report Viewer), which no package serves here: a plain viewer, not a renderer.
// RefreshReport shows the report's name, its parameters and each data source's rows in a read-only grid;
// no .rdlc layout is read. Export writes the data sources as plain text (CSV-like, ';'-separated, UTF-8).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { Percent, FullPage, PageWidth }

    public enum ProcessingMode { Local, Remote }

    public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);

    public sealed class RenderingExtension
    {
        public RenderingExtension(string name, string localizedName) { Name = name; LocalizedName = localizedName; }
        public string Name { get; private set; }
        public string LocalizedName { get; private set; }
    }

    public class ReportExportEventArgs : CancelEventArgs
    {
        public ReportExportEventArgs(RenderingExtension extension) { Extension = extension; }
        public RenderingExtension Extension { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection();
            Values.Add(value);
        }
        public string Name { get; set; }
        public StringCollection Values { get; private set; }
    }

    public sealed class LocalReport
    {
        private string displayName;
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public LocalReport() { DataSources = new ReportDataSourceCollection(); }

        public ReportDataSourceCollection DataSources { get; private set; }
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }

        /// <summary>Set name, else the file name (without extension) of ReportPath or ReportEmbeddedResource.</summary>
        public string DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(displayName)) return displayName;
                if (!string.IsNullOrEmpty(ReportPath)) return Path.GetFileNameWithoutExtension(ReportPath.Replace('\\', '/'));
                if (string.IsNullOrEmpty(ReportEmbeddedResource)) return "";
                string n = Path.GetFileNameWithoutExtension(ReportEmbeddedResource);
                return n.Substring(n.LastIndexOf('.') + 1);
            }
            set { displayName = value; }
        }

        /// <summary>
        /// Accepts any name, replacing an earlier value with the same name; Report Viewer checks
        /// names against the report definition and throws for one it does not define.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters) SetParameters(p);
        }

        /// <summary>Any format gives the same plain text: name, parameters, then per source its name, header and rows.</summary>
        public byte[] Render(string format)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(DisplayName);
            foreach (ReportParameter p in Parameters) sb.AppendLine(p.Name + " = " + string.Join(", ", p.Values.Cast<string>()));
            foreach (ReportDataSource ds in DataSources)
            {
                sb.AppendLine().AppendLine(ds.Name);
                object list = Bindable(ds.Value);
                PropertyDescriptorCollection cols = ListBindingHelper.GetListItemProperties(list);
                sb.AppendLine(string.Join(";", cols.Cast<PropertyDescriptor>().Select(c => Csv(c.Name))));
                foreach (object row in (IEnumerable)ListBindingHelper.GetList(list))
                    sb.AppendLine(string.Join(";", cols.Cast<PropertyDescriptor>().Select(c => Csv(Convert.ToString(c.GetValue(row))))));
            }
            return Encoding.UTF8.GetBytes(sb.ToString());
        }

        private static string Csv(string s)
        {
            return s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>The value as given, except a bare IEnumerable, copied to an array of its first item's type so binding sees columns.</summary>
        internal static object Bindable(object value)
        {
            if (value == null || value is IList || value is IListSource || value is ITypedList || !(value is IEnumerable)) return value;
            List<object> items = ((IEnumerable)value).Cast<object>().ToList();
            Array arr = Array.CreateInstance(items.Count > 0 && items[0] != null ? items[0].GetType() : typeof(object), items.Count);
            for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
            return arr;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private DisplayMode displayMode = DisplayMode.Normal;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ZoomMode = ZoomMode.Percent;
            ProcessingMode = ProcessingMode.Local;
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("Экспорт", null, (s, e) => Export());
            Controls.Add(body);
            Controls.Add(bar);
        }

        public event ExportEventHandler ReportExport;

        public LocalReport LocalReport { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        /// <summary>
        /// Stored but never read in this stub: the viewer always shows LocalReport, whereas Remote
        /// in Report Viewer makes it show ServerReport instead.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            displayMode = mode;
            if (body.Controls.Count > 0) RefreshReport();
        }

        /// <summary>Rebuilds the view: title, "name = value" parameter lines, then a caption and a read-only grid per data source.</summary>
        public void RefreshReport()
        {
            body.SuspendLayout();
            foreach (Control c in body.Controls.Cast<Control>().ToList()) c.Dispose();
            AddTop(new Label { Text = LocalReport.DisplayName, AutoSize = false, Height = 28, Font = new System.Drawing.Font(Font.FontFamily, 12f, System.Drawing.FontStyle.Bold) });
            foreach (ReportParameter p in LocalReport.Parameters)
                AddTop(new Label { Text = p.Name + " = " + string.Join(", ", p.Values.Cast<string>()), AutoSize = false, Height = 20 });
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                AddTop(new Label { Text = ds.Name, AutoSize = false, Height = 22, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) });
                object src = LocalReport.Bindable(ds.Value);
                ICollection rows = ListBindingHelper.GetList(src) as ICollection;
                DataGridView grid = new DataGridView
                {
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = ZoomMode == ZoomMode.PageWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.DisplayedCells,
                    Height = 26 + 22 * Math.Min(rows == null ? 10 : rows.Count, 20),
                    RowHeadersVisible = displayMode == DisplayMode.Normal
                };
                if (displayMode == DisplayMode.PrintLayout) grid.BackgroundColor = System.Drawing.Color.White;
                AddTop(grid);
                grid.DataSource = src;
            }
            body.ResumeLayout();
        }

        private void AddTop(Control c)
        {
            c.Dock = DockStyle.Top;
            body.Controls.Add(c);
            c.BringToFront();
        }

        private void Export()
        {
            // Offers a single extension named CSV, which Report Viewer's own export list of Excel,
            // PDF and Word does not have, so a ReportExport handler that checks Extension.Name for
            // those names never matches here.
            ReportExportEventArgs args = new ReportExportEventArgs(new RenderingExtension("CSV", "CSV (текст с разделителями)"));
            if (ReportExport != null) ReportExport(this, args);
            if (args.Cancel) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = LocalReport.DisplayName + ".csv" })
                if (dlg.ShowDialog(this) == DialogResult.OK) File.WriteAllBytes(dlg.FileName, LocalReport.Render(args.Extension.Name));
        }
    }
}
