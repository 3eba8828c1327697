/*
 * Wraps one framework MachineKeyTransform, the cookie transform that encodes and decodes byte
 * data. Every member forwards to the single object in _MachineKeyTransform. Implicit conversions
 * to and from the framework type and ClrObject map null to null. A ClrObject whose unwrapped value
 * is not a MachineKeyTransform makes the cast throw InvalidCastException. The wrapper can also be
 * built from, or viewed as, a CookieTransform wrapper, which lets it take part wherever the base
 * cookie transform type is expected.
 */
namespace VallaRel.IdentityModel.Services
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class MachineKeyTransform : IClrObject
    {
        /// <summary>
        /// Only the constructors set this field, and none of them checks for null, so a wrapper
        /// around null throws on its first member call.
        /// </summary>
        private System.IdentityModel.Services.MachineKeyTransform _MachineKeyTransform;

        public MachineKeyTransform(System.IdentityModel.Services.MachineKeyTransform machineKeyTransform)
        {
            _MachineKeyTransform = machineKeyTransform;
        }

        public MachineKeyTransform()
        {
            _MachineKeyTransform = new System.IdentityModel.Services.MachineKeyTransform();
        }

        /// <summary>
        /// Recovers the framework MachineKeyTransform from a CookieTransform wrapper through
        /// ClrUtils.UnWrap and passes it to the wrapping constructor above.
        /// </summary>
        public MachineKeyTransform(CookieTransform cookietransform)
            : this(ClrUtils.UnWrap<System.IdentityModel.Services.MachineKeyTransform>(cookietransform))
        {
        }

        public static implicit operator MachineKeyTransform(System.IdentityModel.Services.MachineKeyTransform machineKeyTransform)
        {
            return machineKeyTransform != null ? new MachineKeyTransform(machineKeyTransform) : null;
        }

        public static implicit operator System.IdentityModel.Services.MachineKeyTransform(MachineKeyTransform machineKeyTransform)
        {
            return machineKeyTransform != null ? machineKeyTransform._MachineKeyTransform : null;
        }

        public static implicit operator MachineKeyTransform(ClrObject rObject)
        {
            return rObject != null ? new MachineKeyTransform((System.IdentityModel.Services.MachineKeyTransform)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MachineKeyTransform machineKeyTransform)
        {
            return machineKeyTransform != null ? ClrUtils.AsClrObject(machineKeyTransform._MachineKeyTransform) : null;
        }

        /// <summary>
        /// Decode undoes Encode on the framework transform. The ByteArray wrappers are converted to
        /// and from the framework byte data on the way in and out.
        /// </summary>
        [DispId(0)]
        public ByteArray Decode(ByteArray encoded)
        {
            return _MachineKeyTransform.Decode(encoded);
        }

        [DispId(1)]
        public ByteArray Encode(ByteArray value)
        {
            return _MachineKeyTransform.Encode(value);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _MachineKeyTransform.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _MachineKeyTransform.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MachineKeyTransform.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _MachineKeyTransform.GetHashCode();
        }

        /// <summary>
        /// Presents the same framework object through the CookieTransform wrapper. This is the
        /// counterpart of the constructor that accepts a CookieTransform.
        /// </summary>
        [DispId(6)]
        public CookieTransform AsCookieTransform()
        {
            return ClrUtils.Wrap<CookieTransform>(_MachineKeyTransform);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework object's type. GetWrappedType below gives
        /// this wrapper's own type instead.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Type GetType()
        {
            return _MachineKeyTransform.GetType();
        }

        [DispId(8)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _MachineKeyTransform;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MachineKeyTransform);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MachineKeyTransform);
        }
    }
}
