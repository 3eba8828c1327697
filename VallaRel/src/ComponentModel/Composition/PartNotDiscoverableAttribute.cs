/*
 * Lets COM clients hold a MEF PartNotDiscoverableAttribute, which is constructed with no
 * arguments, through a wrapper that forwards every member to one inner instance. The parameterless
 * constructor creates that instance, and the other constructors adopt an existing one directly or
 * via UnWrap from an Attribute. Implicit operators move between the wrapper, the inner attribute
 * and ClrObject, and they turn null into null. Incoming arguments are passed through UnwrapObject
 * before they reach the inner attribute.
 */
using System;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition
{
    /// <summary>
    /// DispId numbering starts at 0 with TypeId because this wrapper has no attribute-specific
    /// properties. The numbering is the COM dispatch contract, so shifting it changes which member
    /// a late-bound caller reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
     global::System.Runtime.InteropServices.ComVisible(true)]
    public class PartNotDiscoverableAttribute : IClrObject
    {
        /// <summary>
        /// This is the sole state of the wrapper. Every wrapper the conversion operators produce
        /// from this attribute shares it, since they wrap the same reference rather than copying
        /// it.
        /// </summary>
        private System.ComponentModel.Composition.PartNotDiscoverableAttribute _PartNotDiscoverableAttribute;

        #region Public constructors

        public PartNotDiscoverableAttribute(System.ComponentModel.Composition.PartNotDiscoverableAttribute partNotDiscoverableAttribute)
        {
            this._PartNotDiscoverableAttribute = partNotDiscoverableAttribute;
        }

        public PartNotDiscoverableAttribute()
        {
            // Creates a new inner attribute, so each wrapper built this way has its own instance.
            this._PartNotDiscoverableAttribute = new System.ComponentModel.Composition.PartNotDiscoverableAttribute();
        }

        public PartNotDiscoverableAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.Composition.PartNotDiscoverableAttribute>()) { }

        #endregion

        #region Implicit oerators

        public static implicit operator PartNotDiscoverableAttribute(System.ComponentModel.Composition.PartNotDiscoverableAttribute partNotDiscoverableAttribute)
        {
            if (partNotDiscoverableAttribute != null)
                return new PartNotDiscoverableAttribute(partNotDiscoverableAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.PartNotDiscoverableAttribute(PartNotDiscoverableAttribute partNotDiscoverableAttribute)
        {
            if (partNotDiscoverableAttribute != null)
                return partNotDiscoverableAttribute._PartNotDiscoverableAttribute;
            return null;
        }

        //* ClrObject
        public static implicit operator PartNotDiscoverableAttribute(VallaRel.ClrObject rObject)
        {
            // The cast after unwrapping throws InvalidCastException when the ClrObject holds a
            // non-null object of another type.
            if (rObject != null)
                return new PartNotDiscoverableAttribute((System.ComponentModel.Composition.PartNotDiscoverableAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator VallaRel.ClrObject(PartNotDiscoverableAttribute partNotDiscoverableAttribute)
        {
            if (partNotDiscoverableAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(partNotDiscoverableAttribute._PartNotDiscoverableAttribute);
            return null;
        }

        #endregion

        #region Public properties

        [DispId(0)]
        public object TypeId
        {
            get { return _PartNotDiscoverableAttribute.TypeId; }
        }

        [DispId(1)]
        public ClrObject TypeId_
        {
            // Returns TypeId converted through ClrUtils.AsClrObject for ClrObject-based callers.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_PartNotDiscoverableAttribute.TypeId); }
        }

        #endregion

        #region Public methods

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Compares against the unwrapped argument, so equality and the forwarded hash code
            // below both reflect the inner attribute.
            return _PartNotDiscoverableAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _PartNotDiscoverableAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _PartNotDiscoverableAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            return _PartNotDiscoverableAttribute.Match(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _PartNotDiscoverableAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            return _PartNotDiscoverableAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _PartNotDiscoverableAttribute.ToString();
        }

        #endregion

        #region Interface: IClrObject

        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Wraps the inner attribute, not this wrapper, as Attribute here and as _Attribute in
            // the next method.
            return this._PartNotDiscoverableAttribute.Wrap<Attribute>();
        }

        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PartNotDiscoverableAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Reports the inner attribute's runtime type, whereas GetWrappedType reports this
            // wrapper's class through base.GetType.
            return (Type)_PartNotDiscoverableAttribute.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Hands back the inner attribute reference directly, the same one the implicit
            // conversion returns.
            return _PartNotDiscoverableAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._PartNotDiscoverableAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PartNotDiscoverableAttribute);
        }
        #endregion
    }
}
