using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// The program's message box: the message in a read-only box and an OK button.
    /// GARLADOR.Validation fills txt______Msg and shows it through ClsGeneral.BackGroundPopup.
    /// </summary>
    public class BelmeRixOkPopup : Form
    {
        public TextBox txt______Msg = new TextBox();
        public Button btnOK = new Button();

        public BelmeRixOkPopup()
        {
            MessagePopup.Layout(this, txt______Msg, Color.Black, btnOK, "&OK");
            btnOK.DialogResult = DialogResult.OK;
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }

    /// <summary>The warning and error message box: as BelmeRixOkPopup, the message in red.</summary>
    public class AdvrxErrorPopup : Form
    {
        public TextBox txtMsg = new TextBox();
        public Button btnOK = new Button();

        public AdvrxErrorPopup()
        {
            MessagePopup.Layout(this, txtMsg, Color.DarkRed, btnOK, "&OK");
            btnOK.DialogResult = DialogResult.OK;
            AcceptButton = btnOK;
            CancelButton = btnOK;
        }
    }

    /// <summary>
    /// The Yes/No question box. result is "yes" or "no" after it closes ("no" when closed with
    /// Escape or the window's close).
    /// </summary>
    public class BelmeRixYesNoPopup : Form
    {
        public TextBox txtMsg = new TextBox();
        public Button btnYes = new Button();
        public Button btnNo = new Button();
        public string result = "no";

        public BelmeRixYesNoPopup()
        {
            MessagePopup.Layout(this, txtMsg, Color.Black, btnNo, "&No");
            btnYes.Text = "&Yes";
            btnYes.Size = btnNo.Size;
            btnYes.Location = new Point(btnNo.Left - btnNo.Width - 10, btnNo.Top);
            Controls.Add(btnYes);
            btnYes.TabIndex = 0;
            btnNo.TabIndex = 1;
            btnYes.Click += (s, e) => { result = "yes"; DialogResult = DialogResult.Yes; };
            btnNo.Click += (s, e) => { result = "no"; DialogResult = DialogResult.No; };
            CancelButton = btnNo;
        }
    }

    static class MessagePopup
    {
        /// <summary>The popups' plain layout: the message box above, the button at the bottom right.</summary>
        public static void Layout(Form form, TextBox message, Color color, Button button, string buttonText)
        {
            form.Text = GlobalData.GlobalVariables.PharmacyName;
            form.ClientSize = new Size(420, 170);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            message.Multiline = true;
            message.ReadOnly = true;
            message.TabStop = false;
            message.BorderStyle = BorderStyle.None;
            message.ForeColor = color;
            message.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            message.TextAlign = HorizontalAlignment.Center;
            message.ScrollBars = ScrollBars.Vertical;
            message.Bounds = new Rectangle(12, 12, 396, 110);
            button.Text = buttonText;
            button.Bounds = new Rectangle(323, 132, 85, 28);
            form.Controls.Add(message);
            form.Controls.Add(button);
        }
    }
}
