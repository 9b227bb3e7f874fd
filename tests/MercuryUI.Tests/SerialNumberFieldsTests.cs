/*
 * Exercises paste, typing, caret movement and change events on the six-part serial entry. Keys are
 * fed through reflection straight into WndProc or ProcessCmdKey instead of through the window. The
 * assembly attribute turns off parallel runs, so one test's clipboard and focus can't disturb
 * another's.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MercuryUI.Tests
{
    /// <summary>
    /// Drives the real SerialNumberFields, as its designer builds it, in a shown form. Under Xvfb
    /// without a window manager no window is active and no key reaches it, so each key is handed to
    /// the method that Windows Forms calls with it.
    /// </summary>
    public class SerialNumberFieldsTests : IDisposable
    {
        /// <summary>
        /// These are the standard Win32 message numbers for a key press and for a typed character.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_CHAR = 0x0102;

        private readonly Form form = new Form();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh form, fresh fields
        /// and a zeroed counter.
        /// </summary>
        private readonly SerialNumberFields fields = new SerialNumberFields();
        private int changes;

        public SerialNumberFieldsTests()
        {
            form.Controls.Add(fields);
            form.Show();
            // The handler is attached after Show, so events raised while the form first appears
            // are not counted.
            fields.OnSerialNumberChanged += () => changes++;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private TextBox Part(int number)
        {
            // The parts are looked up by name; numbers 1 to 6 exist.
            return (TextBox)fields.Controls["serialNumberPart" + number];
        }

        internal static object Call(Control control, string method, params object[] args)
        {
            // Looks up a non-public instance method on the control's runtime type, which reaches
            // protected overrides such as WndProc and ProcessCmdKey.
            return control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        private static void Send(Control control, int msg, int wParam)
        {
            // Reading Handle creates the window if needed, so the message carries a real handle.
            Call(control, "WndProc", Message.Create(control.Handle, msg, (IntPtr)wParam, IntPtr.Zero));
        }

        private void Type(TextBox part, string text)
        {
            foreach (char c in text)
            {
                // Each character arrives as WM_CHAR alone, with no key-down before it, so only
                // character handling is exercised.
                Send(part, WM_CHAR, c);
            }
        }

        private bool Paste(Keys keys, string clipboardText)
        {
            Clipboard.SetText(clipboardText);
            // The message is left empty because only keyData decides paste handling. The result is
            // true when the fields took over the paste.
            return (bool)Call(Part(1), "ProcessCmdKey", new Message(), keys);
        }

        [Theory]
        [InlineData(Keys.Control | Keys.V)]
        [InlineData(Keys.Shift | Keys.Insert)]
        public void PastingAWholeKeyIntoTheEmptyFirstPartFillsTheSixPartsWithOneChangeEvent(Keys keys)
        {
            fields.SetFocusToFirstField();

            // The leading space and trailing newline are dropped, and the six dash-separated
            // groups fill the six parts.
            Assert.True(Paste(keys, " ABCD-EFGH-IJKL-MNOP-QRST-UVWX\n"));

            Assert.Equal(new[] { "ABCD", "EFGH", "IJKL", "MNOP", "QRST", "UVWX" }, fields.GetSerialNumberComponents());
            // Filling all six parts raises a single change event, not one per part.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void APasteThatIsNotAWholeKeyIntoAnEmptyFirstPartStaysAnOrdinaryPaste()
        {
            // Neither text is a whole key: one has only two groups, and the other has a
            // nine-character first group. Both fall back to the ordinary paste, and the check
            // shows the handler itself wrote nothing.
            foreach (string text in new[] { "ABCD-EFGH", "ABCDEFGHI-JKLM-NOPQ-RSTU-VWXY" })
            {
                Assert.False(Paste(Keys.Control | Keys.V, text));
                Assert.Equal(new[] { "", "", "", "", "", "" }, fields.GetSerialNumberComponents());
            }

            // Once the first part has text, even a whole key is not spread. Setting Text may raise
            // a change, so the counter is reset after it.
            Part(1).Text = "AB";
            changes = 0;
            Assert.False(Paste(Keys.Control | Keys.V, "ABCD-EFGH-IJKL-MNOP-QRST-UVWX"));
            Assert.Equal(new[] { "AB", "", "", "", "", "" }, fields.GetSerialNumberComponents());
            Assert.Equal(0, changes);
        }

        [Fact]
        public void TypingAFullPartHandsFocusToTheNextAndRaisesAChangeForEachCharacter()
        {
            fields.SetFocusToFirstField();

            Type(Part(1), "abc");
            Assert.True(Part(1).Focused);
            // The fourth character fills the part: focus moves on and the text reads upper-case,
            // with one change per character, four in all.
            Type(Part(1), "d");

            Assert.True(Part(2).Focused);
            Assert.Equal("ABCD", Part(1).Text);
            Assert.Equal(4, changes);

            fields.ClearAllFields();
            Assert.Equal(new[] { "", "", "", "", "", "" }, fields.GetSerialNumberComponents());
        }

        [Fact]
        public void BackspaceAndLeftAtTheStartGoBackAndRightAtTheEndOfAFullPartGoesOn()
        {
            Part(1).Text = "ABCD";
            Part(2).Text = "EF";

            Part(2).Select(0, 0);
            // Backspace with the caret at the start of part 2 moves to the end of part 1 (caret 4)
            // and deletes nothing there.
            Send(Part(2), WM_KEYDOWN, (int)Keys.Back);
            Assert.True(Part(1).Focused);
            Assert.Equal(4, Part(1).SelectionStart);
            Assert.Equal("ABCD", Part(1).Text);

            // Focus arrived with the caret at 4, the end of a full part, so Right moves to the
            // start of part 2.
            Send(Part(1), WM_KEYDOWN, (int)Keys.Right);
            Assert.True(Part(2).Focused);
            Assert.Equal(0, Part(2).SelectionStart);

            Part(2).Select(0, 0);
            Send(Part(2), WM_KEYDOWN, (int)Keys.Left);
            Assert.True(Part(1).Focused);

            // A part that is not full keeps the caret on Right.
            Part(2).Focus();
            Part(2).Select(2, 0);
            Send(Part(2), WM_KEYDOWN, (int)Keys.Right);
            Assert.True(Part(2).Focused);
        }
    }
}
