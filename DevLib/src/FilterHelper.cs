using System.Collections.Generic;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace DevLib
{
    /// <summary>
    /// Builds Telerik grid filters. Inside this class the short name CompositeFilterDescriptor
    /// means the nested class below, so Telerik's type is written in full.
    /// </summary>
    public static class FilterHelper
    {
        /// <summary>
        /// Creates a CompositeFilterDescriptor out of a list of filters.
        /// </summary>
        /// <param name="filterList">The filter list.</param>
        /// <param name="logicalOperator">The logical operator.</param>
        /// <returns></returns>
        public static Telerik.Windows.Data.CompositeFilterDescriptor GetCompositeFilter(IEnumerable<IFilterDescriptor> filterList,
                                                                   FilterCompositionLogicalOperator logicalOperator)
        {
            var filterCombined = new Telerik.Windows.Data.CompositeFilterDescriptor { LogicalOperator = logicalOperator };
            // An empty list gives a composite with no child filters; the operator decides how the
            // children combine.
            filterCombined.FilterDescriptors.AddRange(filterList);

            return filterCombined;
        }

        /// <summary>
        /// Gets the composite filter.
        /// </summary>
        /// <param name="members">The members.</param>
        /// <param name="filterValue">The filter value.</param>
        /// <param name="logicalOperator">The logical operator.</param>
        /// <returns></returns>
        public static Telerik.Windows.Data.CompositeFilterDescriptor GetCompositeFilter(string[] members, string filterValue,
                                                                   FilterCompositionLogicalOperator logicalOperator)
        {
            // One Contains filter per member, all on the same value; with Or, a row passes if any
            // member contains filterValue. An empty array yields an empty composite.
            var filterList = new List<FilterDescriptor>();

            foreach (string member in members)
            {
                filterList.Add(new FilterDescriptor(member, FilterOperator.Contains, filterValue));
            }

            return GetCompositeFilter(filterList, logicalOperator);
        }

        /// <summary>
        /// Gets the filter descriptor.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="value">The value.</param>
        /// <param name="filterOperator">The filter operator.</param>
        /// <returns></returns>
        public static FilterDescriptor GetFilterDescriptor(string columnName, object value,
                                                                     FilterOperator filterOperator, bool isCaseSensitive = false)
        {
            // Null becomes an empty string, so MemberType below is then string.
            if (value == null)
            {
                value = string.Empty;
            }

            var descriptor = new FilterDescriptor
                                 {
                                     Member = columnName
                                 };

            descriptor.Operator = filterOperator;
            descriptor.Value = value;
            // MemberType follows the runtime type of value, e.g. an int 5 gives Int32, whatever
            // the column holds.
            descriptor.MemberType = value.GetType();
            descriptor.IsCaseSensitive = isCaseSensitive;

            return descriptor;
        }

        /// <summary>
        /// Gets the filter descriptor.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        /// <param name="filterOperator">The filter operator.</param>
        /// <returns></returns>
        public static FilterDescriptor GetFilterDescriptor(GridViewDataColumn column, object value,
                                                                     FilterOperator filterOperator, bool isCaseSensitive = false)
        {
            // Null also becomes an empty string here, but MemberType comes from the column's
            // DataType, not from the value.
            if (value == null)
            {
                value = string.Empty;
            }

            var descriptor = new FilterDescriptor
                                 {
                                     Member = column.UniqueName
                                 };

            descriptor.Operator = filterOperator;
            descriptor.Value = value;
            descriptor.MemberType = column.DataType;
            descriptor.IsCaseSensitive = isCaseSensitive;

            return descriptor;
        }

        /// <summary>
        /// Class to encapsulate a filter expression
        /// </summary>
        public class CompositeFilterDescriptor
        {
            /// <summary>
            /// Plain data holder for a column, value and operator; a different type from Telerik's
            /// CompositeFilterDescriptor despite the name.
            /// </summary>
            public string Column { get; set; }
            public object Value { get; set; }
            public FilterOperator Operator { get; set; }

            public CompositeFilterDescriptor(string column, object value, FilterOperator filterOperator)
            {
                Column = column;
                Value = value;
                Operator = filterOperator;
            }
        }
    }
}
