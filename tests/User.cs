using System.Windows.Forms;

namespace BradeVel.Drivers.LG_MKCNT.Tests
{
	internal static class User
	{
		/// <summary>Types text into a box as a user does: into the edit box of an up-down, where
		/// the value is only checked when the page is saved.</summary>
		public static void Type(Control box, string text) {
			foreach(Control child in box.Controls)
				if(child is TextBox) box = child;
			box.Text	= text;
		}

		/// <summary>Sets a good value as the up-down's arrows do.</summary>
		public static void Spin(Control box, int value) {
			((NumericUpDown)box).Value	= value;
		}
	}
}
