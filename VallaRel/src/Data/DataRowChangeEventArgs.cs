/*
 * Wraps a System.Data.DataRowChangeEventArgs so COM automation clients can read the changed row
 * and its action through late-bound dispatch IDs. Every member forwards to the one wrapped
 * instance. The implicit operators let the wrapper, the raw System.Data object and ClrObject be
 * passed for one another, and a null on either side of a conversion yields null rather than an
 * empty wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class DataRowChangeEventArgs : IClrObject
    {
        /// <summary>
        /// The only state, assigned only in the constructors and read by every member, so a wrapper
        /// built around null throws NullReferenceException on its first member call.
        /// </summary>
        System.Data.DataRowChangeEventArgs _DataRowChangeEventArgs;
        public DataRowChangeEventArgs(System.Data.DataRowChangeEventArgs dataRowChangeEventArgs)
        {
            this._DataRowChangeEventArgs = dataRowChangeEventArgs;
        }

        /// <summary>
        /// Creates a new underlying event args instead of wrapping an existing one; row is handed
        /// over where the System.Data constructor expects a System.Data.DataRow.
        /// </summary>
        public DataRowChangeEventArgs(DataRow row, System.Data.DataRowAction action)
        {
            this._DataRowChangeEventArgs = new System.Data.DataRowChangeEventArgs(row, action);
        }
        /// <summary>
        /// Takes the EventArgs wrapper, recovers the underlying DataRowChangeEventArgs through
        /// ClrUtils.UnWrap, then delegates to the wrapping constructor; AsEventArgs below goes the
        /// other way.
        /// </summary>
        public DataRowChangeEventArgs(EventArgs eventargs) :this(VallaRel.Common.ClrUtils.UnWrap<System.Data.DataRowChangeEventArgs>(eventargs))
        {
            
        }

        public static implicit operator DataRowChangeEventArgs(System.Data.DataRowChangeEventArgs dataRowChangeEventArgs)
        {
            return dataRowChangeEventArgs == null
                ? null
                : new DataRowChangeEventArgs(dataRowChangeEventArgs);
        }

        public static implicit operator System.Data.DataRowChangeEventArgs(DataRowChangeEventArgs dataRowChangeEventArgs)
        {
            return dataRowChangeEventArgs == null
                ? null
                : dataRowChangeEventArgs._DataRowChangeEventArgs;
        }

        /// <summary>
        /// Uses an as cast, so a ClrObject holding some other type gives a wrapper around null
        /// instead of failing here; the error appears later at the first member call.
        /// </summary>
        public static implicit operator DataRowChangeEventArgs(ClrObject rObject)
        {
            return rObject == null
                ? null
                : new DataRowChangeEventArgs(VallaRel.Common.ClrUtils.UnwrapObject(rObject) as System.Data.DataRowChangeEventArgs);
        }

        public static implicit operator ClrObject(DataRowChangeEventArgs dataRowChangeEventArgs)
        {
            return dataRowChangeEventArgs == null
                ? null
                : VallaRel.Common.ClrUtils.AsClrObject(dataRowChangeEventArgs._DataRowChangeEventArgs);
        }

        [DispId(0)]
        public DataRow Row
        {
            get
            {
                return this._DataRowChangeEventArgs.Row;
            }
        }

        [DispId(1)]
        public System.Data.DataRowAction Action
        {
            get
            {
                return this._DataRowChangeEventArgs.Action;
            }
        }

        [DispId(2)]
        public override string ToString()
        {
            return this._DataRowChangeEventArgs.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so a wrapper passed in is
            // compared by what that call returns, not by the wrapper object itself.
            return this._DataRowChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._DataRowChangeEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return this._DataRowChangeEventArgs.GetHashCode();
        }


        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(this._DataRowChangeEventArgs);
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType and reports the System.Data type,
        /// while GetWrappedType uses base.GetType to report this wrapper class.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return this._DataRowChangeEventArgs.GetType();
        }


        /// <summary>
        /// Gets the c# wrapped DataRowChangeEventArgs <see cref="System.Type"/> 
        /// </summary>
        /// <returns>c# wrapper type</returns>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }


        /// <summary>
        /// Gets the c# DataRowChangeEventArgs object
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return this._DataRowChangeEventArgs;
        }

        /// <summary>
        /// Gets the pointer to the underlying C# DataRowChangeEventArgs object. Pointer can be passed to other COM objects.
        /// </summary>
        /// <returns>Pointer to underlying DataRowChangeEventArgs object</returns>
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataRowChangeEventArgs);
        }

        /// <summary>
        /// Returns a ClrObject defined from the DataRowChangeEventArgs object which can be used to make an object call to the DataRowChangeEventArgs object.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataRowChangeEventArgs);
        }
    }
}
