/*
 * Presents a MEF PartCreationPolicyAttribute to COM by wrapping one inner instance and delegating
 * every member to it. A wrapper is built around an existing attribute, around a new attribute for
 * a given CreationPolicy, or from a generic Attribute via UnWrap. Implicit operators convert among
 * the wrapper, the inner attribute and ClrObject, and each of them maps null to null. Incoming
 * arguments go through UnwrapObject and outgoing values through ClrUtils, and the inner reference
 * is the only state.
 */
using System;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition
{
    /// <summary>
    /// Late-bound COM callers dispatch by the DispId numbers on each member, and AutoDual also
    /// exposes a layout that depends on member order. Changing either the numbers or the order
    /// breaks callers compiled against the current interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual),
     global::System.Runtime.InteropServices.ComVisible(true)]
    public class PartCreationPolicyAttribute : IClrObject
    {
        /// <summary>
        /// This is the only state of the wrapper and is assigned only in the constructors. The
        /// conversion operators below wrap this same reference rather than copying it, so all
        /// wrappers they produce share one attribute.
        /// </summary>
        private System.ComponentModel.Composition.PartCreationPolicyAttribute _PartCreationPolicyAttribute;

        #region Public constructors

        public PartCreationPolicyAttribute(System.ComponentModel.Composition.PartCreationPolicyAttribute partCreationPolicyAttribute)
        {
            this._PartCreationPolicyAttribute = partCreationPolicyAttribute;
        }

        public PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy creationPolicy)
        {
            // Builds a new inner attribute, so this wrapper starts with an instance no other
            // wrapper references.
            this._PartCreationPolicyAttribute = new System.ComponentModel.Composition.PartCreationPolicyAttribute(creationPolicy);
        }


        public PartCreationPolicyAttribute(Attribute attribute) : this(attribute.UnWrap<System.ComponentModel.Composition.PartCreationPolicyAttribute>()) { }

        #endregion

        #region Implicit oerators

        public static implicit operator PartCreationPolicyAttribute(System.ComponentModel.Composition.PartCreationPolicyAttribute partCreationPolicyAttribute)
        {
            if (partCreationPolicyAttribute != null)
                return new PartCreationPolicyAttribute(partCreationPolicyAttribute);
            return null;
        }

        public static implicit operator System.ComponentModel.Composition.PartCreationPolicyAttribute(PartCreationPolicyAttribute partCreationPolicyAttribute)
        {
            if (partCreationPolicyAttribute != null)
                return partCreationPolicyAttribute._PartCreationPolicyAttribute;
            return null;
        }

        //* ClrObject
        public static implicit operator PartCreationPolicyAttribute(VallaRel.ClrObject rObject)
        {
            // Unwraps and casts in one step, so a non-null ClrObject holding another type raises
            // InvalidCastException here rather than later in a member call.
            if (rObject != null)
                return new PartCreationPolicyAttribute((System.ComponentModel.Composition.PartCreationPolicyAttribute)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator VallaRel.ClrObject(PartCreationPolicyAttribute partCreationPolicyAttribute)
        {
            if (partCreationPolicyAttribute != null)
                return VallaRel.Common.ClrUtils.AsClrObject(partCreationPolicyAttribute._PartCreationPolicyAttribute);
            return null;
        }

        #endregion

        #region Public properties

        [DispId(0)]
        public System.ComponentModel.Composition.CreationPolicy CreationPolicy
        {
            // CreationPolicy is returned as the MEF enum value itself, with no ClrObject
            // conversion, unlike the TypeId_ variant.
            get { return _PartCreationPolicyAttribute.CreationPolicy; }
        }

        [DispId(1)]
        public object TypeId
        {
            get { return _PartCreationPolicyAttribute.TypeId; }
        }

        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_PartCreationPolicyAttribute.TypeId); }
        }

        #endregion

        #region Public methods

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _PartCreationPolicyAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _PartCreationPolicyAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // The hash comes from the inner attribute, which keeps it consistent with Equals,
            // since Equals also compares against the inner attribute.
            return _PartCreationPolicyAttribute.GetHashCode();
        }

        [DispId(6)]
        public bool Match(object obj)
        {
            // Forwards the unwrapped argument to the inner attribute's Match, so the result is
            // whatever that attribute returns for the unwrapped value.
            return _PartCreationPolicyAttribute.Match(obj.UnwrapObject());
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _PartCreationPolicyAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _PartCreationPolicyAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _PartCreationPolicyAttribute.ToString();
        }

        #endregion

        #region Interface: IClrObject

        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Wraps the inner attribute as Attribute through Wrap, not this wrapper object.
            return this._PartCreationPolicyAttribute.Wrap<Attribute>();
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _PartCreationPolicyAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }

        [DispId(12)]
        public new Type GetType()
        {
            return (Type)_PartCreationPolicyAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper's class, whereas GetType above gives the inner
            // attribute's class.
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _PartCreationPolicyAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._PartCreationPolicyAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PartCreationPolicyAttribute);
        }
        #endregion
    }
}
