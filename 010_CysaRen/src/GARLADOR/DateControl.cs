/*
 * A three-box month/day/year entry control that turns its text into a DateTime and back. When the
 * control loads, it attaches a CysaRen.NumericTextBox key handler to every box and a Leave handler
 * that calls CysaRen.Validation.DateValidation once all three boxes hold text. Callers fill the
 * boxes with DisplayDate, GetCurrentDate or BlankDate, and read them back through ReturnDateValue
 * or ReturnNullableDateValue. Both reads also store their result in a backing property.
 */
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class DateControl : UserControl
    {
        CysaRen.NumericTextBox objNumericTextBox = new CysaRen.NumericTextBox();

        CysaRen.Validation objValidation = new CysaRen.Validation();

        public DateControl()
        {
            InitializeComponent();

        }

        private DateTime? _NullDateValue;

        /// <summary>
        /// Last date parsed by ReturnNullableDateValue. It is only updated when all three boxes are
        /// filled.
        /// </summary>
        public DateTime? NullDateValue
        {
            get { return _NullDateValue; }
            set { _NullDateValue = value; }
        }

        private DateTime _DateValue;
        /// <summary>
        /// Last date parsed by ReturnDateValue. It stays default(DateTime) until a successful
        /// parse.
        /// </summary>
        public DateTime DateValue
        {
            get { return _DateValue; }
            set { _DateValue = value; }
        }

        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Key and Leave handlers are attached here rather than in the designer code, so filtering
        /// and validation only begin once the control has loaded.
        /// </summary>
        private void DateControl_Load(object sender, EventArgs e)
        {
            DefaultSettings();
            txtMonth.KeyPress += objNumericTextBox.OnKeyPress;
            txtDate.KeyPress += objNumericTextBox.OnKeyPress;
            txtYear.KeyPress += objNumericTextBox.OnKeyPress;

            txtMonth.Leave += new EventHandler(txtMonth_Validate);
            txtDate.Leave += new EventHandler(txtDate_Validate);
            txtYear.Leave += new EventHandler(txtYear_Validate);
        }

        public void ReadOnlyVal(Boolean val)
        {
            this.txtDate.ReadOnly = val;
            this.txtMonth.ReadOnly = val;
            this.txtYear.ReadOnly = val;
        }

        /// <summary>
        /// Returns null when any box is blank. Otherwise it joins the boxes as month-day-year, so
        /// month 3 and day 7 give "3-7-" followed by the year, and parses the result with
        /// Convert.ToDateTime. That call uses the current culture's date order and throws on text
        /// it cannot read.
        /// </summary>
        public DateTime? ReturnNullableDateValue()
        {
            if (!string.IsNullOrEmpty(txtMonth.Text.Trim()) & !string.IsNullOrEmpty(txtDate.Text.Trim()) & !string.IsNullOrEmpty(txtYear.Text.Trim()))
            {
                string a = txtMonth.Text.Trim();
                string b = txtDate.Text.ToString();
                string c = txtYear.Text.ToString();
                string vdtdate;
                vdtdate = a + "-" + b + "-" + c;
                NullDateValue = Convert.ToDateTime(vdtdate);
            }
            else
            {
                return null;
            }
            return NullDateValue;
        }

        /// <summary>
        /// Unlike the nullable variant, a blank box does not clear anything: the previously stored
        /// DateValue is returned unchanged.
        /// </summary>
        public DateTime ReturnDateValue()
        {
            if (!string.IsNullOrEmpty(txtMonth.Text.Trim()) & !string.IsNullOrEmpty(txtDate.Text.Trim()) & !string.IsNullOrEmpty(txtYear.Text.Trim()))
            {
                string a = txtMonth.Text.Trim();
                string b = txtDate.Text.ToString();
                string c = txtYear.Text.ToString();
                string vdtdate;
                vdtdate = a + "-" + b + "-" + c;
                DateValue = Convert.ToDateTime(vdtdate);
            }
            return DateValue;
        }

        /// <summary>
        /// Writes the parts without zero padding, so a day of 7 shows as "7", not "07".
        /// </summary>
        public void DisplayDate(DateTime DisplayDate)
        {
            txtMonth.Text = DisplayDate.Month.ToString();
            txtDate.Text = DisplayDate.Day.ToString();
            txtYear.Text = DisplayDate.Year.ToString();
        }

        /// <summary>
        /// The date comes from GlobalData.GlobalVariables.CurrentDate, not from the system clock.
        /// </summary>
        public void GetCurrentDate()
        {
            DateTime CurrentDate = GlobalData.GlobalVariables.CurrentDate;
            txtMonth.Text = CurrentDate.Month.ToString();
            txtDate.Text = CurrentDate.Day.ToString();
            txtYear.Text = CurrentDate.Year.ToString();
        }

        /// <summary>
        /// Validation waits until all three boxes are filled, so leaving a half-entered date raises
        /// nothing.
        /// </summary>
        private void txtMonth_Validate(object sender, EventArgs e)
        {
            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
        }

        private void txtDate_Validate(object sender, EventArgs e)
        {
            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
        }

        private void txtYear_Validate(object sender, EventArgs e)
        {
            if (txtDate.Text.Trim() != "" & txtDate.Text != null & txtMonth.Text.Trim() != "" & txtMonth.Text != null & txtYear.Text.Trim() != "" & txtYear.Text != null)
                objValidation.DateValidation(txtDate, txtMonth, txtYear);
        }

        public void BlankDate()
        {
            this.txtMonth.Text ="";
            this.txtDate.Text = "";
            this.txtYear.Text = "";
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the Leave handlers, this check runs even when boxes are blank and hands back
        /// DateValidation's Boolean result.
        /// </summary>
        public Boolean ValidateDateControl()
        {
            return objValidation.DateValidation(txtDate, txtMonth, txtYear);      
        }
        
    }
}
