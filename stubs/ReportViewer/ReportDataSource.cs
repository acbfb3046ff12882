// Stand-in for the report renderer (Microsoft.ReportViewer.WinForms): a named data source and a
// named parameter value, as LocalReport takes them.
namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
        internal string Value { get; private set; }
    }

    public enum ProcessingMode
    {
        Local
    }
}
