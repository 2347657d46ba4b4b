/*
 * Drives the regex tester window in-process: each test gets a new, visible form, finds controls by
 * name, and simulates key presses and clicks. It also checks the entry point opens the window,
 * matching and replacing, error dialogs for bad patterns, the replacement toggle, and Ctrl+A and
 * Esc.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixvivia.RegexTester;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixvivia.Tests
{
    /// <summary>
    /// xUnit builds a fresh instance for each test, so every test starts with a new form, shown in
    /// the constructor and disposed afterwards.
    /// </summary>
    public class RegexTesterTests : IDisposable
    {
        private readonly RegexTesterForm form = new RegexTesterForm();

        public RegexTesterTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name) where T : Control
        {
            // Searches nested controls too. A missing name makes the [0] index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Press(Control control, Keys keys)
        {
            // Calls the protected OnKeyDown through reflection, which runs the form's key handling
            // without sending a real keystroke.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(keys) });
        }

        private void Enter(string text, string regex)
        {
            Get<TextBox>("txtText").Text = text;
            Get<TextBox>("txtRegex").Text = regex;
        }

        /// <summary>Runs the action, closes the message box it shows and returns that box's title.</summary>
        private static string CloseMessageBox(System.Action action)
        {
            string caption = null;
            // A Windows Forms timer ticks on this thread even while the action blocks in a modal
            // dialog's message loop. That lets it find and close the first open form other than
            // the tester; the caption stays null if none appears.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (!(open is RegexTesterForm))
                    {
                        caption = open.Text;
                        open.Close();
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return caption;
        }

        [Fact]
        public void ProgramOpensTheWindow()
        {
            string title = null;
            int inputs = 0;
            // The entry point runs its own message loop, so it gets a separate STA thread, which
            // Windows Forms requires. The timer, created on that thread, ticks inside that loop.
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        // Application.OpenForms spans all threads, so the test's own form is
                        // skipped. Closing the new window lets the entry point return.
                        if (open != form)
                        {
                            title = open.Text;
                            inputs = open.Controls.Find("txtRegex", true).Length + open.Controls.Find("btnMatch", true).Length;
                            timer.Stop();
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                // Passing null for the arguments works only if the entry point takes no
                // parameters.
                typeof(RegexTesterForm).Assembly.EntryPoint.Invoke(null, null);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join fails the test if the window was never found and closed within 20 seconds.
            Assert.True(thread.Join(20000));
            Assert.Equal("神采正则式测试器", title);
            // 2 means exactly one regex box and one match button were found.
            Assert.Equal(2, inputs);
        }

        [Fact]
        public void MatchShowsFirstMatchOrFailure()
        {
            var result = Get<TextBox>("txtResult");
            Enter("a1b22", @"\d+");
            Press(Get<TextBox>("txtRegex"), Keys.Return);
            // Only the first match is shown: in "a1b22" that is "1", not "22". A successful match
            // is black, a failure red.
            Assert.Equal("1", result.Text);
            Assert.Equal(Color.Black, result.ForeColor);

            Enter("abc", @"\d+");
            Get<Button>("btnMatch").PerformClick();
            Assert.Equal("匹配失败!", result.Text);
            Assert.Equal(Color.Red, result.ForeColor);
        }

        [Fact]
        public void MatchReportsBadOrEmptyPattern()
        {
            var result = Get<TextBox>("txtResult");
            Enter("a1b22", "(");
            Assert.Equal(form.Text, CloseMessageBox(() => Press(Get<TextBox>("txtRegex"), Keys.Return)));
            // A bad pattern shows a dialog titled like the window and leaves the result box at its
            // initial text.
            Assert.Equal("匹配的结果", result.Text);

            Enter("a1b22", "  ");
            Get<TextBox>("txtText").Focus();
            Assert.Equal(form.Text, CloseMessageBox(() => Get<Button>("btnMatch").PerformClick()));
            // A pattern of only spaces is rejected too, and focus moves to the regex box even
            // though the text box had it before.
            Assert.True(Get<TextBox>("txtRegex").Focused);
        }

        [Fact]
        public void CheckBoxTogglesReplacementControls()
        {
            var check = Get<CheckBox>("chkTestReplacement");
            string[] names = { "lblReplacement", "txtReplacement", "btnReplace" };
            foreach (string name in names) Assert.False(Get<Control>(name).Enabled);
            check.Checked = true;
            foreach (string name in names) Assert.True(Get<Control>(name).Enabled);
            check.Checked = false;
            foreach (string name in names) Assert.False(Get<Control>(name).Enabled);
        }

        [Fact]
        public void ReplaceRewritesEveryMatch()
        {
            var result = Get<TextBox>("txtResult");
            Get<CheckBox>("chkTestReplacement").Checked = true;
            Get<TextBox>("txtReplacement").Text = "#";
            Enter("a1b22", @"\d+");
            // Enter in the replacement box replaces every match: "a1b22" with \d+ and "#" gives
            // "a#b#".
            Press(Get<TextBox>("txtReplacement"), Keys.Return);
            Assert.Equal("a#b#", result.Text);

            Enter("abc", @"\d+");
            Get<Button>("btnReplace").PerformClick();
            Assert.Equal("匹配失败!", result.Text);
            Assert.Equal(Color.Red, result.ForeColor);
        }

        [Fact]
        public void CtrlASelectsAllAndEscCloses()
        {
            var text = Get<TextBox>("txtText");
            text.Text = "select me";
            Press(text, Keys.A | Keys.Control);
            Assert.Equal("select me", text.SelectedText);

            Press(Get<TextBox>("txtReplacement"), Keys.Escape);
            // Esc from any box, here the replacement box, hides the window.
            Assert.False(form.Visible);
        }
    }
}
