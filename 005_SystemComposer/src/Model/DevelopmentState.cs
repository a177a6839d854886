/*
 * Pairs a display title with a stable ID, and only the ID is written to spec files. StandardStates
 * lazily builds one shared list of four states, and each new SpecificationDocument copies that
 * list.
 */
using System.Collections.Generic;
using PurpleBox.Common.Models;

namespace SystemComposer.Model
{
	public class DevelopmentState : ModelBase
	{
		private static List<DevelopmentState> standardStates;

		#region Properties
		public string ID { get; set; }
		public string Title { get; set; }
		#endregion Properties

		public static IEnumerable<DevelopmentState> StandardStates
		{
			get
			{
				// The list is built on the first read only, so later reads return the same list
				// and the same instances.
				if (standardStates == null)
				{
					standardStates = new List<DevelopmentState>();

					standardStates.Add(new DevelopmentState { ID = "Planning", Title = EditorWindowContent.DevState_Planning });
					standardStates.Add(new DevelopmentState { ID = "Dev", Title = EditorWindowContent.DevState_Dev });
					standardStates.Add(new DevelopmentState { ID = "Test", Title = EditorWindowContent.DevState_Test });
					standardStates.Add(new DevelopmentState { ID = "Released", Title = EditorWindowContent.DevState_Released });
				}

				return standardStates;
			}
		}
	}
}
