using System;

namespace QualitySpy.Models.Exceptions
{
	/// <summary>
	/// Thrown when a suite would become a sub-suite of itself or of one of its sub-suites.
	/// </summary>
	public class InvalidTestSuiteTreeException : InvalidOperationException
	{
		public InvalidTestSuiteTreeException(TestSuite parent, TestSuite child)
			: base("The test suite '" + child.Title + "' cannot be placed below '" + parent.Title + "', which is itself or one of its sub-suites.")
		{
		}
	}
}
