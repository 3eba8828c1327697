/*
 * Wraps System.Data.MergeFailedEventArgs, the table and conflict text of a failed DataSet merge,
 * so COM callers can read them. A wrapper is built around existing event data, from a base
 * EventArgs wrapper, or from a table and conflict text. Implicit conversions map null to null.
 * Equality, hashing and GetType refer to the inner object, while GetWrappedType reports the
 * wrapper's own type.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data
{
    [Guid("D1DD10F5-8621-4CD2-A461-E2032EFCA516")]
    [ProgId("VallaRel.Data.MergeFailedEventArgs")]
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class MergeFailedEventArgs: IClrObject

    {
        /// <summary>
        /// The inner event data; Table and Conflict read from it, and no member changes it after
        /// construction.
        /// </summary>
        private System.Data.MergeFailedEventArgs _MergeFailedEventArgs;
        public MergeFailedEventArgs(System.Data.MergeFailedEventArgs mergeFailedEventArgs)
        {
            _MergeFailedEventArgs = mergeFailedEventArgs;
        }
        public static implicit operator MergeFailedEventArgs(System.Data.MergeFailedEventArgs mergeFailedEventArgs)
        {
            return mergeFailedEventArgs == null ? null : new MergeFailedEventArgs(mergeFailedEventArgs);
        }
        public static implicit operator System.Data.MergeFailedEventArgs(MergeFailedEventArgs mergeFailedEventArgs)
        {
            return mergeFailedEventArgs == null ? null : mergeFailedEventArgs._MergeFailedEventArgs;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the object behind the ClrObject is
        /// not MergeFailedEventArgs.
        /// </summary>
        public static implicit operator MergeFailedEventArgs(ClrObject rObject)
        {
            return rObject == null ? null : new MergeFailedEventArgs((System.Data.MergeFailedEventArgs)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(MergeFailedEventArgs mergeFailedEventArgs)
        {
            return mergeFailedEventArgs == null ? null : mergeFailedEventArgs._MergeFailedEventArgs.AsClrObject();
        }
        /// <summary>
        /// Creates new event data; the given conflict text is what Conflict returns.
        /// </summary>
        public MergeFailedEventArgs(DataTable table, string conflict)
        {
            _MergeFailedEventArgs = new System.Data.MergeFailedEventArgs(table, conflict);
        }
        /// <summary>
        /// Chains to the first constructor with what UnWrap yields for a base EventArgs wrapper, so
        /// a value from AsEventArgs can be viewed as this type again.
        /// </summary>
        public MergeFailedEventArgs(EventArgs eventargs)
            :this(eventargs.UnWrap<System.Data.MergeFailedEventArgs>())
        {
        }
        [DispId(0)]
        public DataTable Table
        {
            get
            {
                return _MergeFailedEventArgs.Table;
            }
        }
        [DispId(1)]
        public string Conflict
        {
            get
            {
                return _MergeFailedEventArgs.Conflict;
            }
        }
        [DispId(2)]
        public override string ToString()
        {
            return _MergeFailedEventArgs.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument passes through UnwrapObject before comparison, so a wrapper is compared
            // by what it unwraps to.
            return _MergeFailedEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MergeFailedEventArgs.Equals(obj.UnwrapObject());
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _MergeFailedEventArgs.GetHashCode();
        }
        /// <summary>
        /// Returns the same inner object wrapped as its EventArgs base class.
        /// </summary>
        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return ClrUtils.Wrap<EventArgs>(_MergeFailedEventArgs);
        }
        [DispId(7)]
        public Type GetType()
        {
            return _MergeFailedEventArgs.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public object Unwrap()
        {
            return _MergeFailedEventArgs;
        }
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _MergeFailedEventArgs.AsPointer();
        }
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _MergeFailedEventArgs.AsClrObject();
        }
    }
}
