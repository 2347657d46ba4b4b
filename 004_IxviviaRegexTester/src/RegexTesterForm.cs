/*
 * Checks a pattern against the upper text box and writes the outcome to the lower one. Match shows
 * only the first hit. Replace shows the whole text with every hit replaced, or a red failure note
 * when nothing matches. The checkbox unlocks the replacement controls. Enter in the pattern or
 * replacement box runs the matching click handler, and Escape in any wired control closes the
 * form. Invalid patterns raise exceptions that are shown in a message box, leaving the result
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Ixvivia.RegexTester
{
	public partial class RegexTesterForm : Form
	{
		/// <summary>
		/// Compile-time switch between English (true) and Chinese (false) interface strings.
		/// </summary>
		const bool International = false;

		public RegexTesterForm()
		{
			this.InitializeComponent();
			this.Text = International ? "ShenCai Regular Expression Test" : "神采正则式测试器";
		}

		private void btnMatch_Click(object sender, EventArgs e)
		{
			// A pattern of only whitespace counts as empty, but a non-empty pattern is used
			// untrimmed.
			if (this.txtRegex.Text.Trim() == "")
			{
				MessageBox.Show(International ? "Please fill in the regular expression." : "请填写正则表达式。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.txtRegex.Focus();
				return;
			}
			try
			{
				Match match = Regex.Match(this.txtText.Text, this.txtRegex.Text);
				if (!match.Success)
				{
					this.txtResult.Text = International ? "No match!" : "匹配失败!";
					this.txtResult.ForeColor = Color.Red;
				}
				else
				{
					this.txtResult.Text = match.Value;
					this.txtResult.ForeColor = Color.Black;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void btnReplace_Click(object sender, EventArgs e)
		{
			if (this.txtRegex.Text.Trim() == "")
			{
				MessageBox.Show(International ? "Please fill in the regular expression." : "请填写正则表达式。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.txtRegex.Focus();
				return;
			}
			try
			{
				// Checking for a hit first makes a pattern with no hit report failure instead of
				// echoing the unchanged text.
				Match match = Regex.Match(this.txtText.Text, this.txtRegex.Text);
				if (!match.Success)
				{
					this.txtResult.Text = International ? "No match!" : "匹配失败!";
					this.txtResult.ForeColor = Color.Red;
				}
				else
				{
					// Rescans the text and replaces every hit, expanding references such as ${id}
					// in the replacement.
					this.txtResult.Text = Regex.Replace(this.txtText.Text, this.txtRegex.Text, this.txtReplacement.Text);
					this.txtResult.ForeColor = Color.Black;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void txtRegex_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The handler ignores sender and e, so null is passed for both.
				this.btnMatch_Click(null, null);
			}
		}

		private void txtReplacement_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.btnReplace_Click(null, null);
			}
		}

		private void chkTestReplacement_CheckedChanged(object sender, EventArgs e)
		{
			this.lblReplacement.Enabled = this.chkTestReplacement.Checked;
			this.txtReplacement.Enabled = this.chkTestReplacement.Checked;
			this.btnReplace.Enabled = this.chkTestReplacement.Checked;
		}

		/// <summary>
		/// Wired to all the text boxes, both buttons and the checkbox, so Escape closes the form
		/// from any of them.
		/// </summary>
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
	}
}
