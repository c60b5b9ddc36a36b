// Stand-in for the UI suite's report parameters (DevExpress.XtraReports.Parameters); callers only import it.
namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
