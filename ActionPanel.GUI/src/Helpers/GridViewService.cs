/*
 * A DevExpress MVVM service that lets a view model act on the RadGridView it is attached to,
 * without referencing the view. When the associated object is not a RadGridView, each method does
 * nothing.
 */
using System;
using System.Linq;
using DevExpress.Mvvm.UI;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace ActionPanel.GUI.Helpers
{
    public class GridViewService: ServiceBase, IGridViewService
    {
        public void ScrollIntoView(object item)
        {
            if (AssociatedObject is RadGridView grid)
            {
                grid.ScrollIntoView(item);
            }
        }

        public void SetCountFunction(string caption)
        {
            if (AssociatedObject is RadGridView grid)
            {
                grid.ShowColumnFooters = true;

                // The type check keeps repeated calls from stacking several count footers on the
                // first column. With no columns, footers are switched on but nothing is added.
                if (grid.Columns.Count > 0 && !grid.Columns[0].AggregateFunctions.Contains(typeof(CountFunction)))
                {
                    grid.Columns[0].AggregateFunctions.Add(new CountFunction() { Caption = caption, });
                }
            }
        }
    }

    public static class AggreagateFunctionExtensions
    {
        /// <summary>
        /// This compares exact runtime types, so a subclass of the given type does not count as a
        /// match.
        /// </summary>
        public static bool Contains(this AggregateFunctionCollection col, Type type)
        {
            return col.Any(x => x.GetType() == type);
        }
    }
}
