/*
 * Tool strip text box with the same Ctrl+A and Enter handling as SmartTextBox, which also selects
 * all text on the first left click after the box gains focus.
 */
using System;
using System.Windows.Forms;

namespace Ixvivia.RegexTester
{
	public class SmartToolStripTextBox : ToolStripTextBox
	{
		public event EventHandler EnterPress;

		protected virtual void OnEnterPress(EventArgs e)
		{
			if (EnterPress != null)
			{
				EnterPress(this, e);
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			justFocused = true;
			base.OnEnter(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && justFocused)
			{
				SelectAll();
				justFocused = false;
			}
			base.OnMouseDown(e);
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

		/// <summary>
		/// Set when focus enters and cleared by the next left click, so later clicks place the
		/// caret normally.
		/// </summary>
		private bool justFocused;
	}
}
