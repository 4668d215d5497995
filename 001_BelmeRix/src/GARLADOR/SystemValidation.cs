/*
 * Wraps MessageBox.Show using the shared caption from GlobalData.GlobalVariables.PharmacyName and
 * uppercases the message text before display. Most helpers collapse the dialog's answer into two
 * values, so callers can compare against a single expected result. MsgBoxDelete instead hands back
 * the raw three-way result. The static instance v lets callers use the helpers without
 * constructing one.
 */
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    public class SystemValidation
    {

        /// <summary>
        /// Only an OK button is shown, and any result other than OK is reported as No.
        /// </summary>
        public DialogResult MsgBox(String msg)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                return DialogResult.OK;
            else
                return DialogResult.No;
            
        }

        /// <summary>
        /// Any answer other than OK comes back as Cancel.
        /// </summary>
        public DialogResult MsgBoxWarningOKCancel(String msg)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                return DialogResult.OK;
            else
                return DialogResult.Cancel;
        }
        /// <summary>
        /// Uses the given header, also uppercased, as the caption in place of the shared one. It
        /// shows the Asterisk icon rather than Exclamation.
        /// </summary>
        public DialogResult MsgBoxWarningOKCancel(String msg, String Header)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, Header.ToUpper(), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                return DialogResult.OK;
            else
                return DialogResult.Cancel;

        }
        public DialogResult MsgBoxWarningYesNo(String msg)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                return DialogResult.Yes;
            else
                return DialogResult.No;
        }

        /// <summary>
        /// Same as the one-argument form, but the caller chooses which button has focus first.
        /// </summary>
        public DialogResult MsgBoxWarningYesNo(String msg, MessageBoxDefaultButton btn)
        {
            msg = msg.ToUpper();
            if (MessageBox.Show(msg, GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, btn) == System.Windows.Forms.DialogResult.Yes)
                return DialogResult.Yes;
            else
                return DialogResult.No;
        }

        /// <summary>
        /// The user's choice is discarded, so this dialog only informs.
        /// </summary>
        public void MsgBoxWarningYesNoCancel(String msg)
        {
            msg = msg.ToUpper();
            MessageBox.Show(msg, GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// The message text is not uppercased here. Yes, No or Cancel is returned unchanged so the
        /// caller can tell them apart.
        /// </summary>
        public DialogResult MsgBoxDelete()
        {
            DialogResult dlgRes;
            return dlgRes = MessageBox.Show("Do you want to delete the record?", GlobalData.GlobalVariables.PharmacyName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
             
        }
        
        /// <summary>
        /// A shared instance, created once when the class is first used.
        /// </summary>
        public static SystemValidation v = new SystemValidation();
    }
}
