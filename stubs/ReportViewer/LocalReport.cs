// Stand-in for the report renderer (Microsoft.ReportViewer.WinForms): LocalReport reads the report
// definition embedded in the assembly that names it, and keeps the parameters that report declares.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        public IList<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // As in the real one, the name is looked up in the assembly of the code that sets it.
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declared = Elements("ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                }
                Parameters[parameter.Name] = parameter.Value;
            }
        }

        // The report's elements of one name, whatever the schema's namespace.
        internal IEnumerable<XElement> Elements(string localName)
        {
            Stream stream = (resourceAssembly == null || reportEmbeddedResource == null) ? null : resourceAssembly.GetManifestResourceStream(reportEmbeddedResource);
            if (stream == null)
            {
                throw new InvalidOperationException("The report definition for report '" + reportEmbeddedResource + "' has not been specified.");
            }
            using (stream)
            {
                return XDocument.Load(stream).Descendants().Where(e => e.Name.LocalName == localName).ToList();
            }
        }
    }
}
