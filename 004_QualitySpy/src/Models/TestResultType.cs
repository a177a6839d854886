/*
 * Models one result type within a scheme, with a name, a Freemind icon name and an ARGB color.
 * Each real change marks the scheme's project dirty and raises PropertyChanged. ArgbModel is a
 * struct, so the color is stored and compared by value.
 */
using System;

using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	public class TestResultType : ModelBase
	{
		//--------------------------------------------------------------------

		string name;

		string freemindIconName;

		ArgbModel colorRgbValue;

		//--------------------------------------------------------------------

		#region Constructor(s)

		public TestResultType(TestResultScheme scheme)
		{
			this.Scheme = scheme;
			// Sets the color to opaque black (A 255, R, G and B at 0) through the property setter.
			// This differs from the all-zero default, so the setter reaches Scheme.Project, which
			// is why Scheme must be set on the line before. As a result, creating a type marks the
			// project dirty.
			ColorArgbValue = new ArgbModel() { A = 255 };
		}

		#endregion

		#region override/overload stuff.

		#endregion

		#region public properties

		public TestResultScheme Scheme { get; private set; }

		public string Name
		{
			get { return name; }
			set
			{
				if (name != value)
				{
					name = value;
					this.Scheme.Project.MarkDirty();
					OnPropertyChanged("Name");
				}
			}
		}

		public string FreemindIconName
		{
			get { return freemindIconName; }
			set
			{
				if (freemindIconName != value)
				{
					freemindIconName = value;
					this.Scheme.Project.MarkDirty();
					OnPropertyChanged("FreemindIconName");
				}
			}
		}

		public ArgbModel ColorArgbValue
		{
			get { return colorRgbValue; }
			set
			{
				// Uses the struct's field-by-field Equals, so assigning a copy with the same four
				// bytes changes nothing.
				if (!colorRgbValue.Equals(value))
				{
					colorRgbValue = value;
					this.Scheme.Project.MarkDirty();
					OnPropertyChanged("ColorArgbValue");
				}
			}
		}

		#endregion

		#region public methods

		#endregion

		#region private methods

		#endregion

		#region event handlers

		#endregion

	}

	public struct ArgbModel
	{
		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }
	}
}
