/*
 * Wraps one framework DateTimeFormat so it can be handled as a VallaRel object. Each property and
 * method forwards to the held instance, turning arguments into framework types through ClrUtils
 * and results into VallaRel types. Instances come from the three constructors or from the implicit
 * conversions, which let the wrapper, the framework object and a VallaRel.ClrObject stand in for
 * one another. The DispId values give each member a fixed dispatch number, counted from zero in
 * declaration order.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
	public class DateTimeFormat: VallaRel.IClrObject
	{
		/// <summary>
		/// The framework object that every member forwards to. Only the constructors assign it, so
		/// it must be non-null for any member to work.
		/// </summary>
		private System.Runtime.Serialization.DateTimeFormat _DateTimeFormat;
		
        /// <param name="dateTimeFormat"> The clr object. </param>
		public DateTimeFormat(System.Runtime.Serialization.DateTimeFormat dateTimeFormat)
		{
			// The reference is kept as is, so a change made through DateTimeStyles is seen by
			// every other holder of the same framework object.
			_DateTimeFormat = dateTimeFormat;
		}

		public DateTimeFormat(System.String formatString)
		{
			_DateTimeFormat = new System.Runtime.Serialization.DateTimeFormat(formatString);
		}

		public DateTimeFormat(System.String formatString, VallaRel.IFormatProvider formatProvider)
		{
			// The provider is unwrapped to a System.IFormatProvider before the framework
			// constructor receives it.
			_DateTimeFormat = new System.Runtime.Serialization.DateTimeFormat(formatString, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(formatProvider));
		}

        public static implicit operator VallaRel.Runtime.Serialization.DateTimeFormat(System.Runtime.Serialization.DateTimeFormat dateTimeFormat)
        {
            // A null framework object maps to null, not to a wrapper around null.
            return (dateTimeFormat != null) ? new VallaRel.Runtime.Serialization.DateTimeFormat(dateTimeFormat) : null;
        }

        public static implicit operator System.Runtime.Serialization.DateTimeFormat(VallaRel.Runtime.Serialization.DateTimeFormat dateTimeFormat)
        {
            return (dateTimeFormat != null) ? dateTimeFormat._DateTimeFormat : null;
        }

        public static implicit operator VallaRel.Runtime.Serialization.DateTimeFormat(VallaRel.ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, so a ClrObject holding any other
            // type throws InvalidCastException here.
            return (rObject != null) ? new VallaRel.Runtime.Serialization.DateTimeFormat((System.Runtime.Serialization.DateTimeFormat)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Runtime.Serialization.DateTimeFormat dateTimeFormat)
        {
            return (dateTimeFormat != null) ? ClrUtils.AsClrObject(dateTimeFormat._DateTimeFormat) : null;
        }		

        [DispId(0)]
        public System.String FormatString
		{
		    get { return _DateTimeFormat.FormatString; }
		}

        [DispId(1)]
        public VallaRel.IFormatProvider FormatProvider
		{
		    get { return ClrUtils.Wrap<VallaRel.IFormatProvider>(_DateTimeFormat.FormatProvider); }
		}

        [DispId(2)]
        public System.Globalization.DateTimeStyles DateTimeStyles
		{
		    get { return _DateTimeFormat.DateTimeStyles; }
            set { _DateTimeFormat.DateTimeStyles = value; }
		}

        #region Public methods



        [DispId(3)]
        public override System.String ToString()
		{
		    return _DateTimeFormat.ToString();
		}

        [DispId(4)]
        public override System.Boolean Equals(System.Object obj)
		{
		    // The argument goes through ClrUtils.UnwrapObject first, and the framework object's
		    // own Equals then compares against the result.
		    return _DateTimeFormat.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(5)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
		{
		    return _DateTimeFormat.Equals(ClrUtils.UnwrapObject(obj));
		}

        [DispId(6)]
        public override System.Int32 GetHashCode()
		{
		    // Hashes the held object, which keeps it in step with Equals, since Equals also defers
		    // to the held object.
		    return _DateTimeFormat.GetHashCode();
		}
        #endregion

        #region Equality members

        [DispId(7)]
        public new VallaRel.Type GetType()
		{
		    // Hides object.GetType and reports the held framework object's type. A call made
		    // through a System.Object reference still gets the wrapper's type.
		    return _DateTimeFormat.GetType();
		}
		#endregion

        #region ClrObject members

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this returns the wrapper
            // class's type, not the held object's type that GetType reports.
            return base.GetType();
        }

        [DispId(9)]
        public System.Object Unwrap()
        {
            return _DateTimeFormat;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DateTimeFormat);
        }

        [DispId(11)]
        public new VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DateTimeFormat);
        }
        #endregion
	}
}
