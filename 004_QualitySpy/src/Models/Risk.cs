/*
 * Each setter of this risk entry stores a value only when it differs from the current one, then
 * calls Changed. Changed marks the owning project dirty, if there is one, and raises the
 * notification under the property's name, so setting the same value twice marks and notifies only
 * once.
 */
using System;
using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	/// <summary>
	/// An entry of the project's risk catalogue. Project is set when the risk is added to
	/// TestProject.Risks; from then on changes mark the project dirty.
	/// </summary>
	[Concerns.Function(Concerns.Functions.RiskCatalogue)]
	public class Risk : ModelBase
	{
		string internalID;
		string type;
		string category;
		string name;
		string probability;
		string impact;
		string measures;
		string comments;

		public Risk()
		{
			// This writes to the field, not the property, so a new risk gets a fresh unique id
			// without notifying anyone or marking any project dirty.
			internalID = Guid.NewGuid().ToString();
		}

		public TestProject Project { get; internal set; }

		public string InternalID
		{
			get { return internalID; }
			// Strings are compared by value here, so assigning equal text does nothing; null and
			// empty still count as different.
			set { if (internalID != value) { internalID = value; Changed("InternalID"); } }
		}

		public string Type
		{
			get { return type; }
			set { if (type != value) { type = value; Changed("Type"); } }
		}

		public string Category
		{
			get { return category; }
			set { if (category != value) { category = value; Changed("Category"); } }
		}

		public string Name
		{
			get { return name; }
			set { if (name != value) { name = value; Changed("Name"); } }
		}

		public string Probability
		{
			get { return probability; }
			set { if (probability != value) { probability = value; Changed("Probability"); } }
		}

		public string Impact
		{
			get { return impact; }
			set { if (impact != value) { impact = value; Changed("Impact"); } }
		}

		public string Measures
		{
			get { return measures; }
			set { if (measures != value) { measures = value; Changed("Measures"); } }
		}

		public string Comments
		{
			get { return comments; }
			set { if (comments != value) { comments = value; Changed("Comments"); } }
		}

		void Changed(string propertyName)
		{
			if (Project != null)
			{
				Project.MarkDirty();
			}

			OnPropertyChanged(propertyName);
		}
	}
}
