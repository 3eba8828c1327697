/*
 * Wraps the framework BOID value type for COM access, exposing its rgb bytes and the usual
 * equality, string and conversion members. Because BOID is a struct, the wrapper keeps its own
 * copy. Setting rgb changes that copy, and converting back to BOID yields a further copy of it.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.EnterpriseServices
{
    public class BOID : IClrObject
    {
        private System.EnterpriseServices.BOID _BOID;

        public BOID(System.EnterpriseServices.BOID bOID)
        {
            _BOID = bOID;
        }

        [DispId(0)]
        public ByteArray rgb
        {
            get { return _BOID.rgb; }
            // Assigning a member of a non-readonly struct field updates the wrapper's stored BOID
            // in place.
            set { _BOID.rgb = value; }
        }

        [DispId(1)]
        public override bool Equals(Object obj)
        {
            return _BOID.Equals (obj.UnwrapObject ()); 
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _BOID.Equals(obj.UnwrapObject ());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _BOID.GetHashCode();
        }

        [DispId(4)]
        public override String ToString()
        {
            return _BOID.ToString();
        }

        [DispId(5)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap <ValueType>(_BOID);
        }

        [DispId(6)]
        public Type GetType()
        {
            return _BOID.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public Object Unwrap()
        {
            return _BOID;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer (_BOID);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BOID);
        }

        public static implicit operator BOID(System.EnterpriseServices.BOID bOID)
        {
            // A struct argument cannot be null, so no null check is needed before wrapping.
            return new BOID(bOID);
        }

        public static implicit operator System.EnterpriseServices.BOID(BOID bOID)
        {
            // A null wrapper converts to default(BOID), whose rgb is null, rather than throwing.
            return bOID == null ? default(System.EnterpriseServices.BOID) : bOID._BOID;
        }

        public static implicit operator BOID(ClrObject rObject)
        {
            // The cast unboxes, so the ClrObject must hold a boxed BOID.
            return rObject == null ? null : new BOID((System.EnterpriseServices.BOID)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(BOID bOID)
        {
            return bOID == null ? null : ClrUtils.AsClrObject(bOID._BOID);
        }
    }
}
