/*
 * Holds a feature's title and a GUID string that is assigned when the feature is constructed.
 */
using PurpleBox.Common.Models;

namespace SystemComposer.Model
{
	public class Feature : ModelBase
	{
		public Feature()
		{
			InternalID = System.Guid.NewGuid().ToString();
		}

		public string InternalID { get; set; }
		public string Title { get; set; }
	}
}
