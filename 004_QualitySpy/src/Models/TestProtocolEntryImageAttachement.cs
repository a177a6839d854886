/*
 * Holds an image attached to a test protocol entry as raw file bytes together with its format.
 */
using System;
using System.Text;
using System.IO;

using PurpleBox.Common.Models;

namespace QualitySpy.Models
{
	[Concerns.Function(Concerns.Functions.TestRuns_TestRun_LightweightBugtracking)]
	public class TestProtocolEntryImageAttachement : ModelBase
	{
		//--------------------------------------------------------------------

		#region public properties

		public byte[] ImageData { get; set; }

		public AttachementImageEncoding Encoding { get; set; }

		/// <summary>
		/// Chooses the format from the file extension alone, ignoring case under the current
		/// culture. For example, "shot.PNG" gives Png, while "shot.gif" returns null without the
		/// file being read. The bytes are not checked against the extension.
		/// </summary>
		public static TestProtocolEntryImageAttachement FromFile(string file)
		{
			if (file.EndsWith(".jpg", StringComparison.CurrentCultureIgnoreCase))
			{
				return new TestProtocolEntryImageAttachement()
				{
					Encoding = AttachementImageEncoding.Jpeg,
					ImageData = File.ReadAllBytes(file)
				};
			}
			if (file.EndsWith(".png", StringComparison.CurrentCultureIgnoreCase))
			{
				return new TestProtocolEntryImageAttachement()
				{
					Encoding = AttachementImageEncoding.Png,
					ImageData = File.ReadAllBytes(file)
				};
			}

			return null;
		}

		#endregion
	}

}
