/*
 * A single-line numeric entry box that tidies its text into a fixed-decimal number.
 * SetDecimalPoint builds a zero-pattern format string and stores it in shared state.
 * ValidateDecimal reads that pattern to reformat the text whenever focus leaves the box or
 * validation fires. KeyPress filters typed characters before they reach the text, and focus events
 * colour the box to show when it is being edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CysaRen
{
    public partial class NumCtrl : UserControl
    {
        /// <summary>
        /// Holds one "0" per required decimal digit. It starts as "00", the same pattern the
        /// constructor's SetDecimalPoint(2, ...) call rebuilds.
        /// </summary>
        private String format = "00";

        private int DecNum { get; set; }

        /// <summary>
        /// When false, neither Leave nor Validated reformats the text, so callers can turn off
        /// automatic formatting.
        /// </summary>
        public bool IsValidateFired { get; set; }

        private long MaxValue { get; set; }

        public long MinValue { get; set; }

        public NumCtrl()
        {
            InitializeComponent();
            SetDecimalPoint(2, 999999999);
            IsValidateFired = true;
        }

        /// <summary>
        /// Prepends one "0" per digit. For example, 3 gives "000", and ValidateDecimal then formats
        /// with "0.000". A negative count falls back to two digits, while 0 leaves the pattern
        /// empty so values are shown as whole numbers.
        /// </summary>
        public void SetDecimalPoint(Int32 DigitsAfterDecimal, long Max)
        {
            if (DigitsAfterDecimal >= 0)
            {
                DecNum = DigitsAfterDecimal;
                format = "";
                for (int i = 1; i <= DigitsAfterDecimal; i++)
                {
                    format = "0" + format;
                }

            }
            else
            {
                DecNum = 2;
                format = "00";
            }
            MaxValue = Max;
        }

        private void textBox1_Validated(object sender, EventArgs e)
        {
            if (IsValidateFired == true)
            {
                ValidateDecimal();
            }
        }

        /// <summary>
        /// Runs the same formatting as Validated, then clears the cyan edit highlight that Enter
        /// set.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            if (IsValidateFired == true)
            {
                ValidateDecimal();
            }
            textBox1.BackColor = Color.White;

        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = e.KeyChar;
            // Lets through digits (48–57), backspace (8), '.' (46), '-' (45), Ctrl+V (22) and
            // Ctrl+C (3). Any other key is marked handled, so it never reaches the text.
            if ((i < 48 || i > 57) && i != 8 && i != 46 && i != 45 && e.KeyChar != '.' && i != 22 && i != 3)
            {
                i = 0;
            }
            // A second decimal point is rejected so the text keeps at most one '.'.
            if (i == 46 && textBox1.Text.Contains("."))
            {
                i = 0;
            }
            if (i == 0)
            {
                e.Handled = true;
            }
        }

        public void ValidateDecimal()
        {
            if (textBox1.Text.Trim() == "" || textBox1.Text.Trim() == "-")
            {
                textBox1.Text = "0";
            }

            textBox1.Text = textBox1.Text.Replace(",", "");
            if (format.Trim() != string.Empty)
            {
                // With format "00", a typed "2.567" becomes "2.57" and "5" becomes "5.00".
                textBox1.Text = String.Format("{0:0." + format + "}", Convert.ToDouble(textBox1.Text.Trim()));
            }
            else
            {
                textBox1.Text = String.Format("{0:0}", Convert.ToDouble(textBox1.Text.Trim()));
            }
            textBox1.Text = textBox1.Text.Replace(",", "");

            
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void NumCtrl_Load(object sender, EventArgs e)
        {
            textBox1.Width = textBox1.Width;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = System.Drawing.Color.Cyan;
        }
    }
}
