/*
 * Wraps one System.ServiceModel.Channels.AddressingVersion and forwards every exposed member to
 * that held instance. Implicit conversions move values between the wrapper, the library object and
 * ClrObject, and each maps null to null rather than building a wrapper around nothing. Each member
 * carries a sequential DispId so that dispatch callers reach it by number.
 */
namespace VallaRel.ServiceModel.Channels
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;

    public class AddressingVersion : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member after the conversion operators dereferences it, so
        /// it must be non-null before any of them is called.
        /// </summary>
        private System.ServiceModel.Channels.AddressingVersion
            _AddressingVersion;

        /// <summary>
        /// Stores the argument as given, with no null check. A null stored here only shows up
        /// later, as a NullReferenceException from the forwarding members.
        /// </summary>
        public AddressingVersion(System.ServiceModel.Channels.AddressingVersion
            addressingVersion)
        {
            _AddressingVersion = addressingVersion;
        }

        public static implicit operator AddressingVersion(
            System.ServiceModel.Channels.AddressingVersion addressingVersion)
        {
            if (addressingVersion != null)
            {
                return new AddressingVersion(addressingVersion);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Channels.AddressingVersion(
            AddressingVersion addressingVersion)
        {
            if (addressingVersion != null)
            {
                return addressingVersion._AddressingVersion;
            }
            return null;
        }

        /// <summary>
        /// Unwraps first and then casts. If the unwrapped object is not an AddressingVersion, the
        /// explicit cast throws InvalidCastException.
        /// </summary>
        public static implicit operator AddressingVersion(ClrObject
            rObject)
        {
            if (rObject != null)
            {
                return new AddressingVersion((System.ServiceModel.Channels.AddressingVersion)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(AddressingVersion
            addressingVersion)
        {
            if (addressingVersion != null)
            {
                return ClrUtils.AsClrObject(addressingVersion._AddressingVersion);
            }
            return null;
        }

        /// <summary>
        /// DispId values are the dispatch identifiers that COM-style callers bind to, so
        /// renumbering or reordering them changes which member a caller reaches.
        /// </summary>
        [DispId(0)]
        public override string ToString()
        {
            return _AddressingVersion.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            return _AddressingVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _AddressingVersion.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            return _AddressingVersion.GetHashCode();
        }

        /// <summary>
        /// Declared with new, so it only runs when called through this class's static type. A call
        /// made through object or an interface still returns the wrapper's own runtime type.
        /// </summary>
        [DispId(4)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_AddressingVersion.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type through object.GetType. GetType above reports the
        /// held library object's type instead.
        /// </summary>
        [DispId(5)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return _AddressingVersion;
        }

        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return _AddressingVersion.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _AddressingVersion.AsClrObject();
        }
    }
}
