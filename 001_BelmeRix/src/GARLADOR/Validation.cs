/*
 * Central helpers for a WinForms app: popup messages, yes/no prompts and field checks. MsgBox,
 * ErrorMsgBox and WarnMsgBox pass a message along by keywords in its text, so one message can move
 * from one to another before one popup is shown. The Yes/No helpers read the popup's result string
 * after ShowDialog returns. Most TextBox checks show a standard message box, move focus back to
 * the failing control and return false, so callers can stop a save at the first bad field. The
 * class keeps no fields, so the shared static instance at the end holds no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;
using GlobalData;
using System.Text.RegularExpressions;


namespace GARLADOR
{
    public class Validation
    {
        /// <summary>
        /// Rewrites and routes a message, then shows it. The keyword checks run in order, so an
        /// earlier rewrite changes what the later checks see. A message that contains
        /// "network-related" becomes the fixed connectivity text, which has neither "error" nor
        /// "invalid", so it reaches the OK popup. A message that mentions the SendMail method gets
        /// an "Invalid ..." prefix, so it always goes to WarnMsgBox. Only matching text with
        /// neither keyword reaches the OK popup. Every path returns DialogResult.OK.
        /// </summary>
        public DialogResult MsgBox(string msg)
        {
            if (msg.ToLower().Contains("network-related"))
            {
                msg = "No Network/Internet connectivity found ..!!" + "\r\n" + "\r\n" + "Please contact your network administrator";
            }
            if (msg.ToLower().Contains("GARLADOR.PMP.ClsGeneral.SendMail".ToLower()))
            {
                msg = "Invalid Email Setting in Rx Setting." + "\r\n" + "\r\n" + msg;
            }
            // Keyword matching is done on the lower-cased message, so "ERROR" and "Error" are
            // treated the same.
            if (msg.ToLower().Contains("error"))
            {
                return WarnMsgBox(msg);
            }
            else if (msg.ToLower().Contains("invalid"))
            {
                return WarnMsgBox(msg);
            }
            else
            {
                BelmeRix.PopUp.BelmeRixOkPopup objPop = new BelmeRix.PopUp.BelmeRixOkPopup();
                try
                {
                    // Len sorts the message into buckets of 30 characters, counted after removing
                    // line breaks. For example, 95 characters gives 95 / 30 = 3, which is the
                    // middle branch. Every branch sets the same text: a leading line break and
                    // then the upper-cased message.
                    int Len = msg.Replace("\r\n", "").Length / 30;
                    if (Len <= 2)
                    {
                        objPop.txt______Msg.Text = string.Concat("\r\n", msg.ToUpper());

                    }
                    else if (Len > 2 && Len < 4)
                    {
                        objPop.txt______Msg.Text =string.Concat("\r\n", msg.ToUpper());
                    }
                    else
                    {
                        objPop.txt______Msg.Text = string.Concat("\r\n", msg.ToUpper());
                    }
                }
                catch
                {
                    objPop.txt______Msg.Text = string.Concat("\r\n", msg.ToUpper());
                }
                // Both ClsGeneral calls receive the filled-in popup. They run after the text is
                // set, so the popup already has its message when it is passed on.
                ClsGeneral.MDIFormSetting(objPop);
                ClsGeneral.BackGroundPopup(objPop);
                return (DialogResult.OK);
            }
        }
        /// <summary>
        /// Sends messages that contain "success" to MsgBox and everything else to WarnMsgBox.
        /// MsgBox runs its own checks again. For example, "Error: success" goes to MsgBox, which
        /// finds "error" and still ends in WarnMsgBox.
        /// </summary>
        public DialogResult ErrorMsgBox(string msg)
        {
            if (msg.ToLower().Contains("network-related"))
            {
                msg = "No Network/Internet connectivity found ..!!" + "\r\n" + "\r\n" + "Please contact your network administrator";
            }
            if (msg.ToLower().Contains("success"))
            {
                return MsgBox(msg);
            }
            else
            {
                return WarnMsgBox(msg);
            }
        }
        /// <summary>
        /// Shows the error-style popup. It uses the same network rewrite and bucket logic as
        /// MsgBox, but with 40-character buckets. For example, 130 characters gives 130 / 40 = 3.
        /// As in MsgBox, every branch sets the same upper-cased text after a leading line break,
        /// and it returns DialogResult.OK.
        /// </summary>
        public DialogResult WarnMsgBox(string msg)
        {
            if (msg.ToLower().Contains("network-related"))
            {
                msg = "No Network/Internet connectivity found ..!!" + "\r\n" + "\r\n" + "Please contact your network administrator";
            }
            BelmeRix.PopUp.AdvrxErrorPopup objPop = new BelmeRix.PopUp.AdvrxErrorPopup();
            try
            {
                int Len = msg.Replace("\r\n", "").Length / 40;
                if (Len <= 2)
                {
                    objPop.txtMsg.Text = "\r\n" + msg.ToUpper();
                   
                }
                else if (Len > 2 && Len < 4)
                {
                    objPop.txtMsg.Text = "\r\n" + msg.ToUpper();
                }
                else
                {
                    objPop.txtMsg.Text = "\r\n" + msg.ToUpper();
                }
            }
            catch
            {
                objPop.txtMsg.Text = "\r\n" + msg.ToUpper();
            }
            ClsGeneral.MDIFormSetting(objPop);
            ClsGeneral.BackGroundPopup(objPop);
            return (DialogResult.OK);

        }
        /// <summary>
        /// Uses the standard MessageBox with only an OK button and the pharmacy name as caption. It
        /// maps an OK result to OK and any other result to No.
        /// </summary>
        public DialogResult WindowMsgBox(string msg)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                return DialogResult.OK;
            else return DialogResult.No;
        }
        /// <summary>
        /// Asks a yes/no question with Yes as the initial button. The popup's result string is
        /// trimmed and compared without case, so only "yes" gives DialogResult.Yes. Any other
        /// value, including a closed dialog that left some other string, gives No.
        /// </summary>
        public DialogResult MsgBoxWarningYesNo(string msg)
        {
            BelmeRix.PopUp.BelmeRixYesNoPopup objClsGen = new BelmeRix.PopUp.BelmeRixYesNoPopup();
            objClsGen.txtMsg.Text = msg.ToUpper();
            objClsGen.btnYes.Focus();
            objClsGen.btnYes.Select();
            objClsGen.ShowDialog();
            if (objClsGen.result.ToLower().Trim() == "yes")
            {
                return DialogResult.Yes;
            }
            else
            {
                return DialogResult.No;
            }
        }
        /// <summary>
        /// Same as the one-argument overload, but IsYes picks whether Yes or No gets the initial
        /// focus. Passing false makes an accidental Enter choose No.
        /// </summary>
        public DialogResult MsgBoxWarningYesNo(string msg, bool IsYes)
        {
            BelmeRix.PopUp.BelmeRixYesNoPopup objClsGen = new BelmeRix.PopUp.BelmeRixYesNoPopup();
             objClsGen.txtMsg.Text = msg.ToUpper();
            if (IsYes)
            {
                objClsGen.btnYes.Focus();
                objClsGen.btnYes.Select(); 
            }
            else
            {
                objClsGen.btnNo.Focus();
                objClsGen.btnNo.Select();
            }
            objClsGen.ShowDialog();
            if (objClsGen.result.ToLower().Trim() == "yes")
            {
                return DialogResult.Yes;
            }
            else
            {
                return DialogResult.No;
            }
        }
        /// <summary>
        /// Fixed delete prompt with Yes focused. Unlike the other prompts, its text is not
        /// upper-cased.
        /// </summary>
        public DialogResult MsgBoxDelete()
        {
            BelmeRix.PopUp.BelmeRixYesNoPopup objClsGen = new BelmeRix.PopUp.BelmeRixYesNoPopup();
            objClsGen.txtMsg.Text = "Do you want to delete the record?";
            objClsGen.btnYes.Focus();
            objClsGen.btnYes.Select();
            objClsGen.ShowDialog();
            if (objClsGen.result.ToLower().Trim() == "yes")
            {
                return DialogResult.Yes;
            }
            else
            {
                return DialogResult.No;
            }
        }
        public bool EmailValidation(TextBox ctxt)
        {
            if (ctxt.Text.Trim() != "")
            {
                // Trim(' ') removes only spaces. Tabs or newlines around the address stay in the
                // text and make the anchored pattern fail.
                Match strMatch = Regex.Match(ctxt.Text.Trim(' '), (@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,10})$"), RegexOptions.IgnoreCase);
                if (!strMatch.Success)
                {
                    MessageBox.Show("Please Enter a valid Email-Address ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ctxt.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }
        public bool EmailValidation(String ctxt)
        {
            if (ctxt.Trim() != "")
            {
                Match strMatch = Regex.Match(ctxt.Trim(' '), (@"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,3})$"), RegexOptions.IgnoreCase);
                return strMatch.Success;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Checks an identifier against a last name and a check digit. Blank input passes. The
        /// second character must equal the first character of LName, and the match is
        /// case-sensitive. Any exception, such as input shorter than nine characters, a non-digit
        /// in positions 2 to 7, or an empty LName, is caught and returns false.
        /// </summary>
        public bool CheckDEA(string DENNo, string LName)
        {

            try
            {
                int iCounter = 1;
                decimal iOddSum = 0;
                decimal iEvenSum = 0;
                int counter = 0;
                string sAfterSUm = "";
                string AfterSumLastDigit = "";
                if (DENNo.Trim() == "")
                    return true;
                else
                {
                    if (DENNo.Substring(1, 1) == LName.Substring(0, 1))
                    {
                        // Takes the six digits at indexes 2 to 7. iCounter numbers them 1 to 6.
                        // Digits 1, 3 and 5 add to iEvenSum, and digits 2, 4 and 6 add to iOddSum,
                        // which is later doubled. The counter < 7 guard always holds for six
                        // digits.
                        string number = DENNo.Substring(2, 6);
                        IEnumerable<string> digits = from digit in number select digit.ToString();
                        foreach (string digit in digits)
                        {
                            if (counter < 7)
                            {
                                if (iCounter == 2 || iCounter == 4 || iCounter == 6)
                                {
                                    iOddSum = iOddSum + Convert.ToDecimal(digit.ToString());
                                    iCounter = iCounter + 1;

                                }
                                else
                                {
                                    iEvenSum = iEvenSum + Convert.ToDecimal(digit.ToString());
                                    iCounter = iCounter + 1;
                                }
                            }
                            counter = counter + 1;

                        }
                        // The check value is iEvenSum plus twice iOddSum. Its largest value is 27
                        // + 2 * 27 = 81, so it has at most two digits, and Substring(1,1) picks
                        // the last digit. Trace for "AB1234563": 1 + 3 + 5 = 9 and 2 * (2 + 4 + 6)
                        // = 24, giving 33. The last digit is 3, which matches index 8, so the
                        // result is true.
                        sAfterSUm = (iEvenSum + (iOddSum * 2)).ToString();
                        if (Convert.ToInt32(sAfterSUm) > 9)
                            AfterSumLastDigit = sAfterSUm.Substring(1, 1);
                        else if (Convert.ToInt32(sAfterSUm) < 10)
                            AfterSumLastDigit = sAfterSUm.Substring(0, 1);
                        if (AfterSumLastDigit == DENNo.Substring(8, 1))
                            return true;
                        else return false;
                    }
                    else return false;
                }

            }
            catch
            {
                return false;
            }

        }
        /// <summary>
        /// Loads the drug row by ID and compares its on-hand count with the requested fill. The
        /// fill is allowed when the stock stays at zero or above. For example, 10 on hand and 10
        /// filled is true, and 12 filled gives -2 and false. There is no catch, so an empty result
        /// table or a null quantity raises an exception to the caller.
        /// </summary>
        public bool CheckQty(long iQtyFilled, long iDrugID)
        {
            long iQtyOnHand = 0;
            DataTable dtQtyAvailable = new DataTable();
            GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
            dtQtyAvailable = objDrug.GetID(iDrugID);
            iQtyOnHand = Convert.ToInt64(dtQtyAvailable.Rows[0]["Current_Qty_on_Hand"]);
            if ((iQtyOnHand - iQtyFilled) < 0)
                return false;
            else return true;
        }
        /// <summary>
        /// Same check, but it also returns the on-hand count through iQtyAvailable whether or not
        /// the fill fits, so callers can report the shortfall.
        /// </summary>
        public bool CheckQty(long iQtyFilled, long iDrugID, out long iQtyAvailable)
        {
            long iQtyOnHand = 0;
            DataTable dtQtyAvailable = new DataTable();
            GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
            dtQtyAvailable = objDrug.GetID(iDrugID);
            iQtyOnHand = Convert.ToInt64(dtQtyAvailable.Rows[0]["Current_Qty_on_Hand"]);
            iQtyAvailable = iQtyOnHand;
            if ((iQtyOnHand - iQtyFilled) < 0)
                return false;
            else return true;
        }
        /// <summary>
        /// Only checks that the trimmed text has exactly 14 characters. It does not check that they
        /// are digits.
        /// </summary>
        public bool CreditcardValidation(TextBox ctxt)
        {
            if (ctxt.Text.Trim().Length != 14)
            {
                MessageBox.Show("Creditcard No. Digits Should be equal to 14 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// Accepts any trimmed text with at least 16 characters and puts no upper limit on length.
        /// </summary>
        public bool CardValidation(TextBox ctxt)
        {
            if (ctxt.Text.Trim().Length < 16)
            {
                MessageBox.Show("Invalid Card No..!! ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// Needs the trimmed Text to be exactly 12 characters. A MaskedTextBox's Text depends on
        /// its TextMaskFormat, so mask literals may count toward the 12.
        /// </summary>
        public bool PhoneValidation(MaskedTextBox ctxt)
        {
            if (ctxt.Text.Trim().Length != 12)
            {
                MessageBox.Show("Length Should be equal to 10 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Gregorian rule: a year divisible by 400 is a leap year, and otherwise a year divisible
        /// by 4 but not by 100 is. For example, 2000 and 2024 are leap years, and 1900 is not.
        /// Non-numeric text throws a FormatException.
        /// </summary>
        public bool isLeapYear(TextBox ctxtYear)
        {
            int iYear = Convert.ToInt32(ctxtYear.Text);
            if ((iYear % 400 == 0) || ((iYear % 100 != 0) && (iYear % 4 == 0)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool DateValidation(TextBox ctxtDate, TextBox ctxtMonth, TextBox ctxtYear)
        {
            // The three conversions run before the length check, so non-numeric input throws
            // instead of showing the "valid date" message.
            int iDate = Convert.ToInt32(ctxtDate.Text);
            int iMonth = Convert.ToInt32(ctxtMonth.Text);
            int iYear = Convert.ToInt32(ctxtYear.Text);
            // The day and month need at most two characters and the year exactly four. Unlike the
            // other checks, this method never moves focus to a box.
            if (ctxtDate.Text.Trim().Length <= 2 && ctxtMonth.Text.Trim().Length <= 2 && ctxtYear.Text.Trim().Length == 4)
            {
                switch (iMonth)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        {
                            if (iDate <= 31 & iDate > 0)
                                return true;
                            else
                            {
                                MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        {
                            if (iDate <= 30 & iDate > 0)
                                return true;
                            else
                            {
                                MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    // February's limit depends on the year. For example, 29/2/2023 is not a leap
                    // year, so 29 > 28 fails and a message is shown. 29/2/2024 passes.
                    case 2:
                        {
                            if (isLeapYear(ctxtYear))
                            {
                                if (iDate <= 29 & iDate > 0)
                                    return true;
                                else
                                {
                                    MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return false;
                                }
                            }
                            else if (iDate <= 28 & iDate > 0)
                            {
                                return true;
                            }
                            else
                            {
                                MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    // Month 0, negative months and months above 12 all land here.
                    default:
                        {
                            MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                }
            }
            else
            {
                MessageBox.Show("Enter the Valid Date", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }
        public bool PharmacyNoValidation(TextBox ctxt)
        {
            // Accepts a trimmed length from 10 to 15, with both ends included. The | operator
            // evaluates both sides, which has no effect here because neither side changes
            // anything.
            if (ctxt.Text.Trim().Length < 10 | ctxt.Text.Trim().Length > 15)
            {
                MessageBox.Show("Length Should be between 10 to 15 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool ProcessorCodeValidation(TextBox ctxt)
        {
            // Only sets an upper limit of 10, so an empty box passes.
            if (ctxt.Text.Trim().Length > 10)
            {
                MessageBox.Show("Length Should not be more then 10 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool ZipValidation(TextBox ctxt)
        {
            // Needs exactly five characters and does not check that they are digits.
            if (ctxt.Text.Trim().Length != 5)
            {
                MessageBox.Show("Length Should be equal to 5 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool PasswordValidation(TextBox ctxt)
        {
            return true;
        }
        /// <summary>
        /// Compares length only: nine trimmed characters of any kind pass.
        /// </summary>
        public bool SocialSecurityValidation(TextBox ctxt)
        {
            if (ctxt.Text.Trim().Length != 9)
            {
                MessageBox.Show("Length Should be equal to 9 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// The first pattern rejects any character other than digits and '-'. The second needs
        /// digits with at most one leading '-'. For example, "-42" passes, "1-2" passes the first
        /// but fails the second, and "" and "-" fail. The value's size is not checked, so a string
        /// longer than int can hold still returns true.
        /// </summary>
        public bool IsInteger(string strNumber)
        {
            Regex objNotWholePattern = new Regex("[^0-9-]");
            Regex objWholePattern = new Regex("^-[0-9]+$|^[0-9]+$");
            return !objNotWholePattern.IsMatch(strNumber) && objWholePattern.IsMatch(strNumber);
        }
        public bool BinValidation(TextBox ctxt)
        {
            // Needs exactly six characters after trimming.
            if (ctxt.Text.Trim().Length != 6)
            {
                MessageBox.Show("Length Should be equal to 6 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Takes any UserControl and uses its Text property, allowing up to 10 characters. An empty
        /// value passes.
        /// </summary>
        public bool PlanCodeValidation(UserControl ctxt)
        {
            if (ctxt.Text.Trim().Length > 10)
            {
                MessageBox.Show("Length Should not be more then 10 ", GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ctxt.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Shared instance so callers can use Validation.v without creating their own. The class
        /// has no fields, so sharing it carries no state.
        /// </summary>
        public static Validation v = new Validation();
    }
}
