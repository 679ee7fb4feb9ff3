/*
 * Extends the Windows Forms date picker so that the date Konstanten.MYNULLDATE stands for an empty
 * value. Setting that date saves the current format and shows a blank custom format. Setting any
 * other date restores the saved format and then stores the date. Pressing Delete clears the value
 * the same way.
 */
using System;
using System.Windows.Forms;

namespace UIComponent
{
    public class DateTimePicker : System.Windows.Forms.DateTimePicker
    {
        /// <summary>
        /// Format restored when leaving the empty state; it starts as Long.
        /// </summary>
        private DateTimePickerFormat oldFormat = DateTimePickerFormat.Long;
        private string oldCustomFormat;
        /// <summary>
        /// True while the control shows the empty state; base.Value then still holds the last real
        /// date.
        /// </summary>
        private Boolean bIsNull;

        /// <summary>
        /// When AllowNull is false, the sentinel date is passed to base.Value like any other date.
        /// </summary>
        public Boolean AllowNull;
        public Boolean AllowClipBoard;

        public DateTimePicker()
        {
            AllowNull = true;
            AllowClipBoard = true;
        }

        public new DateTime Value
        {
            get
            {
                // While empty, the getter returns the sentinel rather than the date held by the
                // base control.
                if (bIsNull)
                    return Miteza.Konstanten.MYNULLDATE;
                else
                    return base.Value;
            }
            set
            {
                if (AllowNull && (value == Miteza.Konstanten.MYNULLDATE))
                {
                    // The format is saved only on the first switch to empty. A second empty
                    // assignment would otherwise save the blank custom format and lose the real
                    // one.
                    if (!bIsNull)
                    {
                        oldFormat = Format;
                        oldCustomFormat = CustomFormat;
                        bIsNull = true;
                    }
                    // A custom format of a single space makes the control show no date text.
                    Format = DateTimePickerFormat.Custom;
                    CustomFormat = " ";
                }
                else
                {
                    if (bIsNull)
                    {
                        Format = oldFormat;
                        CustomFormat = oldCustomFormat;
                        bIsNull = false;
                    }
                    // The date is stored after the format is restored, so it is shown in the
                    // restored format.
                    base.Value = value;
                }
            }
        }

		protected override void OnKeyDown( KeyEventArgs e )
		{
			// The base handling runs first; Delete then empties the value only when AllowNull is
			// true.
			base.OnKeyDown( e );
            if (AllowNull && (e.KeyCode == Keys.Delete))
                Value = Miteza.Konstanten.MYNULLDATE;
		}

        #region Vom Designer Generiert

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DateTimePicker
            // 
            this.ResumeLayout(false);

        }

        #endregion
    }
}
