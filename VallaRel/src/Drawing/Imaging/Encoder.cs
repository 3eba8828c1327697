/*
 * Wraps a System.Drawing.Imaging.Encoder, the GUID-keyed category of an image encoder parameter,
 * and exposes it through members with dispatch identifiers. Implicit operators move values between
 * the wrapper, the library type and ClrObject, each mapping null to null. The members pass
 * straight through to the held instance.
 */
using VallaRel.Common;
using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Imaging
{
    public class Encoder : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced; every member reads it.
        /// </summary>
        private System.Drawing.Imaging.Encoder _Encoder;

        public Encoder(System.Drawing.Imaging.Encoder encoder)
        {
            _Encoder = encoder;
        }

        public Encoder(Guid guid)
        {
            _Encoder = new System.Drawing.Imaging.Encoder(guid);
        }

        public static implicit operator Encoder(System.Drawing.Imaging.Encoder encoder)
        {
            return encoder != null ? new Encoder(encoder) : null;
        }

        public static implicit operator System.Drawing.Imaging.Encoder(Encoder encoder)
        {
            return encoder != null ? encoder._Encoder : null;
        }

        public static implicit operator Encoder(ClrObject rObject)
        {
            // The unwrapped object is cast to the library type, so a ClrObject holding any other
            // type raises InvalidCastException here.
            return rObject != null ? new Encoder((System.Drawing.Imaging.Encoder)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Encoder encoder)
        {
            return encoder != null ? ClrUtils.AsClrObject(encoder._Encoder) : null;
        }

        [DispId(0)]
        public Guid Guid
        {
            get { return _Encoder.Guid; }
        }

        [DispId(1)]
        public override String ToString()
        {
            return _Encoder.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compared with another wrapper, or with
            // the raw library object, compares the inner instances.
            return _Encoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _Encoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            // Delegates to the inner object, as Equals does, so wrappers that compare equal also
            // hash alike.
            return _Encoder.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType to report the held library type; GetWrappedType below returns the
        /// wrapper's own type instead.
        /// </summary>
        [DispId(5)]
        public new Type GetType()
        {
            return _Encoder.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _Encoder;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Encoder);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Encoder);
        }
    }
}
