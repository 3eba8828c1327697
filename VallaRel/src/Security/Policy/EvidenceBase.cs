/*
 * Wraps a framework EvidenceBase and forwards cloning, text, equality and hashing to the stored
 * instance. The framework type is abstract, so there is no parameterless constructor. A wrapper
 * comes from an existing evidence object through the constructor or the implicit conversions,
 * which map null to null in every direction.
 */
using System;
using System.Security.Policy;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{

    public class EvidenceBase : IClrObject
    {
        private System.Security.Policy.EvidenceBase _EvidenceBase;
        /// <summary>
        /// Kept as given. Every member reads it unchecked, so a null here fails on first use.
        /// </summary>
        public EvidenceBase(System.Security.Policy.EvidenceBase evidenceBase)
        {
            _EvidenceBase = evidenceBase;
        }
        public static implicit operator EvidenceBase(System.Security.Policy.EvidenceBase evidenceBase)
        {
            if (evidenceBase != null) return new EvidenceBase(evidenceBase); else return null;
        }
        public static implicit operator System.Security.Policy.EvidenceBase(EvidenceBase evidenceBase)
        {

            if (evidenceBase != null) return evidenceBase._EvidenceBase; else return null;
        }
        public static implicit operator EvidenceBase(ClrObject rObject)
        {
            if (rObject != null) return new EvidenceBase((System.Security.Policy.EvidenceBase)ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(EvidenceBase evidenceBase)
        {
            if (evidenceBase != null) return ClrUtils.AsClrObject(evidenceBase._EvidenceBase); else return null;
        }
        /// <summary>
        /// Clone yields a System.Security.Policy.EvidenceBase, and the cast runs the implicit
        /// conversion above. The result is a new wrapper around the cloned evidence, or null if
        /// Clone returns null.
        /// </summary>
        [DispId(0)]
        public EvidenceBase Clone()
        {
            return (EvidenceBase)_EvidenceBase.Clone();
        }

        [DispId(1)]
        public override string ToString()
        {
            return _EvidenceBase.ToString();
        }

        /// <summary>
        /// Equals and GetHashCode both come from the wrapped evidence, after the argument passes
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _EvidenceBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _EvidenceBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _EvidenceBase.GetHashCode();
        }

        [DispId(5)]
        public new Type GetType()
        {
            return _EvidenceBase.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return typeof(EvidenceBase);
        }

        [DispId(7)]
        public Object Unwrap()
        {
            return _EvidenceBase;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EvidenceBase);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EvidenceBase);
        }

    }

}
