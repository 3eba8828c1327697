/*
 * Wraps a System.EnterpriseServices.SecurityCallers collection so its callers can be counted,
 * indexed and enumerated through VallaRel types. Indexing converts each framework identity into a
 * SecurityIdentity wrapper. The enumerator and the IEnumerable view are wrapped with
 * ClrUtils.Wrap, and other members forward to the one wrapped collection. Null-preserving implicit
 * conversions link the wrapper, the framework collection and ClrObject.
 */
using System;
using System.Collections;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _VallaRel = VallaRel;
using _System = System;
using _System_Collections = System.Collections;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class SecurityCallers : _VallaRel.IClrObject
    {
        private _System_EnterpriseServices.SecurityCallers _SecurityCallers;

        public SecurityCallers(_System_EnterpriseServices.SecurityCallers securityCallers)
        {
            _SecurityCallers =  (_System_EnterpriseServices.SecurityCallers)securityCallers;

        }



        public static implicit operator SecurityCallers(_System_EnterpriseServices.SecurityCallers securityCallers)
        {
            return securityCallers != null ? new SecurityCallers(securityCallers) : null;
        }

        public static implicit operator _System_EnterpriseServices.SecurityCallers(SecurityCallers securityCallers)
        {
            return securityCallers != null ? securityCallers._SecurityCallers : null;
        }

        public static implicit operator SecurityCallers(ClrObject rObject)
        {
            return rObject != null ? new SecurityCallers((_System_EnterpriseServices.SecurityCallers)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SecurityCallers securityCallers)
        {
            return securityCallers != null ? ClrUtils.AsClrObject(securityCallers._SecurityCallers) : null;
        }

        [DispId(0)]
        public int Count => _SecurityCallers.Count;

        [DispId(1)]
        public SecurityIdentity this[int idx] => _SecurityCallers[idx];

        [DispId(2)]
        public _VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Wraps whatever enumerator the framework returns for this call as a VallaRel
            // IEnumerator.
            return ClrUtils.Wrap<_VallaRel.Collections.IEnumerator>(_SecurityCallers.GetEnumerator());
        }

        [DispId(3)]
        public override string ToString()
        {
            return _SecurityCallers.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SecurityCallers.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityCallers.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _SecurityCallers.GetHashCode();
        }

        [DispId(7)]
        public _VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Wraps the collection itself, not a copy, under the VallaRel IEnumerable view.
            return ClrUtils.Wrap<_VallaRel.Collections.IEnumerable>(_SecurityCallers);
        }

        [DispId(8)]
        public _VallaRel.Type GetType()
        {
            return _SecurityCallers.GetType();
        }

        [DispId(9)]
        public _VallaRel.Type GetWrappedType()
        {
            // Returns this wrapper's class, not the collection type that GetType reports.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SecurityCallers;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityCallers);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityCallers);
        }

    }

}  // namespace VallaRel.EnterpriseServices
