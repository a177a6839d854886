using QualitySpy.Models;
using System.Windows.Controls;
using System;
using PurpleBox.Common.ViewModels;

namespace QualitySpy.UI
{
	/// <summary>
	/// Supplies a rotating message for display, raising a property change each time it advances.
	/// </summary>
	class GoodieViewModel : ViewModelBase
	{
		int i = 0;

		/// <summary>
		/// Moves through the messages in order and wraps from the last back to the first; with five
		/// messages the index runs 0 to 4, then back to 0.
		/// </summary>
		public void NextMessage()
		{
			if (i == messages.Length - 1)
				i = 0;
			else
				++i;
			OnPropertyChanged("Message");
		}

		public string Message
		{
			get { return messages[i];  }
		}

		/// <summary>
		/// The user name is inserted once, when the object is constructed.
		/// </summary>
		string[] messages = new string[]
			{ "Quality Spy makes you love software testing ;)",
			  "Are you a Quality Spy?",
			  "Is it stable? Release it!",
			  "Hey, don't play with the icon! Back to WORK!!",
			  "Hey " + Environment.UserName + "! Back to WORK!!!" };
	}

}
