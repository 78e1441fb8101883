// Stand-in for Telerik UI for WPF, written for this project: the filter descriptors of
// Telerik.Windows.Data, which describe a filter on an item member.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Telerik.Windows.Data
{
    public enum FilterOperator
    {
        Contains
    }

    public enum FilterCompositionLogicalOperator
    {
        And,
        Or
    }

    public interface IFilterDescriptor
    {
    }

    public class FilterDescriptorCollection : Collection<IFilterDescriptor>
    {
        public void AddRange(IEnumerable<IFilterDescriptor> descriptors)
        {
            foreach (IFilterDescriptor descriptor in descriptors)
                Add(descriptor);
        }
    }

    /// <summary>
    /// Compares the value of the item member Member, of type MemberType, with Value.
    /// </summary>
    public class FilterDescriptor : IFilterDescriptor
    {
        public FilterDescriptor()
        {
        }

        public FilterDescriptor(string member, FilterOperator filterOperator, object filterValue)
        {
            Member = member;
            Operator = filterOperator;
            Value = filterValue;
        }

        public string Member { get; set; }

        public FilterOperator Operator { get; set; }

        public object Value { get; set; }

        public Type MemberType { get; set; }

        public bool IsCaseSensitive { get; set; }
    }

    /// <summary>
    /// Combines its FilterDescriptors with LogicalOperator.
    /// </summary>
    public class CompositeFilterDescriptor : IFilterDescriptor
    {
        public FilterCompositionLogicalOperator LogicalOperator { get; set; }

        public FilterDescriptorCollection FilterDescriptors { get; } = new FilterDescriptorCollection();
    }
}
