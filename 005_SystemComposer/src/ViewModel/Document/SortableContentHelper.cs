/*
 * Moves an item one place in an observable list by removing it and inserting it again, so
 * listeners see a Remove and then an Add. Example: MoveItemUp on B in [A,B,C] gives [B,A,C]. The
 * first item moved up, or the last item moved down, stays where it is.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SystemComposer.ViewModel.Document
{
    static class SortableContentHelper
    {
        public static void MoveItemUp<T>(ObservableCollection<T> list, T item)
        {
            int index = list.IndexOf(item);

            if (index > 0)
            {
                list.Remove(item);
                list.Insert(index - 1, item);
            }
        }

        public static void MoveItemDown<T>(ObservableCollection<T> list, T item)
        {
            int index = list.IndexOf(item);

            if (index < list.Count - 1)
            {
                list.Remove(item);
                list.Insert(index + 1, item);
            }
        }
    }
}
