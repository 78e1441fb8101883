// Stand-in for Telerik UI for WPF, written for this project: the aggregate functions a grid column
// shows in its footer.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;

namespace Telerik.Windows.Data
{
    /// <summary>
    /// A function over the items of a grid, shown in a column footer as Caption followed by the
    /// result.
    /// </summary>
    public abstract class AggregateFunction
    {
        public string Caption { get; set; }

        internal abstract object Calculate(IEnumerable items);
    }

    /// <summary>
    /// The number of items.
    /// </summary>
    public class CountFunction : AggregateFunction
    {
        internal override object Calculate(IEnumerable items)
        {
            return items?.Cast<object>().Count() ?? 0;
        }
    }

    public class AggregateFunctionCollection : ObservableCollection<AggregateFunction>
    {
    }
}
