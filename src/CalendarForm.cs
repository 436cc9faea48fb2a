/*
 * A month calendar that edits a DateTimePicker. The caller sets DateControl, which copies the
 * picker's range and value, and may set DataListDays to bold some days. Picking a date writes it
 * back to the picker and closes the form.
 */
using System;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// データのある日に色付けしたカレンダー
    /// <para>日付を選ぶと日付コントロールに設定して閉じる</para>
    /// </summary>
    public partial class CalendarForm : Form
    {
        #region メンバ

        private DateTimePicker _dateControl;

        #endregion メンバ

        public CalendarForm()
        {
            InitializeComponent();
        }

        #region プロパティ

        /// <summary>
        /// 選んだ日付を受け取る日付コントロール
        /// </summary>
        public DateTimePicker DateControl
        {
            get { return _dateControl; }
            set
            {
                _dateControl = value;
                // The range is copied before SetDate so the picker's value always lies inside it;
                // a null value throws here.
                monthCalendar1.MinDate = value.MinDate;
                monthCalendar1.MaxDate = value.MaxDate;
                monthCalendar1.SetDate(value.Value);
            }
        }

        /// <summary>
        /// データのある日 (太字で表示する)
        /// </summary>
        public DateTime[] DataListDays
        {
            get { return monthCalendar1.BoldedDates; }
            set { monthCalendar1.BoldedDates = value; }
        }

        #endregion プロパティ

        /// <summary>
        /// 選んだ日付を設定する。日付コントロールのValueChangedで呼び出し元がその日を読み込む。
        /// </summary>
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // DateControl must be set before a date is picked. The picker raises ValueChanged only
            // when the date actually differs.
            _dateControl.Value = e.Start;
            Close();
        }
    }
}
