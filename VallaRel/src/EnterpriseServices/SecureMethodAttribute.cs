/*
 * Wraps a System.EnterpriseServices.SecureMethodAttribute so the attribute can be created,
 * inspected and compared as a VallaRel IClrObject. A wrapper can start from a framework instance,
 * a new default instance, or a VallaRel Attribute that is unwrapped to the framework type.
 * Implicit conversions map null to null and otherwise link the wrapper with the framework
 * attribute and with ClrObject. Match and Equals unwrap their argument before forwarding, and
 * AsAttribute and AsIAttribute rewrap the same instance under base-type views.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _VallaRel = VallaRel;
using _System = System;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class SecureMethodAttribute : _VallaRel.IClrObject
    {
        private _System_EnterpriseServices.SecureMethodAttribute _SecureMethodAttribute;

        public SecureMethodAttribute(_System_EnterpriseServices.SecureMethodAttribute secureMethodAttribute)
        {
            _SecureMethodAttribute =  (_System_EnterpriseServices.SecureMethodAttribute)secureMethodAttribute;

        }

        public SecureMethodAttribute()
        {
            // Creates a new framework attribute with no arguments to wrap.
            _SecureMethodAttribute = new _System_EnterpriseServices.SecureMethodAttribute();

        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework attribute from the VallaRel Attribute, and the
        /// first constructor then stores whatever it returns without a check.
        /// </summary>
        public SecureMethodAttribute(_VallaRel.Attribute attribute) :
            this(_VallaRel.Common.ClrUtils.UnWrap<_System_EnterpriseServices.SecureMethodAttribute>(attribute))
        {

        }

        public static implicit operator SecureMethodAttribute(_System_EnterpriseServices.SecureMethodAttribute secureMethodAttribute)
        {
            return secureMethodAttribute != null ? new SecureMethodAttribute(secureMethodAttribute) : null;
        }

        public static implicit operator _System_EnterpriseServices.SecureMethodAttribute(SecureMethodAttribute secureMethodAttribute)
        {
            return secureMethodAttribute != null ? secureMethodAttribute._SecureMethodAttribute : null;
        }

        public static implicit operator SecureMethodAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds another type.
            return rObject != null ? new SecureMethodAttribute((_System_EnterpriseServices.SecureMethodAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SecureMethodAttribute secureMethodAttribute)
        {
            return secureMethodAttribute != null ? ClrUtils.AsClrObject(secureMethodAttribute._SecureMethodAttribute) : null;
        }

        [DispId(0)]
        public object TypeId => _SecureMethodAttribute.TypeId;

        [DispId(1)]
        public ClrObject TypeId_ => ClrUtils.AsClrObject(_SecureMethodAttribute.TypeId);

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _SecureMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _SecureMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _SecureMethodAttribute.GetHashCode();
        }

        [DispId(5)]
        public bool Match(object obj)
        {
            // Unwraps the argument and returns the framework attribute's Match result for it.
            return _SecureMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Match(ClrObject obj)
        {
            return _SecureMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool IsDefaultAttribute()
        {
            // Forwarded as is, so the answer reflects the wrapped attribute's own state.
            return _SecureMethodAttribute.IsDefaultAttribute();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SecureMethodAttribute.ToString();
        }

        [DispId(9)]
        public _VallaRel.Attribute AsAttribute()
        {
            // Wraps the same framework instance under the VallaRel Attribute type, so both
            // wrappers act on one object.
            return ClrUtils.Wrap<_VallaRel.Attribute>(_SecureMethodAttribute);
        }

        [DispId(10)]
        public _VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Another view of the same instance, this time under the interop _Attribute type.
            return ClrUtils.Wrap<_VallaRel.Runtime.InteropServices._Attribute>(_SecureMethodAttribute);
        }

        [DispId(11)]
        public _VallaRel.Type GetType()
        {
            return _SecureMethodAttribute.GetType();
        }

        [DispId(12)]
        public _VallaRel.Type GetWrappedType()
        {
            // base.GetType() gives this wrapper's class, whereas GetType reports the wrapped
            // attribute's class.
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return _SecureMethodAttribute;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecureMethodAttribute);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecureMethodAttribute);
        }

    }

}  // namespace VallaRel.EnterpriseServices
