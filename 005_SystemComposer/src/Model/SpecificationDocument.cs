/*
 * Holds a specification's title, links, actors, features, function tree and integrations, each
 * collection created once in the constructor. The helpers walk the function tree recursively: one
 * finds the deepest level, one finds the last function in depth-first order, and one indexes every
 * function by InternalID.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PurpleBox.Common.Models;

namespace SystemComposer.Model
{
	public class SpecificationDocument : ModelBase
	{
		#region Properties
		public string Title { get; set; }
		public ObservableCollection<Actor> Actors { get; private set; }
		public ObservableCollection<Feature> Features { get; private set; }
		public ObservableCollection<Function> Functions { get; private set; }
		public ObservableCollection<Integration> Integrations { get; private set; }
		public ObservableCollection<DevelopmentState> DevelopmentStates { get; set; }
		public string FileLink { get; set; }
		public string SourceTracingLink { get; set; }
		#endregion Properties

		public SpecificationDocument()
		{
			Actors = new ObservableCollection<Actor>();
			Features = new ObservableCollection<Feature>();
			Functions = new ObservableCollection<Function>();
			Integrations = new ObservableCollection<Integration>();
			// This is a new collection over the shared standard states, so adding or removing here
			// leaves the shared list alone, though the state objects themselves stay shared.
			DevelopmentStates = new ObservableCollection<DevelopmentState>(DevelopmentState.StandardStates);
		}

		/// <summary>
		/// Depth counts from 1 at the top level: no functions gives 0, top-level only gives 1, and
		/// one top-level function with a child gives 2.
		/// </summary>
		public int GetFunctionsMaxDepth()
		{
			var max = 0;
			getFunctionsMaxDepth(1, Functions, ref max);
			return max;
		}

		private void getFunctionsMaxDepth(int depth, IEnumerable<Function> functions, ref int max)
		{
			foreach (var function in functions)
			{
				if (depth > max)
					max = depth;
				getFunctionsMaxDepth(depth + 1, function.SubFunctions, ref max);
			}
		}

		public Function GetVeryLastFunctionInSpec()
		{
			return GetVeryLastFunctionInSpec(Functions);
		}

		private Function GetVeryLastFunctionInSpec(IEnumerable<Function> functions)
		{
			// Last throws InvalidOperationException on an empty list; otherwise the method keeps
			// descending into each last child until it reaches a function with none.
			var lastFunction = functions.Last();
			if (lastFunction.SubFunctions != null && lastFunction.SubFunctions.Count > 0)
				return GetVeryLastFunctionInSpec(lastFunction.SubFunctions);
			return lastFunction;
		}

		public Dictionary<string, Function> GetAllFunctionsByID()
		{
			var lookup = new Dictionary<string, Function>();
			getAllFunctionsByID(lookup, Functions);
			return lookup;
		}

		private void getAllFunctionsByID(Dictionary<string, Function> lookup, IEnumerable<Function> functions)
		{
			foreach (var func in functions)
			{
				// Keys are InternalID, not the editable ID. A duplicate InternalID throws
				// ArgumentException, and a null one throws ArgumentNullException.
				lookup.Add(func.InternalID, func);
				if (func.SubFunctions != null)
					getAllFunctionsByID(lookup, func.SubFunctions);
			}
		}
	}
}
