/*
 * Wraps a framework Warning header entry, made of a three-digit code, an agent, a quoted text and
 * an optional date, for COM dispatch. Each member forwards to one private framework instance. Date
 * is handed to ClrUtils.Wrap as a GenericNullable because the framework holds it as a nullable
 * DateTimeOffset. The implicit conversions link this wrapper with the framework type and
 * ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class WarningHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this framework value. The first constructor stores it unchecked, so a
        /// null here surfaces later as NullReferenceException.
        /// </summary>
        private System.Net.Http.Headers.WarningHeaderValue _WarningHeaderValue;

        public WarningHeaderValue(System.Net.Http.Headers.WarningHeaderValue warningHeaderValue)
        {
            _WarningHeaderValue = warningHeaderValue;
        }

        /// <summary>
        /// The framework constructor checks that the code is between 0 and 999, that the agent is a
        /// valid host or token, and that the text is a quoted string. For example, 110,
        /// "example-agent" and "\"Response is stale\"" give ToString `110 example-agent "Response
        /// is stale"`.
        /// </summary>
        public WarningHeaderValue(int code, String agent, String text)
        {
            _WarningHeaderValue = new System.Net.Http.Headers.WarningHeaderValue(code, agent, text);
        }

        /// <summary>
        /// Same validation as the three-argument form, plus a date that ToString appends as a
        /// quoted HTTP date after the text.
        /// </summary>
        public WarningHeaderValue(int code, String agent, String text, DateTimeOffset date)
        {
            _WarningHeaderValue = new System.Net.Http.Headers.WarningHeaderValue(code, agent, text, (System.DateTimeOffset)date);
        }

        public static implicit operator WarningHeaderValue(System.Net.Http.Headers.WarningHeaderValue warningHeaderValue)
        {
            if (warningHeaderValue != null)
                return new WarningHeaderValue(warningHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.WarningHeaderValue(WarningHeaderValue warningHeaderValue)
        {
            if (warningHeaderValue != null)
                return warningHeaderValue._WarningHeaderValue;
            else
                return null;
        }

        public static implicit operator WarningHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new WarningHeaderValue((System.Net.Http.Headers.WarningHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(WarningHeaderValue warningHeaderValue)
        {
            if (warningHeaderValue != null)
                return ClrUtils.AsClrObject(warningHeaderValue._WarningHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public int Code
        {
            get { return _WarningHeaderValue.Code; }
        }

        [DispId(1)]
        public string Agent
        {
            get { return _WarningHeaderValue.Agent; }
        }

        [DispId(2)]
        public string Text
        {
            get { return _WarningHeaderValue.Text; }
        }

        [DispId(3)]
        public GenericNullable Date
        {
            // This is null when the value was built without a date. That nullable is passed to
            // ClrUtils.Wrap as it is.
            get { return ClrUtils.Wrap<GenericNullable>(_WarningHeaderValue.Date); }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _WarningHeaderValue.ToString();
        }

        [DispId(5)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject first, so equality follows the
            // framework's comparison of code, agent, text and date.
            return _WarningHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _WarningHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _WarningHeaderValue.GetHashCode();
        }

        [DispId(8)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_WarningHeaderValue);
        }

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType returns this
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _WarningHeaderValue.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public Object Unwrap()
        {
            return _WarningHeaderValue;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WarningHeaderValue);
        }

        [DispId(13)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WarningHeaderValue);
        }

        #endregion
    }
}
