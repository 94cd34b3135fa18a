// Stand-in for Infragistics.Win.UltraWinSchedule.UltraCalendarCombo (commercial, not to be had here):
// a date field that can be empty, built on the Windows Forms date picker.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button of the drop-down calendar, such as "today" (stand-in: kept, not shown).</summary>
    public class DateButton
    {
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Date entry: <see cref="Value"/> is null (empty) or a boxed DateTime. The picker's check box
    /// empties or fills the field; a change by code or by the user raises ValueChanged and TextChanged.
    /// </summary>
    public class UltraCalendarCombo : Control, ISupportInitialize
    {
        private const string DateFormat = "yyyy/MM/dd";
        private readonly DateTimePicker picker = new DateTimePicker();
        private Appearance appearance = new Appearance();
        private bool empty = true;
        private bool setting;

        public event EventHandler ValueChanged;

        public UltraCalendarCombo()
        {
            picker.Dock = DockStyle.Fill;
            picker.Format = DateTimePickerFormat.Custom;
            picker.ShowCheckBox = true;
            // Mono's picker raises no event when its check box is ticked, so a click or key also counts.
            picker.ValueChanged += (s, e) => Sync();
            picker.MouseUp += (s, e) => Sync();
            picker.KeyUp += (s, e) => Sync();
            Padding = new Padding(2);
            Controls.Add(picker);
            Show(null);
        }

        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();

        public int NonAutoSizeHeight { get; set; }

        public string NullDateLabel { get; set; } = "";

        /// <summary>The date, or null when the field is empty; null, "" or DBNull empty it.</summary>
        public object Value
        {
            get { return empty ? null : (object)picker.Value.Date; }
            set { SetValue(value is DateTime ? value : null); }
        }

        /// <summary>The date as shown, or NullDateLabel when empty.</summary>
        public override string Text
        {
            get { return empty ? NullDateLabel : picker.Value.ToString(DateFormat); }
        }

        /// <summary>Colours the field; the editors mark errors with BackColor.</summary>
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value ?? new Appearance();
                BackColor = appearance.BackColor.IsEmpty ? DefaultBackColor : appearance.BackColor;
                picker.BackColor = BackColor;
            }
        }

        private void Sync()
        {
            if (!setting) SetValue(picker.Checked ? (object)picker.Value.Date : null);
        }

        private void SetValue(object value)
        {
            bool wasEmpty = empty;
            DateTime old = picker.Value.Date;
            Show(value);
            if (wasEmpty != empty || (!empty && old != picker.Value.Date))
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
                OnTextChanged(EventArgs.Empty);
            }
        }

        private void Show(object value)
        {
            setting = true;
            empty = value == null;
            if (!empty) picker.Value = (DateTime)value;
            picker.Checked = !empty;
            picker.CustomFormat = empty ? " " : DateFormat;
            setting = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
