using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// Wrapper for <see cref="System.Security.Cryptography.Oid"/>
    /// </summary>
    public class Oid : IClrObject
    {
        /// <summary>
        /// The wrapped Oid is shared with any .NET caller that passed it in, so setting Value or
        /// FriendlyName here is visible to them.
        /// </summary>
        private System.Security.Cryptography.Oid _Oid;
        public Oid(System.Security.Cryptography.Oid oid)
        {
            _Oid = oid;
        }
        public Oid()
        {
            // Creates an Oid with neither value nor friendly name set.
            _Oid = new System.Security.Cryptography.Oid();
        }
        public Oid(string oid)
        {
            // The string may be a dotted value or a friendly name; the .NET type looks up the
            // other part.
            _Oid = new System.Security.Cryptography.Oid(oid);
        }
        public Oid(string value, string friendlyName)
        {
            _Oid = new System.Security.Cryptography.Oid(value, friendlyName);
        }
        public Oid(Oid oid)
        {
            // Copies the source Oid, so the new wrapper does not share state with it.
            _Oid = new System.Security.Cryptography.Oid((System.Security.Cryptography.Oid)oid);
        }
        public static implicit operator Oid(System.Security.Cryptography.Oid oid)
        {
            if (oid != null) return new Oid(oid);
            return null;
        }
        public static implicit operator System.Security.Cryptography.Oid(Oid oid)
        {
            if (oid != null) return oid._Oid;
            return null;
        }
        public static implicit operator Oid(ClrObject rObject)
        {
            // Throws InvalidCastException when the host object does not hold an Oid.
            if (rObject != null) return new Oid((System.Security.Cryptography.Oid)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(Oid oid)
        {
            if (oid != null) return ClrUtils.AsClrObject(oid._Oid);
            return null;
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.Oid"/>
        /// </summary>
        [DispId(0)]
        public string Value
        {
            get { return _Oid.Value; }
            set { _Oid.Value = value; }
        }

        /// <summary>
        /// Initial property for <see cref="System.Security.Cryptography.Oid"/>
        /// </summary>
        [DispId(1)]
        public string FriendlyName
        {
            get { return _Oid.FriendlyName; }
            // Setting the friendly name also looks up and replaces Value when the name is known.
            set { _Oid.FriendlyName = value; }
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Oid.ToString()"/>
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            return _Oid.ToString();
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Oid.Equals(object)"/>
        /// </summary>
        /// <param name="obj">Unwrapped in function to <see cref="object"/></param>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Reference equality of the wrapped Oid; two Oids with the same value are still
            // unequal.
            return _Oid.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Oid.Equals(object)"/>
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _Oid.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapper for <see cref="System.Security.Cryptography.Oid.GetHashCode()"/>
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _Oid.GetHashCode();
        }

        /// <summary>
        /// Wrapper for <see cref="object.GetType()"/>
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return _Oid.GetType();
        }

        /// <summary>
        /// Returns the type of the wrapper object itself.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped object.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _Oid;
        }

        /// <summary>
        /// Return pointer to <see cref="Oid"/> object.
        /// If the object is not a .Net object, return empty pointer.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Oid);
        }

        /// <summary>
        /// Return <see cref="Oid"/> as a managed IClrObject object.
        /// If the object is not a .Net object, return empty object.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Oid);
        }
    }
}
