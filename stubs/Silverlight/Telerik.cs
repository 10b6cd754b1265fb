// Stand-in for Telerik's RadGridView for Silverlight: only what the application calls.
// It shows as text: a line of the column headers, then a line for each item of ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls
{
    public class RadGridView : GridViewDataControl
    {
    }

    public class GridViewDataColumn
    {
        public Type DataType { get; set; }
        public string UniqueName { get; set; }
        public Binding DataMemberBinding { get; set; }
        public object Header { get; set; }

        // A column with no binding reads the property that its UniqueName names.
        internal object GetValue(object item)
        {
            foreach (var name in (DataMemberBinding?.Path ?? UniqueName).Split('.'))
                item = item?.GetType().GetProperty(name).GetValue(item);
            return item;
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewDataControl : Control
    {
        /// <summary>
        /// Ignored here; RadGridView adds columns from item properties when this is true, its
        /// default.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }
        public List<GridViewDataColumn> Columns { get; } = new List<GridViewDataColumn>();
        public object ItemsSource { get; set; }

        public override string ToString()
        {
            var text = string.Join(" | ", Columns.Select(column => column.Header));
            foreach (var item in (IEnumerable)ItemsSource)
                text += "\n" + string.Join(" | ", Columns.Select(column => column.GetValue(item)));
            return text;
        }
    }
}

namespace Telerik.Windows.Data
{
    internal class Empty
    {
    }
}
