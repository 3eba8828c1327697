/*
 * Wraps a framework CreatingModelDataSourceEventArgs instance so that callers working through
 * IClrObject and dispatch IDs can use it. Implicit operators convert in both directions between
 * the wrapper, the framework object and ClrObject, and they map null to null. Apart from
 * GetWrappedType, each member forwards to the one wrapped instance, so a value such as
 * ModelDataSource that is set through the wrapper is stored on that instance.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI.WebControls
{
    public class CreatingModelDataSourceEventArgs : IClrObject
    {
        /// <summary>
        /// This is the wrapper's only state. Every constructor sets it, and the parameterless
        /// constructor creates a fresh framework instance. The implicit operators never build a
        /// wrapper around null.
        /// </summary>
        private System.Web.UI.WebControls.CreatingModelDataSourceEventArgs _CreatingModelDataSourceEventArgs;
        public CreatingModelDataSourceEventArgs(System.Web.UI.WebControls.CreatingModelDataSourceEventArgs creatingModelDataSourceEventArgs) { this._CreatingModelDataSourceEventArgs = creatingModelDataSourceEventArgs; }
        public CreatingModelDataSourceEventArgs() { this._CreatingModelDataSourceEventArgs = new System.Web.UI.WebControls.CreatingModelDataSourceEventArgs(); }
        /// <summary>
        /// Lets an EventArgs wrapper received from an event be viewed as this type. ClrUtils.UnWrap
        /// is asked for the framework type, and the chained constructor stores whatever it returns.
        /// </summary>
        public CreatingModelDataSourceEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Web.UI.WebControls.CreatingModelDataSourceEventArgs>(eventargs)) { }
        public static implicit operator CreatingModelDataSourceEventArgs(System.Web.UI.WebControls.CreatingModelDataSourceEventArgs creatingModelDataSourceEventArgs) { if (creatingModelDataSourceEventArgs != null) { return new CreatingModelDataSourceEventArgs(creatingModelDataSourceEventArgs); } else { return null; } }
        public static implicit operator System.Web.UI.WebControls.CreatingModelDataSourceEventArgs(CreatingModelDataSourceEventArgs creatingModelDataSourceEventArgs)  { if (creatingModelDataSourceEventArgs != null) { return creatingModelDataSourceEventArgs._CreatingModelDataSourceEventArgs; } else { return null; } }
		/// <summary>
		/// The explicit cast throws InvalidCastException if the object that ClrUtils.UnwrapObject
		/// returns is not a framework CreatingModelDataSourceEventArgs. A null rObject yields null
		/// without any unwrapping.
		/// </summary>
		public static implicit operator CreatingModelDataSourceEventArgs(ClrObject rObject) { if (rObject != null) { return new CreatingModelDataSourceEventArgs((System.Web.UI.WebControls.CreatingModelDataSourceEventArgs)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(CreatingModelDataSourceEventArgs creatingModelDataSourceEventArgs) { if (creatingModelDataSourceEventArgs != null) { return (ClrObject)creatingModelDataSourceEventArgs._CreatingModelDataSourceEventArgs.AsClrObject(); } else { return null; } }
        /// <summary>
        /// The DispId values number the members from 0 in declaration order. Late-bound callers
        /// address members by these fixed numbers, so each number must stay unique and unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public ModelDataSource ModelDataSource { get { return _CreatingModelDataSourceEventArgs.ModelDataSource; } set { _CreatingModelDataSourceEventArgs.ModelDataSource = value; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public override string ToString() { return _CreatingModelDataSourceEventArgs.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so a wrapper can equal a raw
        /// framework object or another wrapper around the same instance. GetHashCode also forwards,
        /// which keeps equality and hashing consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj) { return _CreatingModelDataSourceEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(ClrObject obj) { return _CreatingModelDataSourceEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode() { return _CreatingModelDataSourceEventArgs.GetHashCode(); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_CreatingModelDataSourceEventArgs); }
        /// <summary>
        /// Hides object.GetType and reports the framework object's type. GetWrappedType below
        /// reports the wrapper's own runtime type through base.GetType, so the two methods return
        /// different types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetType() { return _CreatingModelDataSourceEventArgs.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public object Unwrap() { return _CreatingModelDataSourceEventArgs; }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() { return _CreatingModelDataSourceEventArgs.AsPointer(); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject() { return _CreatingModelDataSourceEventArgs.AsClrObject(); }
    }
}
