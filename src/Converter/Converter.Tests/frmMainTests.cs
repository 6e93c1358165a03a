/*
 * These xUnit tests drive the converter's main window only through its named controls: put text in
 * the input box, click Convert or send a key, then read the output box and the clipboard. xUnit
 * builds a new instance for each test, so every test gets a freshly shown form, a clipboard seeded
 * with a marker and a running timer. Message boxes are modal and would block a click until closed,
 * so the timer closes each one and records its title and text in a list. Refused then checks that
 * list, both text boxes and the clipboard after a conversion that should fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms crashes when forms are used from parallel test threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Conveter
{
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// Refused checks that this marker is still on the clipboard, which shows that a failed
        /// conversion copies nothing.
        /// </summary>
        private const string Untouched = "untouched";
        private readonly frmMain form = new frmMain();
        /// <summary>
        /// A WinForms timer ticks through window messages, so it still fires while a modal box runs
        /// its own loop; every 50 ms it closes any box that has opened.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 50 };
        /// <summary>
        /// Refused and the F1 test compare the whole list, so both the order and the count of boxes
        /// matter.
        /// </summary>
        private readonly List<string> boxes = new List<string>();

        public frmMainTests()
        {
            form.Show(); // a hidden form ignores PerformClick
            Clipboard.SetText(Untouched);
            closer.Tick += CloseBoxes;
            closer.Start();
        }

        /// <summary>
        /// The timer is stopped first, so it cannot tick against a form that is being disposed.
        /// </summary>
        public void Dispose()
        {
            closer.Dispose();
            form.Dispose();
        }

        // A message box blocks: note "title: text" of each open one (the text from Mono's MessageBoxForm) and close it.
        private void CloseBoxes(object sender, EventArgs e)
        {
            // ToList copies the open forms first, because closing a box removes it from
            // Application.OpenForms during the loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                boxes.Add(box.Text + ": " + text.GetValue(box));
                box.Close();
            }
        }

        private string Field(string name)
        {
            return form.Controls[name].Text;
        }

        private string Convert(string input)
        {
            // When the click opens a box, PerformClick returns only after the timer has closed
            // that box.
            form.Controls["txtInput"].Text = input;
            ((Button)form.Controls["btnConvert"]).PerformClick();
            return Field("txtOutput");
        }

        private void Check(string preset)
        {
            ((RadioButton)form.Controls[preset]).Checked = true;
        }

        // Delivers a key to the input box as the message loop does: pre-processing, then its window procedure.
        private void Press(Keys key)
        {
            Control input = form.Controls["txtInput"];
            // The key code travels in wParam and lParam stays zero.
            Message message = Message.Create(input.Handle, 0x0100 /* WM_KEYDOWN */, (IntPtr)key, IntPtr.Zero);
            // When PreProcessMessage returns true, the form has handled the key itself, for
            // example through an accept or cancel button; otherwise the message goes on to the
            // control's window procedure.
            if (!input.PreProcessMessage(ref message))
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { message });
        }

        private void Refused(string input, string message, string inputLeft)
        {
            // Clearing the list first makes sure only the boxes from this conversion are compared.
            boxes.Clear();
            Convert(input);
            Assert.Equal(new[] { "Error: " + message }, boxes);
            // The kept input differs by error: a format error leaves the text in place, while "too
            // big" and "too precise" empty it.
            Assert.Equal(inputLeft, Field("txtInput"));
            Assert.Equal("", Field("txtOutput"));
            Assert.Equal(Untouched, Clipboard.GetText());
        }

        [Fact]
        public void WindowOpensWithTheUsdCentsPreset()
        {
            Assert.Equal("Converter", form.Text);
            Assert.True(((RadioButton)form.Controls["rbUSD"]).Checked);
            Assert.Equal(new[] { "USD", "&", "Cents" }, new[] { Field("txtBeg"), Field("txtMiddle"), Field("txtEnd") });
        }

        [Fact]
        public void WholeNumbersBecomeWordsInTheOutputAndTheClipboard()
        {
            // 4294967295 is uint.MaxValue; one more, 4294967296, is refused in
            // BadInputIsRefusedWithAnErrorBox.
            const string largest = "USD Four Billion Two Hundred Ninety Four Million Nine Hundred Sixty Seven Thousand Two Hundred Ninety Five ";
            Assert.Equal(largest, Convert("4294967295"));
            Assert.Equal(largest, Clipboard.GetText());
            // Zero is the only result here that has no trailing space.
            Assert.Equal("USD Zero", Convert("0"));
            Assert.Equal("USD Forty Five ", Convert("45"));
        }

        [Fact]
        public void DecimalPartBecomesTheMiddleWordAndTheCents()
        {
            // "12.5" gives 50 cents, because a single decimal digit is filled out to two; the
            // double space comes from the trailing space on the words plus the space in front of
            // the middle word.
            Assert.Equal("USD Twelve  & 50 Cents", Convert("12.5"));
            Assert.Equal("USD One Thousand Two Hundred Thirty Four  & 56 Cents", Convert("1,234.56"));
            Assert.Equal("USD One Thousand Two Hundred Thirty Four  & 56 Cents", Clipboard.GetText());
        }

        [Fact]
        public void ThousandsSeparatorsAreCheckedAndDropped()
        {
            // The group after the comma has only two digits, so the input is refused and left as
            // typed.
            Refused("12,34", "Invalid Format", "12,34");
            // An apostrophe works as a thousands separator as well as a comma.
            Assert.Equal("USD One Million Two Hundred Thirty Four Thousand Five Hundred Sixty Seven ", Convert("1'234'567"));
            Assert.Equal("USD One Thousand Two Hundred Thirty Four  & 50 Cents", Convert("1,234.5"));
            Assert.Equal("USD One Thousand Two Hundred Thirty Four  & 50 Cents", Convert("1'234.5"));
        }

        [Fact]
        public void BadInputIsRefusedWithAnErrorBox()
        {
            Refused("abc", "Invalid Format", "abc");
            Refused("4294967296", "The Number provided is too big.", "");
            Refused("1.123456", "Your number is way too precise, trim it down.", "");
            // The size check applies to the whole-number part even when there is a decimal part.
            Refused("5000000000.5", "The Number provided is too big.", "");
        }

        [Fact]
        public void PresetsSetTheStartMiddleAndEndWords()
        {
            Check("rbEmpty");
            // The result has no start or end word, but it keeps the "&" middle word.
            Assert.Equal("Twelve  & 50", Convert("12.5"));

            Check("rbOther");
            // Only rbOther makes the word boxes editable; choosing rbUSD makes them read-only
            // again and restores the USD words.
            Assert.False(((TextBox)form.Controls["txtBeg"]).ReadOnly);
            form.Controls["txtBeg"].Text = "EUR";
            form.Controls["txtMiddle"].Text = "and";
            form.Controls["txtEnd"].Text = "cents";
            Assert.Equal("EUR Twelve  and 50 cents", Convert("12.5"));

            Check("rbUSD");
            Assert.True(((TextBox)form.Controls["txtBeg"]).ReadOnly);
            Assert.Equal(new[] { "USD", "&", "Cents" }, new[] { Field("txtBeg"), Field("txtMiddle"), Field("txtEnd") });
        }

        [Fact]
        public void EnterConvertsEscapeClearsAndF1ShowsAbout()
        {
            form.Controls["txtInput"].Text = "7";
            Press(Keys.Enter);
            Assert.Equal("USD Seven ", Field("txtOutput"));

            Press(Keys.Escape);
            Assert.Equal("", Field("txtInput"));
            Assert.Equal("", Field("txtOutput"));

            Press(Keys.F1);
            // The list holds only the About box, because converting "7" raised no error.
            Assert.Equal(new[] { "About.: Converter created by Jane Doe.\nVersion 1.0" }, boxes);
        }
    }
}
