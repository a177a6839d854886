using System;

namespace QualitySpy.Models.Exceptions
{
	/// <summary>
	/// Thrown when the project's default result scheme is removed from its schemes.
	/// </summary>
	public class DefaultSchemeCannotBeRemovedFromProjectSchemesException : InvalidOperationException
	{
		public DefaultSchemeCannotBeRemovedFromProjectSchemesException()
			: base("The default result scheme cannot be removed from the project's schemes.")
		{
		}
	}
}
