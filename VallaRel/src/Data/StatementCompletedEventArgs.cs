using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
// ReSharper disable UnusedMember.Global

namespace VallaRel.Data
{

    /// <summary>
    /// Wrapper for System.Data.StatementCompletedEventArgs. Its dispatch ids run 0 to 10
    /// independently, so reordering members changes what existing clients call.
    /// </summary>
    public class StatementCompletedEventArgs : IClrObject
    {
        /// <summary>
        /// Every member reads through this field, which holds null if the wrapping constructor was
        /// given null.
        /// </summary>
        System.Data.StatementCompletedEventArgs _StatementCompletedEventArgs;

        // --------------------------------

        //
        // CTORs ...
        //

        /// <summary>
        /// Wrapping Ctor
        /// </summary>
        /// <param name="statementCompletedEventArgs"></param>
        public StatementCompletedEventArgs(System.Data.StatementCompletedEventArgs statementCompletedEventArgs)
        {
            // Shares the instance as given. RecordCount has no setter, so the count is fixed once
            // the inner object is created.
            _StatementCompletedEventArgs = statementCompletedEventArgs;
        }

        /// <summary>
        /// Public command to create a StatementCompletedEventArgs.
        /// </summary>
        public StatementCompletedEventArgs(int recordCount) => _StatementCompletedEventArgs = new System.Data.StatementCompletedEventArgs(recordCount);

        /// <summary>
        /// CTor to create VallaRel.Data.StatementCompletedEventArgs from wrapped EventArgs
        /// </summary>
        public StatementCompletedEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Data.StatementCompletedEventArgs>()) { }

        // -------------------------------AS

        // ReSharper disable once UnusedMember.Global
        public static implicit operator StatementCompletedEventArgs(System.Data.StatementCompletedEventArgs statementCompletedEventArgs) =>
            statementCompletedEventArgs != null ? new StatementCompletedEventArgs(statementCompletedEventArgs) : null;

        // ReSharper disable once UnusedMember.Global
        public static implicit operator System.Data.StatementCompletedEventArgs(StatementCompletedEventArgs statementCompletedEventArgs) =>
            statementCompletedEventArgs?._StatementCompletedEventArgs;

        // -------------------------------
        public static implicit operator StatementCompletedEventArgs(ClrObject rObject)
            => !(rObject == null) ? new StatementCompletedEventArgs((System.Data.StatementCompletedEventArgs)rObject.UnwrapObject()) : null;

        /// <summary>
        /// Null maps to null; otherwise the handle wraps the inner event args.
        /// </summary>
        public static implicit operator ClrObject(StatementCompletedEventArgs statementCompletedEventArgs)
            => statementCompletedEventArgs?._StatementCompletedEventArgs.AsClrObject();

        /// <summary>
        /// Allows .NET Framework data provider's to return the number of rows affected by a
        /// T-SQL statement. This value will be set to -1 when the number of rows affected by
        /// the T-SQL statement could not be determined.
        /// </summary>
        [DispId(0)]
        public int RecordCount => _StatementCompletedEventArgs.RecordCount;

        #region StatementCompletedEventArgs::ToString method
        /// <summary>
        /// StatementCompletedEventArgs::ToString method
        /// </summary>
        [DispId(1)]
        public override string ToString() => _StatementCompletedEventArgs.ToString();
        #endregion

        #region StatementCompletedEventArgs::Equals method
        /// <summary>
        /// StatementCompletedEventArgs::Equals method
        /// Is this StatementCompletedEventArgs equal to another StatementCompletedEventArgs.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) => _StatementCompletedEventArgs.Equals(obj.UnwrapObject());

        /// <summary>
        /// Compares inner objects after unwrapping the handle. EventArgs keeps reference equality,
        /// so two args that both report a RecordCount of 5 are still unequal.
        /// </summary>
        [DispId(3)]
        public bool Equals(ClrObject obj) => _StatementCompletedEventArgs.Equals(obj.UnwrapObject());
        #endregion

        #region ISystemStatementCompletedEventArgs::GetHashCode method
        /// <summary>
        /// ISystemStatementCompletedEventArgs::GetHashCode method
        /// Returns the hash code for this StatementCompletedEventArgs.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode() => _StatementCompletedEventArgs.GetHashCode();
        #endregion

        #region explicit EventArgs converter

        /// <summary>
        /// Exposes the same instance as EventArgs; the EventArgs constructor reverses this.
        /// </summary>
        [DispId(5)]
        public EventArgs AsEventArgs() => _StatementCompletedEventArgs.Wrap<EventArgs>();
        #endregion

        #region StatementCompletedEventArgs::GetType method
        /// <summary>
        /// Hides object.GetType so clients see the System.Data type; GetWrappedType gives the
        /// wrapper type.
        /// </summary>
        [DispId(6)]
        public new Type GetType() => _StatementCompletedEventArgs.GetType();
        #endregion

        #region  Overloaded methods (Unshared)
        /// <summary>
        /// Gets the type of this wrapper
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the original System.Data object.
        /// </summary>
        [DispId(8)]
        public object Unwrap() => _StatementCompletedEventArgs;

        /// <summary>
        /// The pointer identifies the inner event args, not this wrapper.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer() => _StatementCompletedEventArgs.AsPointer();

        /// <summary>
        /// Equivalent to the implicit conversion, but throws on a wrapper built from null.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject() => _StatementCompletedEventArgs.AsClrObject();
        #endregion
    }
}
