/*
 * Wraps one framework ReadingWritingEntityEventArgs so VallaRel code can read the entity and its
 * XML data. The private field holds the event args, and every property and most methods forward to
 * it. The implicit operators convert between the wrapper, the raw args and ClrObject, returning
 * null for null input instead of a wrapper around null.
 */
using System;
using System.Web;
using System.Data.Services;
using System.Data.Services.Client;
using System.Data.Services.Common;

namespace VallaRel.Data.Services.Client
{
    public class ReadingWritingEntityEventArgs : IClrObject
    {

        #region Public declarations

        /// <summary>
        /// The wrapper holds a reference, not a copy, so reads always show the current state of the
        /// event args the framework passed in. Without a null check, a wrapper around null throws
        /// NullReferenceException on any member.
        /// </summary>
        private System.Data.Services.Client.ReadingWritingEntityEventArgs _ReadingWritingEntityEventArgs = null;

        #endregion

        #region Constructors

        public ReadingWritingEntityEventArgs(System.Data.Services.Client.ReadingWritingEntityEventArgs readingWritingEntityEventArgs)
        {
            _ReadingWritingEntityEventArgs = readingWritingEntityEventArgs;
        }

        /// <summary>
        /// Narrows a base EventArgs wrapper to this type through ClrUtils.UnWrap and then stores
        /// the result. AsEventArgs wraps the same inner object back as the base type.
        /// </summary>
        public ReadingWritingEntityEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.ReadingWritingEntityEventArgs>(eventargs)) { }

        #endregion

        #region Conversion functions

        public static implicit operator ReadingWritingEntityEventArgs(System.Data.Services.Client.ReadingWritingEntityEventArgs readingWritingEntityEventArgs)
        {
            if (readingWritingEntityEventArgs != null) return new ReadingWritingEntityEventArgs(readingWritingEntityEventArgs);
            else return null;
        }

        public static implicit operator System.Data.Services.Client.ReadingWritingEntityEventArgs(ReadingWritingEntityEventArgs readingWritingEntityEventArgs)
        {
            if (readingWritingEntityEventArgs != null) return readingWritingEntityEventArgs._ReadingWritingEntityEventArgs;
            else return null;
        }

        public static implicit operator ReadingWritingEntityEventArgs(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject unwraps to a
            // non-null object of another type.
            if (rObject != null) return new ReadingWritingEntityEventArgs((System.Data.Services.Client.ReadingWritingEntityEventArgs)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            else return null;
        }

        public static implicit operator ClrObject(ReadingWritingEntityEventArgs readingWritingEntityEventArgs)
        {
            if (readingWritingEntityEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(readingWritingEntityEventArgs._ReadingWritingEntityEventArgs);
            else return null;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The DispId values run from 0 to 12 across properties and methods. Late-bound callers
        /// depend on these numbers, so new members need new IDs instead of renumbered old ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object Entity { get { return _ReadingWritingEntityEventArgs.Entity; } }

        /// <summary>
        /// Reads the same entity as Entity, but returns it through ClrUtils.AsClrObject for callers
        /// that work with ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Entity_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_ReadingWritingEntityEventArgs.Entity); } }

        [System.Runtime.InteropServices.DispId(2)]
        public Xml.Linq.XElement Data { get { return _ReadingWritingEntityEventArgs.Data; } }

        #endregion

        #region Public Methods

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString() { return _ReadingWritingEntityEventArgs.ToString(); }

        /// <summary>
        /// Compares the inner args with the unwrapped argument. GetHashCode also forwards to the
        /// inner args, so hash codes agree with this equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj) { return _ReadingWritingEntityEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj) { return _ReadingWritingEntityEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode() { return _ReadingWritingEntityEventArgs.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(7)]
        public EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<EventArgs>(_ReadingWritingEntityEventArgs); }

        /// <summary>
        /// Hides the inherited GetType and reports the inner args' type, while GetWrappedType
        /// returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType() { return _ReadingWritingEntityEventArgs.GetType(); }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() { return _ReadingWritingEntityEventArgs; }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ReadingWritingEntityEventArgs); }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ReadingWritingEntityEventArgs); }

        #endregion

    }

}
