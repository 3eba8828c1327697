/*
 * Wraps a System.ComponentModel.ImmutableObjectAttribute, built from an existing one, from a bool
 * or from a wrapped Attribute, and forwards its members through dispatch-numbered methods.
 * Arguments to Equals and Match are unwrapped first, so two wrappers compare by their inner
 * attributes. The implicit conversions map null to null and otherwise share the same inner
 * attribute with the raw type or wrap it for ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class ImmutableObjectAttribute : IClrObject
    {
        System.ComponentModel.ImmutableObjectAttribute _ImmutableObjectAttribute;

        #region Constructors

        public ImmutableObjectAttribute(System.ComponentModel.ImmutableObjectAttribute immutableObjectAttribute) { _ImmutableObjectAttribute = immutableObjectAttribute; }
        /// <summary>
        /// Creates a fresh inner attribute whose Immutable reads back as the given value.
        /// </summary>
        public ImmutableObjectAttribute(bool immutable) { _ImmutableObjectAttribute = new System.ComponentModel.ImmutableObjectAttribute(immutable); }
        /// <summary>
        /// Pulls the inner ImmutableObjectAttribute out of the Attribute wrapper and stores it
        /// through the first constructor.
        /// </summary>
        public ImmutableObjectAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.ImmutableObjectAttribute>()) { }
        #endregion
        #region Cast Operators

        public static implicit operator ImmutableObjectAttribute(System.ComponentModel.ImmutableObjectAttribute immutableObjectAttribute) { return immutableObjectAttribute == null ? null : new ImmutableObjectAttribute(immutableObjectAttribute); }
        /// <summary>
        /// Returns the stored instance, not a copy.
        /// </summary>
        public static implicit operator System.ComponentModel.ImmutableObjectAttribute(ImmutableObjectAttribute immutableObjectAttribute) { return immutableObjectAttribute == null ? null : immutableObjectAttribute._ImmutableObjectAttribute; }
        /// <summary>
        /// A non-null object that is not an ImmutableObjectAttribute makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ImmutableObjectAttribute(ClrObject rObject) { return rObject == null ? null : new ImmutableObjectAttribute((System.ComponentModel.ImmutableObjectAttribute)rObject.UnwrapObject()); }
        public static implicit operator ClrObject(ImmutableObjectAttribute immutableObjectAttribute) { return immutableObjectAttribute == null ? null : immutableObjectAttribute._ImmutableObjectAttribute.AsClrObject(); }
        #endregion

        #region Properties
        [DispId(0)]
        public bool Immutable { get { return _ImmutableObjectAttribute.Immutable; } }
        
        /// <summary>
        /// Comes from the inner attribute, so it identifies the System.ComponentModel type rather
        /// than this wrapper.
        /// </summary>
        [DispId(1)]
        public object TypeId { get { return _ImmutableObjectAttribute.TypeId; } }
        
        [DispId(2)]
        public ClrObject TypeId_ { get { return _ImmutableObjectAttribute.TypeId.AsClrObject(); } }
        #endregion
        #region Methods

        /// <summary>
        /// Because the argument is unwrapped, comparing with another wrapper compares the inner
        /// attributes, which match when their Immutable values are equal.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) { return _ImmutableObjectAttribute.Equals(obj.UnwrapObject()); }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _ImmutableObjectAttribute.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Taken from the inner attribute so that wrappers equal under Equals also hash alike.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode() { return _ImmutableObjectAttribute.GetHashCode(); }
        /// <summary>
        /// True when Immutable equals that of ImmutableObjectAttribute.Default, which is false, so
        /// a wrapper made with false reports true and one made with true reports false.
        /// </summary>
        [DispId(6)]
        public bool IsDefaultAttribute() { return _ImmutableObjectAttribute.IsDefaultAttribute(); }
        [DispId(7)]
        public bool Match(object obj) { return _ImmutableObjectAttribute.Match(obj.UnwrapObject()); }
        [DispId(8)]
        public bool Match(ClrObject obj) { return _ImmutableObjectAttribute.Match(obj.UnwrapObject()); }
        [DispId(9)]
        public override string ToString() { return _ImmutableObjectAttribute.ToString(); }
        
        /// <summary>
        /// Both views wrap the same inner attribute, not a copy.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute() { return _ImmutableObjectAttribute.Wrap<Attribute>(); }
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return _ImmutableObjectAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>(); }
        
        [DispId(12)]
        public new Type GetType() { return _ImmutableObjectAttribute.GetType(); }
        
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        
        [DispId(14)]
        public object Unwrap() { return _ImmutableObjectAttribute;}
        [DispId(15)]
        public VallaRel.IntPtr AsPointer() { return _ImmutableObjectAttribute.AsPointer(); }
        [DispId(16)]
        public ClrObject AsClrObject() { return _ImmutableObjectAttribute.AsClrObject(); }
        #endregion
    }
}
