using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A combo box whose list has a check box a line: the items stay in Items, the drop-down shows
    /// them checkable, and the box shows the checked ones joined by ValueSeparator.
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox list = new CheckedListBox();
        private readonly ToolStripDropDown drop = new ToolStripDropDown();
        private string checkedText = "";

        public event ItemCheckEventHandler ItemCheck;

        public string ValueSeparator { get; set; } = ", ";

        public int DropWidth { get; set; }

        public CheckedComboBox()
        {
            list.BorderStyle = BorderStyle.None;
            list.FormattingEnabled = true;
            list.Format += (s, e) => e.Value = GetItemText(e.ListItem);
            list.ItemCheck += List_ItemCheck;
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            drop.Padding = Padding.Empty;
            drop.Items.Add(host);
        }

        public bool CheckOnClick
        {
            get { return list.CheckOnClick; }
            set { list.CheckOnClick = value; }
        }

        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get
            {
                Sync();
                return list.CheckedItems;
            }
        }

        public bool GetItemChecked(int index)
        {
            Sync();
            return list.GetItemChecked(index);
        }

        public void SetItemChecked(int index, bool value)
        {
            Sync();
            list.SetItemChecked(index, value);
        }

        /// <summary>
        /// The checked items' texts in list order, joined by ValueSeparator.
        /// </summary>
        public string GetCheckedText()
        {
            return checkedText;
        }

        /// <summary>
        /// Brings the check list in line with Items (also when they come from a DataSource),
        /// keeping the check marks of the items that stay.
        /// </summary>
        private void Sync()
        {
            bool same = list.Items.Count == Items.Count;
            for (int i = 0; same && i < Items.Count; i++)
            {
                same = ReferenceEquals(list.Items[i], Items[i]);
            }
            if (same)
            {
                return;
            }
            HashSet<object> wasChecked = new HashSet<object>();
            foreach (object o in list.CheckedItems)
            {
                wasChecked.Add(o);
            }
            list.ItemCheck -= List_ItemCheck;
            list.Items.Clear();
            foreach (object o in Items)
            {
                list.Items.Add(o, wasChecked.Contains(o));
            }
            list.ItemCheck += List_ItemCheck;
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            List<string> texts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                bool on = i == e.Index ? e.NewValue == CheckState.Checked : list.GetItemChecked(i);
                if (on)
                {
                    texts.Add(GetItemText(list.Items[i]));
                }
            }
            checkedText = string.Join(ValueSeparator, texts);
            ItemCheck?.Invoke(this, e);
            if (DropDownStyle != ComboBoxStyle.DropDownList)
            {
                Text = checkedText;
            }
            Invalidate();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            Sync();
            int rows = Math.Max(1, Math.Min(Items.Count, MaxDropDownItems));
            list.Size = new Size(DropWidth > 0 ? DropWidth : Width, rows * list.ItemHeight + 4);
            BeginInvoke((Action)(() =>
            {
                DroppedDown = false;
                drop.Show(this, 0, Height);
                list.Focus();
            }));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = e.Index < 0 ? checkedText : GetItemText(Items[e.Index]);
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// An entry of a CheckedComboBox: the text shown and the id it stands for.
    /// </summary>
    public class CCBoxItem
    {
        public string Name { get; set; }
        public int Value { get; set; }

        public CCBoxItem(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// A state entry of a CheckedComboBox: "CODE - Description" shown, the state code as Value.
    /// </summary>
    public class CCBoxItemState
    {
        public string State { get; set; }
        public string Code { get; set; }

        public CCBoxItemState(string state, string code)
        {
            State = state;
            Code = code;
        }

        public string Value
        {
            get { return Code; }
        }

        public override string ToString()
        {
            return State;
        }
    }
}
