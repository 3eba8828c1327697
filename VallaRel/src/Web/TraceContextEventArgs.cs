namespace VallaRel.Web
{
    using System;
    using System.Runtime.InteropServices;

    using VallaRel.Collections;
    using VallaRel.Common;

    /// <summary>
    /// VallaRel.Web wrapper for System.Web.TraceContextEventArgs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("BDA61E00-2E55-419E-AA0F-922D2EA16E21")]
    public class TraceContextEventArgs : IClrObject
    {
        /// <summary>
        /// Contained System.Web.TraceContextEventArgs.
        /// </summary>
        System.Web.TraceContextEventArgs _TraceContextEventArgs;

        /// <summary>
        /// Constructor for VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="traceContextEventArgs">
        /// System.Web.TraceContextEventArgs.
        /// </param>
        public TraceContextEventArgs(System.Web.TraceContextEventArgs traceContextEventArgs)
        {
            // Stored as given, with no null check; every member below dereferences this field.
            _TraceContextEventArgs = traceContextEventArgs;
        }

        /// <summary>
        /// Constructor for VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="records">
        /// VallaRel.Collections.ICollection.
        /// </param>
        public TraceContextEventArgs(VallaRel.Collections.ICollection records)
        {
            // The VallaRel collection is unwrapped to the System.Collections.ICollection the
            // framework constructor takes.
            _TraceContextEventArgs = new System.Web.TraceContextEventArgs(ClrUtils.UnWrap<System.Collections.ICollection>(records));
        }

        /// <summary>
        /// Constructor for VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="eventargs">
        /// VallaRel.EventArgs which initializes this class.
        /// </param>
        public TraceContextEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Web.TraceContextEventArgs>(eventargs))
        { }

        /// <summary>
        /// Implicitly converts System.Web.TraceContextEventArgs to VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="traceContextEventArgs">
        /// System.Web.TraceContextEventArgs to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.TraceContextEventArgs.
        /// </returns>
        public static implicit operator TraceContextEventArgs(System.Web.TraceContextEventArgs traceContextEventArgs)
        {
            if (traceContextEventArgs != null)
                return new TraceContextEventArgs(traceContextEventArgs);
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.TraceContextEventArgs to System.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="traceContextEventArgs">
        /// VallaRel.Web.TraceContextEventArgs to convert.
        /// </param>
        /// <returns>
        /// System.Web.TraceContextEventArgs.
        /// </returns>
        public static implicit operator System.Web.TraceContextEventArgs(TraceContextEventArgs traceContextEventArgs)
        {
            if (traceContextEventArgs != null)
                return traceContextEventArgs._TraceContextEventArgs;
            else
                return null;
        }
        /// <summary>
        /// Implicitly converts VallaRel.ClrObject to VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="rObject">
        /// VallaRel.ClrObject to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.TraceContextEventArgs.
        /// </returns>
        public static implicit operator TraceContextEventArgs(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject does not hold a
            // System.Web.TraceContextEventArgs.
            if (rObject != null)
                return new TraceContextEventArgs((System.Web.TraceContextEventArgs) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.TraceContextEventArgs to VallaRel.ClrObject.
        /// </summary>
        /// <param name="traceContextEventArgs">
        /// VallaRel.Web.TraceContextEventArgs to convert.
        /// </param>
        /// <returns>
        /// VallaRel.ClrObject.
        /// </returns>
        public static implicit operator ClrObject(TraceContextEventArgs traceContextEventArgs)
        {
            if (traceContextEventArgs != null)
                return ClrUtils.AsClrObject(traceContextEventArgs._TraceContextEventArgs);
            else
                return null;
        }

        /// <summary>
        /// Gets the collection of trace records.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.ICollection TraceRecords
        {
            get
            {
                // The collection is wrapped afresh on each read, so two reads give different
                // wrapper objects over the same records.
                return ClrUtils.Wrap<ICollection>(_TraceContextEventArgs.TraceRecords);
            }
        }

        /// <summary>
        /// Returns a string that represents the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(1)]
        public override string ToString()
        {
            return _TraceContextEventArgs.ToString();
        }

        /// <summary>
        /// Determines if an object is equal to the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="obj">
        /// Object to test.
        /// </param>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper compare equal to the framework object it contains.
            return _TraceContextEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines if a VallaRel.ClrObject is equal to the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        /// <param name="obj">
        /// VallaRel.ClrObject to test.
        /// </param>
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _TraceContextEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code of the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
        {
            return _TraceContextEventArgs.GetHashCode();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.TraceContextEventArgs as VallaRel.EventArgs.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_TraceContextEventArgs);
        }

        /// <summary>
        /// Gets the Type of the contained System.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(6)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType to report the contained type rather than this wrapper's.
            return _TraceContextEventArgs.GetType();
        }

        /// <summary>
        /// Gets the Type of the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            // Calls object.GetType, returning the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.TraceContextEventArgs as System.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _TraceContextEventArgs;
        }

        /// <summary>
        /// Returns a pointer to GCHandle for the current VallaRel.Web.TraceContextEventArgs.
        /// </summary>
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TraceContextEventArgs);
        }

        /// <summary>
        /// Returns the current VallaRel.Web.TraceContextEventArgs as VallaRel.ClrObject.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TraceContextEventArgs);
        }
    }
}
