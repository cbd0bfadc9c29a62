/*
 * Carries the dialog outcome and the entered text back from InputBox.
 */
using System.Windows.Forms;

namespace tpv
{
	public class InputBoxResult
	{
		public DialogResult ReturnCode;

		public string Text;
	}
}
