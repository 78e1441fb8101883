// Stand-in for DevExpress.Mvvm.Native (ForEach), written for this project: DynamicGuiEditor's MainViewModel
// runs an action for each control it loads.
using System;
using System.Collections.Generic;

namespace DevExpress.Mvvm.Native
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}
