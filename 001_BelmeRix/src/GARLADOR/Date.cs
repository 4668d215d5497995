using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The date picker the screens place: a DateTimePicker (Value, Format, CustomFormat,
    /// ValueChanged, Checked) whose Direction ("right" or "center") sets the side the calendar
    /// drops to.
    /// </summary>
    public class Date : DateTimePicker
    {
        private string direction = "";

        public string Direction
        {
            get { return direction; }
            set
            {
                direction = value ?? "";
                DropDownAlign = direction.ToLower() == "right" ? LeftRightAlignment.Right : LeftRightAlignment.Left;
            }
        }
    }
}
