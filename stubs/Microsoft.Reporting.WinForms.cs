// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer, served by no registry): a plain renderer
// that loads the report definition (RDLC) and shows, for its data set, the fields of each data source row.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;

        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>The manifest name of a report definition embedded in the calling assembly.</summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        internal XDocument LoadDefinition()
        {
            Stream stream = ReportEmbeddedResource != null ? resourceAssembly.GetManifestResourceStream(ReportEmbeddedResource)
                : ReportPath != null && File.Exists(ReportPath) ? File.OpenRead(ReportPath) : null;
            if (stream == null)
                throw new InvalidOperationException("The report definition for report '" + (ReportEmbeddedResource ?? ReportPath) + "' has not been specified.");
            using (stream)
                return XDocument.Load(stream);
        }
    }

    /// <summary>Shows the rows of the report's data set in a list, or the processing error in its place.</summary>
    public class ReportViewer : UserControl
    {
        private readonly ListView table = new ListView { Dock = DockStyle.Fill, View = View.Details, GridLines = true, FullRowSelect = true };
        private readonly Label message = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40 };

        public ReportViewer()
        {
            Controls.Add(table);
            Controls.Add(message);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Unlike the ReportViewer, which processes the report in the background and renders its
        /// layout, this stub runs at once on the calling thread. It fills the list with the first
        /// data set's fields, puts the first Value text in the label above, and catches only
        /// InvalidOperationException and XmlException, showing their text in the label.
        /// </summary>
        public void RefreshReport()
        {
            table.Clear();
            try
            {
                XDocument definition = LocalReport.LoadDefinition();
                XNamespace rdl = definition.Root.Name.Namespace;
                XElement dataSet = definition.Descendants(rdl + "DataSet").First();
                var fields = dataSet.Descendants(rdl + "Field").Select(field => (string)field.Element(rdl + "DataField")).ToList();
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == (string)dataSet.Attribute("Name"));
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + (string)dataSet.Attribute("Name") + "'.");
                message.Text = (string)definition.Descendants(rdl + "Value").FirstOrDefault();
                foreach (string field in fields)
                    table.Columns.Add(field, 150);
                foreach (object row in (IEnumerable)source.Value)
                    table.Items.Add(new ListViewItem(fields.Select(field => Convert.ToString(TypeDescriptor.GetProperties(row)[field]?.GetValue(row))).ToArray()));
            }
            catch (Exception e) when (e is InvalidOperationException || e is System.Xml.XmlException)
            {
                message.Text = "An error occurred during local report processing. " + e.Message;
            }
        }
    }
}
