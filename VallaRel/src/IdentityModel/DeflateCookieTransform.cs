/*
 * Wraps a System.IdentityModel.DeflateCookieTransform for the IClrObject surface in the same
 * pattern as the CookieTransform wrapper. It adds the MaxDecompressedSize setting and a view as
 * the base CookieTransform wrapper. An instance can be built around an existing framework
 * transform, around a newly created one, or from a CookieTransform wrapper. Implicit conversions
 * to and from the framework type and ClrObject map null to null, and Encode and Decode forward to
 * the single wrapped instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using VallaRel.IO;
namespace VallaRel.IdentityModel
{
    public class DeflateCookieTransform : IClrObject
    {
        private System.IdentityModel.DeflateCookieTransform _DeflateCookieTransform;

        public DeflateCookieTransform(System.IdentityModel.DeflateCookieTransform deflateCookieTransform)
        {
            _DeflateCookieTransform = deflateCookieTransform;
        }
        /// <summary>
        /// Creates a new framework transform with its default settings, so MaxDecompressedSize
        /// starts at whatever default that class assigns.
        /// </summary>
        public DeflateCookieTransform()
        {
            _DeflateCookieTransform = new System.IdentityModel.DeflateCookieTransform();
        }
        /// <summary>
        /// Chains to the wrapping constructor with the result of ClrUtils.UnWrap applied to the
        /// base-class wrapper, so a CookieTransform wrapper can be passed in. Whatever UnWrap
        /// returns is stored as the wrapped field unchanged.
        /// </summary>
        public DeflateCookieTransform(CookieTransform cookietransform) : this(Common.ClrUtils.UnWrap<System.IdentityModel.DeflateCookieTransform>(cookietransform)) { }
        public static implicit operator DeflateCookieTransform(System.IdentityModel.DeflateCookieTransform deflateCookieTransform)
        {
            if (deflateCookieTransform != null)
                return new DeflateCookieTransform(deflateCookieTransform);
            return null;
        }
        public static implicit operator System.IdentityModel.DeflateCookieTransform(DeflateCookieTransform deflateCookieTransform)
        {
            if (deflateCookieTransform != null)
                return deflateCookieTransform._DeflateCookieTransform;
            return null;
        }
        
        /// <summary>
        /// Null maps to null. A non-null ClrObject whose unwrapped value is not a
        /// DeflateCookieTransform makes the explicit cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DeflateCookieTransform(ClrObject rObject)
        {
            if (rObject != null)
                return new DeflateCookieTransform((System.IdentityModel.DeflateCookieTransform)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DeflateCookieTransform deflateCookieTransform)
        {
            if (deflateCookieTransform != null)
                return Common.ClrUtils.AsClrObject(deflateCookieTransform._DeflateCookieTransform);
            return null;
        }
        
        /// <summary>
        /// Reads and writes go straight to the wrapped transform, so a value set here is seen by
        /// anything else holding that framework object, including the reference Unwrap returns. The
        /// framework's Decode checks decompressed output against this limit.
        /// </summary>
        [DispId(0)]
        public int MaxDecompressedSize
        {
            get
            {
                return _DeflateCookieTransform.MaxDecompressedSize;
            }
            set
            {
                _DeflateCookieTransform.MaxDecompressedSize = value;
            }
        }
        
        /// <summary>
        /// Decode is DispId 1 here but 0 on CookieTransform, because MaxDecompressedSize takes 0 in
        /// this class. A dispatch caller must use the ID of the wrapper type it actually holds.
        /// </summary>
        [DispId(1)]
        public ByteArray Decode(ByteArray encoded)
        {
            return ((ByteArray)_DeflateCookieTransform.Decode(((byte[])encoded)));
        }
        
        [DispId(2)]
        public ByteArray Encode(ByteArray value)
        {
            return ((ByteArray)_DeflateCookieTransform.Encode(((byte[])value)));
        }
        
        [DispId(3)]
        public override string ToString()
        {
            return _DeflateCookieTransform.ToString();
        }
        
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _DeflateCookieTransform.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DeflateCookieTransform.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            return _DeflateCookieTransform.GetHashCode();
        }
        
        /// <summary>
        /// Passes the wrapped transform to ClrUtils.Wrap as a CookieTransform. That view offers
        /// only the base members, with the base class's DispId numbering and without
        /// MaxDecompressedSize.
        /// </summary>
        [DispId(7)]
        public CookieTransform AsCookieTransform()
        {
            return Common.ClrUtils.Wrap<CookieTransform>(_DeflateCookieTransform);
        }
        
        /// <summary>
        /// Through this wrapper's static type, this returns the wrapped framework transform's type,
        /// whereas GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return ((Type)_DeflateCookieTransform.GetType());
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }
        
        [DispId(10)]
        public object Unwrap()
        {
            return _DeflateCookieTransform;
        }
        
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DeflateCookieTransform);
        }
        
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DeflateCookieTransform);
        }
    }
}
