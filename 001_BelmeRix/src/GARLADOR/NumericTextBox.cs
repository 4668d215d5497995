/*
 * Filters keystrokes for a WinForms text box and checks whether a string is a plain integer.
 * OnKeyPress is meant to be attached to a control's KeyPress event. It reads the current culture's
 * separators on every keystroke, so a culture change takes effect at once. The AllowSpace setting
 * is the only state it consults.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GARLADOR
{
    public class NumericTextBox
    {

        /// <summary>
        /// Off by default. OnKeyPress reads it through AllowSpace to decide whether a space gets
        /// through.
        /// </summary>
        private bool allowSpace = false;  

        public void OnKeyPress(Object sender, KeyPressEventArgs e)
        { 
            NumberFormatInfo numberFormatInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat; 
            String decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            String keyInput = e.KeyChar.ToString();

            // Digits fall through without setting Handled, so they reach the control.
            if (Char.IsDigit(e.KeyChar))
            {
                //allowed to go ahead in function
            }
            else 
            {
                // These are compared as strings, so a separator longer than one character never
                // matches a single keystroke.
                if ((keyInput.Equals(decimalSeparator)) || (keyInput.Equals(groupSeparator)) || (keyInput.Equals(negativeSign)))
                {                   
                    return;//allowed -,. etc...
                }

                if (e.KeyChar == '\b')
                {
                    return;//allowed backspace etc...
                }
                if (AllowSpace && e.KeyChar == ' ') { return; }//allowed space

                // The ranges 0x41–0x5A and 0x61–0x7A are ASCII A–Z and a–z, so letters pass. Any
                // other key, such as punctuation or a control key other than backspace, is
                // suppressed.
                if ((e.KeyChar > 0x40 && e.KeyChar < 0x5b) || (e.KeyChar > 0x60 && e.KeyChar < 0x7b))  // allow alphabetic keys
                    return;
                else
                {
                    e.Handled = true; //cancels the event if the user input is not allowed.
                }
            }           
        }  

        public bool IsInteger(String strNumber)
        {
            Regex objNotIntPattern = new Regex("[^0-9-]");  
            // The first pattern rejects any character besides digits and minus. The second
            // requires digits with at most one leading minus, so "-12" passes while "1-2" and ""
            // fail. A null argument makes IsMatch throw.
            Regex objIntPattern = new Regex("^-[0-9]+$|^[0-9]+$");
            return !objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber);
        } 

        public bool AllowSpace
        {           
            get { return allowSpace; }
            set { allowSpace = value; }
        }

        /// <summary>
        /// Opens the file, creating it if absent, and returns false on every path whatever the file
        /// holds.
        /// </summary>
        public bool ValidateLicence()
        {
            
            string cid = Com.Generate();
            string strLocalLisencePath = @"C:\license.txt";
            System.IO.FileStream fs = new System.IO.FileStream(strLocalLisencePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            if (fs.Length == 0)
            {
                QueryStringCls q = new QueryStringCls();
                string res=string.Empty;
                if (cid == q.DecryptData(res))
                {
                }
                else
                {
                }
            }
            else
            {  
            }
            return false;
        }
    }
}
