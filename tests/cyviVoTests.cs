/*
 * Tests drive the real modal dialog: Drive starts a WinForms timer before calling show, and
 * because the modal loop keeps pumping messages, the tick fires while the dialog is open, finds it
 * and hands it to an action that reads its controls and clicks a button to close it. Each test
 * then checks what cyviVo returned, including the checkbox out value, and what the action saw:
 * markup turned into formatting, control bounds and text colour.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tallaVan;
using Xunit;

// The message box is modal: one dialog at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class cyviVoTests
    {
        /// <summary>
        /// Runs show, and from inside its modal loop hands the open dialog to act once it is visible.
        /// </summary>
        static DialogResult Drive(Func<DialogResult> show, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread, so it can only fire while show is pumping
            // messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // The dialog may not be visible yet; the timer keeps ticking and tries again on
                // the next tick.
                if (form == null) return;
                // Stopping first makes act run once; its button click closes the dialog and lets
                // show return.
                timer.Stop();
                act(form);
            };
            timer.Start();
            // The finally disposes the timer even when show throws, so it cannot tick into the
            // next test.
            try { return show(); }
            finally { timer.Dispose(); }
        }

        static T Find<T>(Form form) where T : Control
        {
            // Single throws unless exactly one control of type T exists on the form.
            return form.Controls.OfType<T>().Single();
        }

        static Button FindButton(Form form, string text)
        {
            return form.Controls.OfType<Button>().Single(b => b.Visible && b.Text == text);
        }

        [Fact]
        public void ShowQuestion_ReturnsClickedButtonAndCheckboxState()
        {
            bool check = false;
            DialogResult result = Drive(() => cyviVo.ShowQuestion("Frage", "Wirklich?", true, out check), form =>
            {
                Find<CheckBox>(form).Checked = true;
                FindButton(form, cyviVo.str_Yes).PerformClick();
            });
            Assert.Equal(DialogResult.Yes, result);
            Assert.True(check);
        }

        [Fact]
        public void Markup_IsShownAsFormatting()
        {
            string text = null;
            FontStyle[] styles = new FontStyle[5];
            bool check = false;
            // The tags use mixed case. Removing them and turning BR into a newline gives "ab\nc d
            // e Größe", where a sits at 0, b at 1, c at 3, d at 5 and e at 7.
            Drive(() => cyviVo.ShowInformation("Info", "a<B>b</B><BR>c <I>d</I> <u>e</u> Größe", false, out check), form =>
            {
                RichTextBox box = Find<RichTextBox>(form);
                text = box.Text;
                int i = 0;
                foreach (string part in new[] { "a", "b", "c", "d", "e" })
                {
                    box.Select(text.IndexOf(part), 1);
                    styles[i++] = box.SelectionFont.Style;
                }
                FindButton(form, cyviVo.str_OK).PerformClick();
            });
            Assert.Equal("ab\nc d e Größe", text);
            Assert.Equal(new[] { FontStyle.Regular, FontStyle.Bold, FontStyle.Regular, FontStyle.Italic, FontStyle.Underline }, styles);
        }

        [Fact]
        public void CheckboxAndButtonsLieInsideTheWindow_TextTakesForeColor()
        {
            Rectangle client = Rectangle.Empty;
            Rectangle[] controls = null;
            Color color = Color.Empty;
            bool check = false;
            // ForeColor is static and shared by every dialog, so the finally sets it back to Empty
            // for the other tests.
            cyviVo.ForeColor = Color.DarkRed;
            DialogResult result;
            try
            {
                result = Drive(() => cyviVo.ShowQuestion("Frage", "Eins<BR>Zwei", true, out check), form =>
                {
                    client = new Rectangle(Point.Empty, form.ClientSize);
                    // ButtonBase covers the checkbox as well as both buttons, which is why three
                    // bounds are expected.
                    controls = form.Controls.OfType<ButtonBase>().Select(c => c.Bounds).ToArray();
                    RichTextBox box = Find<RichTextBox>(form);
                    box.Select(0, box.TextLength);
                    color = box.SelectionColor;
                    FindButton(form, cyviVo.str_No).PerformClick();
                });
            }
            finally { cyviVo.ForeColor = Color.Empty; }
            Assert.Equal(DialogResult.No, result);
            Assert.False(check);
            Assert.Equal(3, controls.Length);
            Assert.All(controls, bounds => Assert.True(client.Contains(bounds), bounds + " outside " + client));
            // Colors are compared by ARGB because a named Color does not equal an unnamed one with
            // the same value.
            Assert.Equal(Color.DarkRed.ToArgb(), color.ToArgb());
        }
    }
}
