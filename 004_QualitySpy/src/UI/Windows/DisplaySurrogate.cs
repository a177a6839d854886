namespace QualitySpy.UI.Windows
{
	/// <summary>
	/// An item of a list that shows Text in place of its Value.
	/// </summary>
	public class DisplaySurrogate
	{
		public object Value { get; set; }

		public string Text { get; set; }

		public override string ToString()
		{
			return Text;
		}
	}
}
