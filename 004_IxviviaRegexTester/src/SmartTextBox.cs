/*
 * Text box that selects all text on Ctrl+A and raises EnterPress with null args on Enter, then
 * passes the key on so KeyDown subscribers still run.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.RegexTester
{
	public class SmartTextBox : TextBox
	{
		public SmartTextBox()
		{
			ImeMode = ImeMode.On;
		}

		public event EventHandler EnterPress;

		protected virtual void OnEnterPress(EventArgs e)
		{
			if (EnterPress != null)
			{
				EnterPress(this, e);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.A && e.Control)
			{
				SelectAll();
			}
			if (e.KeyCode == Keys.Return)
			{
				OnEnterPress(null);
			}
			base.OnKeyDown(e);
		}
	}
}
