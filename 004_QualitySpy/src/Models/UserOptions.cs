/*
 * Loads and saves per-user settings (UI language and spell check) as a single XML element under
 * the roaming application data folder. The last loaded instance is kept in Current. When the file
 * is missing, Load falls back to the current UI culture's name. Any read or parse failure is
 * swallowed, keeping whatever was read before it. Save does not update Current.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace QualitySpy.Models
{
	public class UserOptions
	{
		public static UserOptions Current { get; private set; }

		//--------------------------------------------------------------------

		public string Language { get; set; }

		public bool EnableSpellCheck { get; set; }

		//--------------------------------------------------------------------

		static string GetUserOptionsFile()
		{
			var directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			return Path.Combine(directory, "QualitySpy\\UserOptions.xml");
		}

		public static UserOptions Load()
		{
			var fileName = GetUserOptionsFile();

			if (!File.Exists(fileName))
			{
				var newoptions = new UserOptions() { Language = System.Threading.Thread.CurrentThread.CurrentUICulture.Name };
				Current = newoptions;
				return newoptions;
			}

			var options = new UserOptions() { Language = System.Threading.Thread.CurrentThread.CurrentUICulture.Name };

			try
			{
				using (var inputStream = new XmlTextReader(fileName))
				{
					// Turns off external resolution, so DTD or entity references in the file are
					// not fetched.
					inputStream.XmlResolver = null;

					inputStream.ReadToFollowing("UserOptions");

					// A file without a language attribute keeps the culture default.
					options.Language = inputStream.GetAttribute("language") ?? options.Language;
					// bool.Parse throws if the attribute is missing or is not True/False. The
					// catch then leaves EnableSpellCheck false but keeps a language already read.
					options.EnableSpellCheck = bool.Parse(inputStream.GetAttribute("enable-spell-check"));
				}
			}
			catch (Exception)
			{
			}

			Current = options;
			return options;
		}

		public static void Save(UserOptions options)
		{
			var fileName = GetUserOptionsFile();

			if (!Directory.Exists(Path.GetDirectoryName(fileName)))
				Directory.CreateDirectory(Path.GetDirectoryName(fileName));

			// Disposing the writer closes the still-open element, producing a file like
			// <UserOptions language="de-DE" enable-spell-check="True" />. Load can parse that
			// back, since bool.ToString writes True or False.
			using (XmlWriter outStream = new XmlTextWriter(fileName, Encoding.Default))
			{
				outStream.WriteStartElement("UserOptions");
				outStream.WriteAttributeString("language", options.Language);
				outStream.WriteAttributeString("enable-spell-check", options.EnableSpellCheck.ToString());
			}
		}
	}
}
