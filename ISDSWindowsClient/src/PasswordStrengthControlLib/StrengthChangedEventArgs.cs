using System;
namespace PasswordStrengthControlLib
{
	/// <summary>
	/// Used for accessing password strength value of PasswordStrengthControl
	/// </summary>
	public class StrengthChangedEventArgs : EventArgs
	{
		/// <summary>
		/// The constructor always overwrites these defaults, and a null txt is stored unchanged.
		/// </summary>
		private int level = -1;
		private string text = string.Empty;

		public StrengthChangedEventArgs(int level, string txt)
		{
			this.level = level;
			this.text = txt;
		}

		public int Level
		{
			get { return level; }
		}

		public string Text
		{
			get { return text; }
		}
	}
}
