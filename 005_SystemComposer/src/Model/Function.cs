using System.Collections.ObjectModel;
using PurpleBox.Common.Models;

namespace SystemComposer.Model
{
	public class Function : ModelBase
	{
		public Function()
		{
			InternalID = System.Guid.NewGuid().ToString();

			SubFunctions = new ObservableCollection<Function>();
		}

		public string InternalID { get; set; } // This is the truly unique identifier of the function
		public string ID { get; set; } // This is the user editable identifier within the spec.  It's unique once the spec's output is generated, but mid editing, it may not be unique.
		public string Title { get; set; }
		public string Description { get; set; }
		/// <summary>A comment about the image the spec will use.</summary>
		public string ImageComment { get; set; }
		/// <summary>A link to a file where the function is implemented</summary>
		public string FileLink { get; set; }
		public DevelopmentState State { get; set; }
		public ObservableCollection<Function> SubFunctions { get; set; }
		public Function Parent { get; set; }
		/// <summary>SpecificationDocument instance that describes the subnode of this tree.</summary>
		/// <remarks>Used during editing only, not serialized.</remarks>
		public SpecificationDocument SubSpecification { get; set; }
		public string SubSpecificationFile { get; set; }

		/// <summary>
		/// True when some function after this one exists in tree order: a later sibling here or a
		/// later sibling of any ancestor. Top-level functions have no Parent and return false, even
		/// with later siblings.
		/// </summary>
		public bool HasNextSibbling()
		{
			if (Parent == null)
				return false;

			// IndexOf returns -1 if this function is not in its parent's list, which counts as
			// having a next sibling.
			return Parent.SubFunctions.IndexOf(this) != (Parent.SubFunctions.Count - 1) || Parent.HasNextSibbling();
		}
	}
}
