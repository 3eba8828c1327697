/*
 * Exposes the WinForms DateTimePicker's static date limits as instance properties with fixed COM
 * dispatch IDs; each getter just forwards to the matching static member.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public class DateTimePickerHelper
    {
        [DispId(0)]
        public DateTime MinDateTime
        { 
            get { return System.Windows.Forms.DateTimePicker.MinDateTime; }
        }

        [DispId(1)]
        public DateTime MaxDateTime
        {
            get { return System.Windows.Forms.DateTimePicker.MaxDateTime; }
        }

        [DispId(2)]
        public DateTime MaximumDateTime
        {
            // Unlike MaxDateTime, this limit also follows the current culture's calendar, so it
            // can be earlier.
            get { return System.Windows.Forms.DateTimePicker.MaximumDateTime; }
        }

        [DispId(3)]
        public DateTime MinimumDateTime
        {
            get { return System.Windows.Forms.DateTimePicker.MinimumDateTime; }
        }
    }
}
