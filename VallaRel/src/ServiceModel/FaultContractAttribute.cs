/*
 * Wraps a System.ServiceModel.FaultContractAttribute for COM. The inner attribute is an existing
 * instance, a new one built from a detail type, or one unwrapped from a VallaRel.Attribute. Every
 * property and method forwards to that single inner attribute, and the settable properties write
 * through to it, so anyone else holding the same inner object, such as a caller of Unwrap, sees
 * the changes. Implicit operators convert between the wrapper, the inner type and ClrObject,
 * mapping null to null. AsAttribute and AsIAttribute go the other way, rewrapping the inner
 * attribute as the more general attribute types.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    [Guid("FAF8D628-27F3-46D2-AA35-FDFCC5685D22")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FaultContractAttribute : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so it must be non-null before
        /// any member is used.
        /// </summary>
        private System.ServiceModel.FaultContractAttribute _FaultContractAttribute;

        public FaultContractAttribute(System.ServiceModel.FaultContractAttribute faultContractAttribute)
        {
            _FaultContractAttribute = faultContractAttribute;
        }

        public FaultContractAttribute(Type detailType)
        {
            _FaultContractAttribute = new System.ServiceModel.FaultContractAttribute(detailType);
        }

        /// <summary>
        /// Obtains the inner attribute through ClrUtils.UnWrap and then reuses the plain wrapping
        /// constructor.
        /// </summary>
        public FaultContractAttribute(VallaRel.Attribute attribute):
            this(ClrUtils.UnWrap<System.ServiceModel.FaultContractAttribute>(attribute))
        {

        }

        public static implicit operator FaultContractAttribute(System.ServiceModel.FaultContractAttribute faultContractAttribute)
        {
            return faultContractAttribute != null ? new FaultContractAttribute(faultContractAttribute) : null;
        }

        public static implicit operator System.ServiceModel.FaultContractAttribute(FaultContractAttribute faultContractAttribute)
        {
            return faultContractAttribute?._FaultContractAttribute;
        }

        public static implicit operator FaultContractAttribute(ClrObject rObject)
        {
            // Casts the unwrapped value, so a ClrObject holding some other type throws
            // InvalidCastException.
            return rObject != null ? new FaultContractAttribute((System.ServiceModel.FaultContractAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(FaultContractAttribute faultContractAttribute)
        {
            return faultContractAttribute != null ? ClrUtils.AsClrObject(faultContractAttribute._FaultContractAttribute) : null;
        }

        [DispId(0)]
        public VallaRel.Type DetailType => _FaultContractAttribute.DetailType;

        /// <summary>
        /// Setters write straight into the inner attribute; nothing is cached on the wrapper.
        /// </summary>
        [DispId(1)]
        public string Action { get => _FaultContractAttribute.Action; set => _FaultContractAttribute.Action = value; }

        [DispId(2)]
        public string Name { get => _FaultContractAttribute.Name; set => _FaultContractAttribute.Name = value; }

        [DispId(3)]
        public string Namespace { get => _FaultContractAttribute.Namespace; set => _FaultContractAttribute.Namespace = value; }

        [DispId(4)]
        public System.Net.Security.ProtectionLevel ProtectionLevel { get => _FaultContractAttribute.ProtectionLevel; set => _FaultContractAttribute.ProtectionLevel = value; }

        [DispId(5)]
        public bool HasProtectionLevel => _FaultContractAttribute.HasProtectionLevel;

        [DispId(6)]
        public object TypeId => _FaultContractAttribute.TypeId;

        /// <summary>
        /// TypeId returns the raw object; TypeId_ returns the same value converted to a ClrObject
        /// for callers that need a wrapper.
        /// </summary>
        [DispId(7)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_FaultContractAttribute.TypeId);

        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _FaultContractAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _FaultContractAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _FaultContractAttribute.GetHashCode();
        }

        [DispId(11)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before Match, so passing a wrapper compares against what
            // UnwrapObject yields for it, not against the wrapper itself.
            return _FaultContractAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Match(ClrObject obj)
        {
            return _FaultContractAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool IsDefaultAttribute()
        {
            return _FaultContractAttribute.IsDefaultAttribute();
        }

        [DispId(14)]
        public override string ToString()
        {
            return _FaultContractAttribute.ToString();
        }

        [DispId(15)]
        public VallaRel.Attribute AsAttribute()
        {
            // Rewraps the same inner attribute as a VallaRel.Attribute, the reverse of the
            // constructor that takes one.
            return ClrUtils.Wrap<VallaRel.Attribute>(_FaultContractAttribute);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_FaultContractAttribute);
        }

        [DispId(17)]
        public VallaRel.Type GetType()
        {
            return _FaultContractAttribute.GetType();
        }

        [DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType is object.GetType on this wrapper, so this returns the wrapper class,
            // while GetType above returns the inner attribute's type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _FaultContractAttribute;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FaultContractAttribute);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FaultContractAttribute);
        }

    }
}
