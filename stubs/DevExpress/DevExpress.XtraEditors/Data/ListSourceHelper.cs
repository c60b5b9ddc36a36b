// Stand-in for the UI suite's DevExpress.Data list helpers, built on System.Windows.Forms.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.Data
{
    /// <summary>Reads rows and field values from whatever a control's DataSource holds (IList, DataTable, BindingSource…).</summary>
    public static class ListSourceHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return null;
            if (dataSource is IListSource src) return src.GetList(); // DataTable/DataSet give a DataView
            if (dataSource is IList list) return list;
            if (dataSource is IEnumerable items)
            {
                var copy = new ArrayList();
                foreach (object o in items) copy.Add(o);
                return copy;
            }
            return null;
        }

        /// <summary>
        /// The value of a field (property or column) of a row; the row itself for an empty name. A
        /// dotted name ("Paycode.pc_desc") follows the properties one after the other.
        /// </summary>
        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            int dot = member.IndexOf('.');
            if (pd == null && dot > 0) return GetValue(GetValue(row, member.Substring(0, dot)), member.Substring(dot + 1));
            return pd?.GetValue(row);
        }
    }
}
