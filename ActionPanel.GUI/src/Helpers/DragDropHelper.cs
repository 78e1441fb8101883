/*
 * Static helpers for Telerik drag and drop. They read the object stored under the "DraggedItem"
 * payload key and then type-test or cast it. Two settable callbacks are exposed for drag start and
 * end.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.DragDrop;

namespace ActionPanel.GUI.Helpers
{
    public static class DragDropHelper
    {
        public static Action<int> DragStarted { get; set; }
        public static Action DragEnded { get; set;}

        public static bool CheckType<T>(object payLoadData)
            where T: class
        {
            var payload = DragDropPayloadManager.GetDataFromObject(payLoadData, "DraggedItem");
            return payload is T;
        }

        public static IEnumerable<T> GetItemList<T>(object payLoadData)
            where T: class
        {
            var payload = DragDropPayloadManager.GetDataFromObject(payLoadData, "DraggedItem");
            // A payload that is not a sequence of T yields an empty list, never null. This
            // includes a single dragged item and a missing payload.
            return payload as IEnumerable<T> ?? new List<T>();
        }
    }
}
