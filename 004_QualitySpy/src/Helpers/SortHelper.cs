using System.Collections.ObjectModel;

namespace QualitySpy.Helpers
{
	/// <summary>
	/// Moves an item one place within its list; the first item can't move up, nor the last down.
	/// </summary>
	public static class SortHelper
	{
		public static void MoveItemUp<T>(ObservableCollection<T> list, T item)
		{
			int index = list.IndexOf(item);
			if (index > 0)
				list.Move(index, index - 1);
		}

		public static void MoveItemDown<T>(ObservableCollection<T> list, T item)
		{
			int index = list.IndexOf(item);
			if (index >= 0 && index < list.Count - 1)
				list.Move(index, index + 1);
		}
	}
}
