namespace SystemComposer.Model
{
	/// <summary>
	/// The editor's display and plugin flags, read and written through EditorOptionsVM.
	/// </summary>
	public class EditorOptions
	{
		public EditorOptions()
		{
		}

		public bool LifecycleFunctionsVisible { get; set; }
		public bool TracingFunctionsVisible { get; set; }
		public bool GalleryEnabled { get; set; }
		public bool FileLinksEnabled { get; set; }
		public bool ExcelIntegrationEnabled { get; set; }
		public bool FreemindIntegrationEnabled { get; set; }
	}
}
