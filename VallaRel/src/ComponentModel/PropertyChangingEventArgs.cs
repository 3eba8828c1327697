/*
 * Wraps a System.ComponentModel.PropertyChangingEventArgs and forwards each public member to the
 * wrapped instance. Implicit conversions move values between the wrapper, the System type and
 * ClrObject, and map null to null where they test for it. Because of these conversions, handler
 * adapters such as those in ComplexObject and StructuralObject can cast library event args
 * straight to this type. Each member carries a DispId that fixes its dispatch ID.
 */
namespace VallaRel.ComponentModel
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Services.Common;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Transactions;
    using System.Xml.Serialization;
    using VallaRel.Common;

    public class PropertyChangingEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped library instance. Every member reads it, and nothing in this class reassigns
        /// it after construction.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventArgs _PropertyChangingEventArgs;

        public PropertyChangingEventArgs(System.ComponentModel.PropertyChangingEventArgs propertyChangingEventArgs)
             => _PropertyChangingEventArgs = propertyChangingEventArgs;

        public PropertyChangingEventArgs(string propertyName)
            => _PropertyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(propertyName);

        /// <summary>
        /// Chains to the first constructor with what UnWrap yields for the System
        /// PropertyChangingEventArgs type. The EventArgs wrapper itself is not kept.
        /// </summary>
        public PropertyChangingEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.ComponentModel.PropertyChangingEventArgs>())
        { }

        /// <summary>
        /// A null library object gives a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator PropertyChangingEventArgs(System.ComponentModel.PropertyChangingEventArgs propertyChangingEventArgs)
            => propertyChangingEventArgs != null ? new PropertyChangingEventArgs(propertyChangingEventArgs) : null;

        public static implicit operator System.ComponentModel.PropertyChangingEventArgs(PropertyChangingEventArgs propertyChangingEventArgs)
            => propertyChangingEventArgs?._PropertyChangingEventArgs;

        /// <summary>
        /// The explicit cast of the unwrapped object throws InvalidCastException when that object
        /// is of some other non-null type. A null unwrapped value passes the cast and yields a
        /// wrapper around null.
        /// </summary>
        public static implicit operator PropertyChangingEventArgs(ClrObject rObject)
            => rObject != null ? new PropertyChangingEventArgs((System.ComponentModel.PropertyChangingEventArgs)rObject.UnwrapObject()) : null;

        public static implicit operator ClrObject(PropertyChangingEventArgs propertyChangingEventArgs)
            => propertyChangingEventArgs?._PropertyChangingEventArgs.AsClrObject();

        /// <summary>
        /// DispIds 0 to 10 are the dispatch IDs that callers bind to, so renumbering them changes
        /// which member a caller reaches.
        /// </summary>
        [DispId(0)]
        public string PropertyName
            => _PropertyChangingEventArgs.PropertyName;

        [DispId(1)]
        public override string ToString()
            => _PropertyChangingEventArgs.ToString();

        /// <summary>
        /// Equality and the hash code come from the wrapped instance, with the argument unwrapped
        /// first, so wrappers compare as the library objects they hold.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
            => _PropertyChangingEventArgs.Equals(obj.UnwrapObject());

        [DispId(3)]
        public bool Equals(ClrObject obj)
            => _PropertyChangingEventArgs.Equals(obj.UnwrapObject());

        [DispId(4)]
        public override int GetHashCode()
            => _PropertyChangingEventArgs.GetHashCode();

        [DispId(5)]
        public EventArgs AsEventArgs()
            => _PropertyChangingEventArgs.Wrap<EventArgs>();

        [DispId(6)]
        public VallaRel.Type GetType()
            => (Type)_PropertyChangingEventArgs.GetType();

        /// <summary>
        /// Returns the runtime type of this wrapper class, not that of the wrapped args; GetType
        /// gives the latter.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
            => (Type)base.GetType();

        [DispId(8)]
        public object Unwrap()
            => _PropertyChangingEventArgs;

        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
            => _PropertyChangingEventArgs.AsPointer();

        [DispId(10)]
        public ClrObject AsClrObject()
            => _PropertyChangingEventArgs.AsClrObject();
    }
}
