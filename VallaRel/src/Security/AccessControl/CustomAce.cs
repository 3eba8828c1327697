/*
 * Wraps one library CustomAce, an ACE whose body is an opaque byte block, for dispatch-based
 * callers. Each member forwards to the single instance in the private field. The conversions hand
 * out that same reference, so a change made through any holder is seen by all. Conversions to and
 * from the raw type and ClrObject map null to null, and the GenericAce constructor and
 * AsGenericAce cross to the base-class wrapper.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel.Security.AccessControl
{
    public class CustomAce : IClrObject
    {
        private System.Security.AccessControl.CustomAce _CustomAce;

        public CustomAce(System.Security.AccessControl.CustomAce customAce)
        {
            _CustomAce = customAce;
        }

        /// <summary>
        /// The library rejects a type that is not above AceType.MaxDefinedAceType. It also rejects
        /// an opaque block whose length isn't a multiple of 4 or is larger than MaxOpaqueLength.
        /// </summary>
        public CustomAce(System.Security.AccessControl.AceType type, System.Security.AccessControl.AceFlags flags, ByteArray opaque)
        {
            _CustomAce = new System.Security.AccessControl.CustomAce(type, flags, opaque);
        }

        public CustomAce(GenericAce genericace) : this(ClrUtils.UnWrap<global::System.Security.AccessControl.CustomAce>(genericace)) { }

        public static implicit operator CustomAce(System.Security.AccessControl.CustomAce customAce)
        {
            if (customAce != null)
            {
                return new CustomAce(customAce);
            }
            return null;
        }

        public static implicit operator System.Security.AccessControl.CustomAce(CustomAce customAce)
        {
            if (customAce != null)
            {
                return customAce._CustomAce;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is another type, such as
        /// a CommonAce.
        /// </summary>
        public static implicit operator CustomAce(ClrObject rObject )
        {
            if (rObject != null)
            {
                return new CustomAce((System.Security.AccessControl.CustomAce)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(CustomAce customAce)
        {
            if (customAce!= null)
            {
                return ClrUtils.AsClrObject(customAce._CustomAce);
            }
            return null;
        }

        /// <summary>
        /// BinaryLength is the 4-byte ACE header plus OpaqueLength, so 8 opaque bytes give 12.
        /// </summary>
        [DispId(0)]
        public int OpaqueLength { get { return _CustomAce.OpaqueLength; } }
        [DispId(1)]
        public int BinaryLength { get { return _CustomAce.BinaryLength; } }
        [DispId(2)]
        public System.Security.AccessControl.AceType AceType { get { return _CustomAce.AceType; } }

        /// <summary>
        /// The library derives IsInherited, InheritanceFlags, PropagationFlags and AuditFlags below
        /// from these bits. Setting ContainerInherit | InheritOnly here reads back as
        /// InheritanceFlags.ContainerInherit and PropagationFlags.InheritOnly.
        /// </summary>
        [DispId(3)]
        public System.Security.AccessControl.AceFlags AceFlags
        {
            get
            {
                return _CustomAce.AceFlags;
            }
            set
            {
                _CustomAce.AceFlags = value;
            }
        }
        [DispId(4)]
        public bool IsInherited
        {
            get
            {
                return _CustomAce.IsInherited;
            }
        }
        [DispId(5)]
        public System.Security.AccessControl.InheritanceFlags InheritanceFlags
        {
            get
            {
                return _CustomAce.InheritanceFlags;
            }
        }
        [DispId(6)]
        public System.Security.AccessControl.PropagationFlags PropagationFlags
        {
            get
            {
                return _CustomAce.PropagationFlags;
            }
        }
        [DispId(7)]
        public System.Security.AccessControl.AuditFlags AuditFlags
        {
            get
            {
                return _CustomAce.AuditFlags;
            }
        }
        [DispId(8)]
        public ByteArray GetOpaque()
        {
            return _CustomAce.GetOpaque();
        }
        /// <summary>
        /// Follows the constructor's length rules: a 6-byte block is rejected, while 8 bytes is
        /// accepted and makes BinaryLength 12.
        /// </summary>
        [DispId(9)]
        public void SetOpaque(ByteArray opaque)
        {
            _CustomAce.SetOpaque(opaque);
        }
        /// <summary>
        /// The library writes BinaryLength bytes starting at offset, so the array needs at least
        /// offset + BinaryLength bytes; offset 4 with a 12-byte ACE needs 16.
        /// </summary>
        [DispId(10)]
        public void GetBinaryForm(ByteArray binaryForm, int offset)
        {
            _CustomAce.GetBinaryForm(binaryForm, offset);
        }
        [DispId(11)]
        public GenericAce Copy()
        {
            return _CustomAce.Copy();
        }
        [DispId(12)]
        public override bool Equals(object o)
        {
            return _CustomAce.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(13)]
        public bool Equals(ClrObject o)
        {
            return _CustomAce.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(14)]
        public override int GetHashCode()
        {
            return _CustomAce.GetHashCode();
        }
        [DispId(15)]
        public override string ToString()
        {
            return _CustomAce.ToString();
        }
        [DispId(16)]
        public GenericAce AsGenericAce()
        {
            return ClrUtils.Wrap<GenericAce>(_CustomAce);
        }
        /// <summary>
        /// Hides object.GetType rather than overriding it. Dispatch callers get the wrapped
        /// instance's type, while code that holds the wrapper as object still gets the wrapper's
        /// type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_CustomAce.GetType();
        }
        /// <summary>
        /// Runs object.GetType on this, so it reports the wrapper class, the reverse of GetType
        /// above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _CustomAce;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CustomAce);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CustomAce);
        }
    }
}
