/*
 * Wraps a System.Globalization.DaylightTime so that its start, end and delta can be read through
 * members marked with dispatch IDs. Implicit operators convert in both directions between the
 * wrapper, the system type and ClrObject, and each of them maps null to null. The properties and
 * the object methods forward to the one wrapped instance. The IClrObject methods return that
 * instance, or a pointer or ClrObject form of it.
 */
namespace VallaRel.Globalization
{
    using System;
    using VallaRel.Common;

    /// <summary>
    /// Wraps a System.Globalization.DaylightTime, which describes a daylight saving period by its
    /// start, end and delta.
    /// </summary>
    public class DaylightTime : IClrObject
    {
    #region Fields

        /// <summary>
        /// Assigned only in the constructors and never replaced. The first constructor stores
        /// whatever it is given, so passing null there makes the properties throw
        /// NullReferenceException.
        /// </summary>
        private System.Globalization.DaylightTime _DaylightTime;

    #endregion Fields

    #region Constructors

        public DaylightTime(System.Globalization.DaylightTime daylightTime)
        {
            _DaylightTime = daylightTime;
        }

        public DaylightTime(DateTime start, DateTime end, VallaRel.TimeSpan delta)
        {
            // The delta is the amount of the clock shift, for example one hour, and is unwrapped
            // to System.TimeSpan.
            _DaylightTime = new System.Globalization.DaylightTime(start, end, (System.TimeSpan)delta);
        }

    #endregion Constructors

    #region Operators

        /// <summary>
        /// A null input gives null rather than a wrapper around null, which keeps the wrapped field
        /// non-null on this path.
        /// </summary>
        public static implicit operator DaylightTime(System.Globalization.DaylightTime daylightTime)
        {
            if (daylightTime != null)
            {
                return new DaylightTime(daylightTime);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored instance itself, the same object that Unwrap returns.
        /// </summary>
        public static implicit operator System.Globalization.DaylightTime(DaylightTime daylightTime)
        {
            if (daylightTime != null)
            {
                return daylightTime._DaylightTime;
            }
            return null;
        }

        public static implicit operator DaylightTime(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Unwrapping a ClrObject that does not hold a DaylightTime throws
                // InvalidCastException.
                return new DaylightTime((System.Globalization.DaylightTime)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Converts the wrapped system object rather than the wrapper, so the ClrObject holds a
        /// System.Globalization.DaylightTime that the operator above can unwrap again.
        /// </summary>
        public static implicit operator ClrObject(DaylightTime daylightTime)
        {
            if (daylightTime != null)
            {
                return daylightTime._DaylightTime.AsClrObject();
            }
            return null;
        }
    #endregion Operators

    #region Properties

        #region Instance Properties

        [System.Runtime.InteropServices.DispId(0)]
        public DateTime Start
        {
            get
            {
                return _DaylightTime.Start;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DateTime End
        {
            get
            {
                return _DaylightTime.End;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.TimeSpan Delta
        {
            get
            {
                // The value converts implicitly to the client-side TimeSpan.
                return _DaylightTime.Delta;
            }
        }
        #endregion Instance Properties

    #endregion Properties

    #region Methods


    #region Instance Methods

        #region Object Methods

        [System.Runtime.InteropServices.DispId(3)]
        public override String ToString()
        {
            return _DaylightTime.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first; DaylightTime does not override Equals, so this
            // compares references.
            return _DaylightTime.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// This overload is picked when the argument's static type is ClrObject; otherwise the
        /// Object overload above runs, and both compare against the unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj)
        {
            return _DaylightTime.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override Int32 GetHashCode()
        {
            // The hash comes from the wrapped object, so it stays consistent with the Equals
            // methods, which also forward to it.
            return _DaylightTime.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Type GetType()
        {
            // Declared without override, so it hides Object.GetType only for calls made through
            // this class. Code that holds the wrapper as Object still gets the wrapper's type.
            return _DaylightTime.GetType();
        }
        #endregion Object Methods

        #region IClrObject Methods

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports this wrapper's own type, whereas GetType reports the wrapped type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Object Unwrap()
        {
            return _DaylightTime;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer refers to the wrapped system object, not to this wrapper.
            return _DaylightTime.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _DaylightTime.AsClrObject();
        }

        #endregion IClrObject Methods

    #endregion Instance Methods

    #endregion Methods
    }

}
