namespace Ixvivia.Entities
{
	using CefSharp;
	using System;
	using System.Windows.Forms;

	public partial class SimulateClickViewForm : Form
	{
		/// <summary>
		/// Gets the address changed.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="AddressChangedEventArgs"/> instance containing the event data.</param>
		private void GetAddressChanged(object sender, AddressChangedEventArgs e)
		{
			// CefSharp raises this off the UI thread, so the text box is only touched through
			// Invoke, which blocks the browser thread until the UI thread runs it.
			base.Invoke(new Action(delegate
			{
				this.txtURL.Text = e.Address;
			}));
		}

		/// <summary>
		/// Gets the loading progress.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="LoadingProgressEventArgs"/> instance containing the event data.</param>
		private void GetLoadingProgress(object sender, LoadingProgressEventArgs e)
		{
			base.Invoke(new Action(delegate
			{
				// PercentValue is assigned straight to the bar, so the bar's Maximum must cover
				// its range or the setter throws inside Invoke.
				this.progressBar.Value = e.PercentValue;
			}));
		}

		/// <summary>
		/// Gets the status message.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="StatusMessageEventArgs"/> instance containing the event data.</param>
		private void GetStatusMessage(object sender, StatusMessageEventArgs e)
		{
			base.Invoke(new Action(delegate
			{
				this.statusLabel.Text = e.Value;
			}));
		}

		/// <summary>
		/// Gets the state of the loading.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="LoadingStateChangedEventArgs"/> instance containing the event data.</param>
		private void GetLoadingState(object sender, LoadingStateChangedEventArgs e)
		{
			base.Invoke(new Action(delegate
			{
				// IsLoading false means the frame finished loading, shown as "Ready".
				this.lblReadyState.Text = (e.IsLoading ? "Loading..." : "Ready");
			}));
		}

		/// <summary>
		/// Gets the web browser key down.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="CefKeyEventArgs"/> instance containing the event data.</param>
		private void GetWebBrwoserKeyDown(object sender, CefKeyEventArgs e)
		{
			base.Invoke(new Action(delegate
			{
				if (e.KeyCode == Keys.Escape)
				{
					this.Close();
				}
				else if (e.KeyCode == Keys.F12)
				{
					// Null sender and args are passed, so the click handler must not read them.
					this.btnViewHtml_Click(null, null);
				}
				else if (e.KeyCode == Keys.F9)
				{
					this.btnFinishManualOperation_Click(null, null);
				}

				// Arrow handling is a separate chain from the keys above, so an arrow is checked
				// even when none of Escape, F12 or F9 matched.
				if (e.KeyCode == Keys.Left)
				{
					// The first argument is true for Left and false for Right; Shift and Control
					// pass through unchanged.
					this.ChangeRangeAndHighlight(true, e.Shift, e.Control);
					// Handled is set only for the arrows, so the page does not also receive them.
					e.Handled = true;
				}
				else if (e.KeyCode == Keys.Right)
				{
					this.ChangeRangeAndHighlight(false, e.Shift, e.Control);
					e.Handled = true;
				}
			}));
		}

		/// <summary>
		/// Loads this instance.
		/// </summary>
		public void load()
		{
			base.Invoke(new Action(delegate
			{
				this.txtURL.Text = this.e;
			}));
		}
	}
}
