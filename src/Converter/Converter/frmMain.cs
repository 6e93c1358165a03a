/*
 * Turns a typed number into English words in the output box and copies the result to the
 * clipboard. The click handler checks comma and apostrophe grouping, checks that the text parses
 * as a double, then splits it at the decimal point. The whole part goes through convert, which
 * takes off groups of three digits and spells each one with convertTens, Ones, Tens and moreTens.
 * Every helper appends to txtOutput.Text, so the words come out in call order. The fraction is
 * appended as digits, and the start, middle and end texts (preset by the radio handlers or typed
 * under Other) wrap the result.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Conveter
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends the word for one digit; values above 9 append nothing. Only "Zero" has no
        /// trailing space.
        /// </summary>
        private void Ones(uint number)
        {
            if (number == 0)
                txtOutput.Text += "Zero";
            else if (number == 1)
                txtOutput.Text += "One ";
            else if (number == 2)
                txtOutput.Text += "Two ";
            else if (number == 3)
                txtOutput.Text += "Three ";
            else if (number == 4)
                txtOutput.Text += "Four ";
            else if (number == 5)
                txtOutput.Text += "Five ";
            else if (number == 6)
                txtOutput.Text += "Six ";
            else if (number == 7)
                txtOutput.Text += "Seven ";
            else if (number == 8)
                txtOutput.Text += "Eight ";
            else if (number == 9)
                txtOutput.Text += "Nine ";
        }

        /// <summary>
        /// Appends the word for 10 through 19 and nothing for any other value.
        /// </summary>
        private void Tens(uint number)
        {
            if (number == 10)
                txtOutput.Text += "Ten ";
            else if (number == 11)
                txtOutput.Text += "Eleven ";
            else if (number == 12)
                txtOutput.Text += "Twelve ";
            else if (number == 13)
                txtOutput.Text += "Thirteen ";
            else if (number == 14)
                txtOutput.Text += "Fourteen ";
            else if (number == 15)
                txtOutput.Text += "Fifteen ";
            else if (number == 16)
                txtOutput.Text += "Sixteen ";
            else if (number == 17)
                txtOutput.Text += "Seventeen ";
            else if (number == 18)
                txtOutput.Text += "Eighteen ";
            else if (number == 19)
                txtOutput.Text += "Nineteen ";
        }

        /// <summary>
        /// Takes only the tens digit, not the whole number: 2 gives "Twenty " and 9 gives "Ninety
        /// ". 0, 1 and values above 9 append nothing.
        /// </summary>
        private void moreTens(uint number)
        {
            if (number == 2)
                txtOutput.Text += "Twenty ";
            else if (number == 3)
                txtOutput.Text += "Thirty ";
            else if (number == 4)
                txtOutput.Text += "Forty ";
            else if (number == 5)
                txtOutput.Text += "Fifty ";
            else if (number == 6)
                txtOutput.Text += "Sixty ";
            else if (number == 7)
                txtOutput.Text += "Seventy ";
            else if (number == 8)
                txtOutput.Text += "Eighty ";
            else if (number == 9)
                txtOutput.Text += "Ninety ";
        }

        /// <summary>
        /// Spells 0 to 99 by splitting off the tens digit. For 47, ten is 4 and one is 7, giving
        /// "Forty Seven ". For 40 the zero ones digit is skipped, giving "Forty ". Values 10 to 19
        /// go whole to Tens, and 0 to 9 go to Ones.
        /// </summary>
        private void convertTens(uint number)
        {
            uint one = number % 10;
            uint ten = number / 10;

            if (ten == 0)
                Ones(number);
            else
            {
                if (ten == 1)
                    Tens(number);
                else
                {
                    moreTens(ten);
                    if (one != 0)
                        Ones(one);
                }
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // The output must be cleared first, because everything below appends to it.
            txtOutput.Clear();
            string text = txtInput.Text;

            if(text.Contains("."))
            {
                string[] temp = text.Split('.');
                // temp[1] is the text after the first decimal point; group separators are not
                // allowed there.
                if (temp[1].Contains(",") || temp[1].Contains("'"))
                {
                    MessageBox.Show("Invalid Format", "Error");
                    return;
                }
            }

            // text loses its commas while temp keeps them. For each comma, the digits after it in
            // the whole part must be a multiple of three. counter adds back the commas already
            // passed. For "1,234,567": the length is 7; the first comma sits at index 1, giving
            // 7-1+0=6; the second sits at index 5, giving 7-5+1=3; both divide by 3, and the
            // second comma is the last one, so the check ends.
            while (text.Contains(","))
            {
                string temp = text;
                text = txtInput.Text.Replace(",", "");
                int startPosition = 0;
                int counter = 0;

                while (true)
                {
                    if ((text.Split('.')[0].Length - temp.IndexOf(",", startPosition) + counter) % 3 != 0)
                    {
                        MessageBox.Show("Invalid Format", "Error");
                        return;
                    }

                    if (temp.IndexOf(",", startPosition) == temp.LastIndexOf(","))
                        break;

                    startPosition = temp.IndexOf(",", startPosition) + 1;
                    counter++;
                }
            }

            // Same grouping check as above, for apostrophes used as separators.
            while (text.Contains("'"))
            {
                string temp = text;
                text = txtInput.Text.Replace("'", "");
                int startPosition = 0;
                int counter = 0;

                while (true)
                {

                    if ((text.Split('.')[0].Length - temp.IndexOf("'", startPosition) + counter) % 3 != 0)
                    {                       
                        MessageBox.Show("Invalid Format", "Error");
                        return;
                    }

                    if (temp.IndexOf("'", startPosition) == temp.LastIndexOf("'"))
                        break;

                    startPosition = temp.IndexOf("'", startPosition) + 1;
                    counter++;
                }
            }

            try
            {
                // The parsed value is thrown away; this only rejects text that is not a number, or
                // is too large for a double, before any words are written.
                Convert.ToDouble(text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Invalid Format", "Error");
                return;
            }
            catch (OverflowException)
            {
                MessageBox.Show("The Number provided is too big.", "Error");
                txtInput.Clear();
                txtOutput.Clear();
                return;
            }

            if (text.Contains("."))
            {
                string[] temp = text.Split('.');
                // Empty sides become "0", so ".5" has a whole part of "0" and "5." has a fraction
                // of "0".
                if (temp[0] == "")
                    temp[0] = "0";
                if (temp[1] == "")
                    temp[1] = "0";
 
                // convert has already shown its own message on failure, so returning here stops
                // any further output.
                if (!convert(temp[0]))
                    return;
                txtOutput.Text += ' ' + txtMiddle.Text;

                double hold = 0;

                try
                {
                    // The fraction is read as an Int16, so more than 32767 overflows. Leading
                    // zeros are lost: "05" reads as 5.
                    hold = Convert.ToInt16(temp[1]);
                }
                catch (OverflowException)
                {
                    MessageBox.Show("Your number is way too precise, trim it down.", "Error");
                    txtInput.Clear();
                    txtOutput.Clear();
                    return;
                }

                // The exponent reduces to temp[1].Length - 2, so the fraction is scaled to two
                // places. "5" becomes 5 × 10 = 50, and "125" becomes 125 / 10 = 12.5.
                if (temp[1].Length != 2)
                    hold /= Math.Pow(10, hold.ToString().Length - 2 - (hold.ToString().Length - temp[1].Length));
                txtOutput.Text += ' ' + hold.ToString();
            }
            else
            {
                if (!convert(text))
                    return;
            }

            // Wraps the result in the start and end texts. When both are set, the end text is
            // added only if the input had a decimal point.
            if (txtBeg.Text == "" && txtEnd.Text == "")
                txtOutput.Text = txtOutput.Text;
            else if (txtBeg.Text == "")
                txtOutput.Text += ' ' + txtEnd.Text;
            else if (txtEnd.Text == "")
                txtOutput.Text = txtBeg.Text + ' ' + txtOutput.Text;           
            else
            {
                if (!text.Contains("."))
                    txtOutput.Text = txtBeg.Text + ' ' + txtOutput.Text;
                else
                    txtOutput.Text = txtBeg.Text + ' ' + txtOutput.Text + ' ' + txtEnd.Text;
            }

            // Clipboard.SetText throws on an empty string, so an empty result is not copied.
            if (txtOutput.Text.Length != 0)
                Clipboard.SetText(txtOutput.Text, TextDataFormat.UnicodeText);
        }

        /// <summary>
        /// Parses the whole part and appends its words. It returns false after showing an error, so
        /// the caller stops. A format error clears only the input box, while an overflow also
        /// clears the output. length is the digit count of what remains, and it selects which group
        /// block runs next.
        /// </summary>
        private bool convert(string text)
        {
            uint number = 0;

            try
            {
                number = Convert.ToUInt32(text);
            }
            catch (FormatException)
            {
                MessageBox.Show("Invalid Format", "Error");
                txtInput.Clear();
                return false;
            }
            catch (OverflowException)
            {
                MessageBox.Show("The Number provided is too big.", "Error");
                txtInput.Clear();
                txtOutput.Clear();
                return false;
            }

            //Billions Place
            int length = number.ToString().Length;

            if (length >= 10)
            {
                // A uint is at most 4294967295, so number2 here is 1 to 4 and only the last branch
                // adds words. The remainder's length is recounted, so empty groups below are
                // skipped: 1000000005 leaves 5, which has length 1.
                uint number2 = number / 1000000000;
                number -= number2 * 1000000000;
                length = number.ToString().Length;
                if (number2 / 100 != 0)
                {
                    Ones(number2 / 100);
                    txtOutput.Text += "Hundred ";
                }

                if (number2 / 10 != 0)
                    convertTens(number2);
                if (number2 != 0)
                {
                    Ones(number2);
                    txtOutput.Text += "Billion ";
                }
            }

            //Millions Place
            if (length < 10 && length > 6)
            {
                // number2 is 1 to 999. For 123456789 it is 123, giving "One Hundred Twenty Three
                // Million ". The remainder 456789 then falls into the thousands block.
                uint number2 = number / 1000000;
                number -= number2 * 1000000;
                length = number.ToString().Length;
                if (number2 / 100 != 0)
                {
                    Ones(number2 / 100);
                    txtOutput.Text += "Hundred ";
                }

                if (number2 % 100 != 0)
                    convertTens(number2 % 100);

                txtOutput.Text += "Million ";
            }

            //Thousands Place
            if (length <= 6 && length > 3)
            {
                // Same spelling as the millions block for the thousands group. For 1000 the
                // remainder is 0, so only "One Thousand " is written.
                uint number2 = number / 1000;
                number -= number2 * 1000;
                length = number.ToString().Length;
                if (number2 / 100 != 0)
                {
                    Ones(number2 / 100);
                    txtOutput.Text += "Hundred ";
                }

                if (number2 % 100 != 0)
                    convertTens(number2 % 100);

                txtOutput.Text += "Thousand ";
            }

            //Hundreds place
            if (length == 3)
            {
                // temp is the hundreds digit, 1 to 9, which convertTens hands to Ones. Recounting
                // the length of 305 after this step leaves 5, with length 1.
                uint temp = (number / 100);
                if (temp != 0)
                {
                    convertTens(temp);
                    txtOutput.Text += "Hundred ";
                }
                number -= temp * 100;
                length = number.ToString().Length;
            }

            //Tens and Ones

            if (length < 3)
            {
                // A zero remainder adds nothing, so 2000 does not end in "Zero". The text == "0"
                // case lets a plain 0 still come out as "Zero".
                if (number != 0 || text == "0")
                {
                    convertTens(number);
                    number = 0;
                }
            }
            return true;
        }

        /// <summary>
        /// These keys reach the form first because KeyPreview is on. Enter runs the same conversion
        /// as the button. Escape clears both boxes, and F1 shows an about box.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnConvert_Click(sender, e);

            if (e.KeyCode == Keys.Escape)
            {
                txtOutput.Clear();
                txtInput.Clear();
            }

            if (e.KeyCode == Keys.F1)
            {
                MessageBox.Show("Converter created by Jane Doe.\nVersion 1.0", "About.");
            }

        }

        /// <summary>
        /// CheckedChanged fires both when a button is checked and when it is unchecked, so each
        /// preset acts only on becoming checked.
        /// </summary>
        private void rbUSD_CheckedChanged(object sender, EventArgs e)
        {
            if (rbUSD.Checked)
            {
                txtBeg.Text = "USD";
                txtMiddle.Text = "&";
                txtEnd.Text = "Cents";
            }
        }

        private void rbEmpty_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEmpty.Checked)
            {
                // Start and end are cleared, but the middle keeps "&", so decimal inputs still get
                // a separator.
                txtBeg.Text = "";
                txtMiddle.Text = "&";
                txtEnd.Text = "";
            }
        }

        /// <summary>
        /// Only Other lets the user edit the three texts. The else branch runs when another button
        /// takes the check, and it locks the boxes again while keeping whatever text was typed.
        /// </summary>
        private void rbOther_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOther.Checked)
            {
                txtBeg.TabStop = true;
                txtBeg.Enabled = true;
                txtBeg.ReadOnly = false;
                txtMiddle.TabStop = true;
                txtMiddle.Enabled = true;
                txtMiddle.ReadOnly = false;
                txtEnd.TabStop = true;
                txtEnd.Enabled = true;
                txtEnd.ReadOnly = false;
            }
            else
            {
                txtBeg.TabStop = false;
                txtBeg.Enabled = false;
                txtBeg.ReadOnly = true;
                txtMiddle.TabStop = false;
                txtMiddle.Enabled = false;
                txtMiddle.ReadOnly = true;
                txtEnd.TabStop = false;
                txtEnd.Enabled = false;
                txtEnd.ReadOnly = true;
            }            
        }       
    }
}
