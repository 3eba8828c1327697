/*
 * Wraps one System.Security.Cryptography.Pkcs.Pkcs9ContentType, the PKCS #9 content-type
 * attribute, and forwards its properties and methods so host code can read the content OID, the
 * attribute's own Oid and its raw bytes. Instances come from the parameterless constructor, from a
 * Pkcs9AttributeObject wrapper whose inner object is unwrapped, or from the implicit conversions,
 * which map null to null. AsPkcs9AttributeObject offers the same inner object under the base
 * attribute wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类Pkcs9ContentType，包装System.Security.Cryptography.Pkcs.Pkcs9ContentType。
    /// </summary>
    public class Pkcs9ContentType : IClrObject
    {
        /// <summary>
        /// The single inner attribute; RawData and CopyFrom write to it, and all reads come from
        /// it.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9ContentType _Pkcs9ContentType;
        /// <summary>
        /// Keeps the argument as given; a null here surfaces as NullReferenceException in later
        /// member calls.
        /// </summary>
        public Pkcs9ContentType(System.Security.Cryptography.Pkcs.Pkcs9ContentType pkcs9ContentType)
        {
            _Pkcs9ContentType = pkcs9ContentType;
        }
        /// <summary>
        /// Wraps a new .NET content-type attribute made by its parameterless constructor.
        /// </summary>
        public Pkcs9ContentType():this(new System.Security.Cryptography.Pkcs.Pkcs9ContentType()){}
        /// <summary>
        /// Unwraps the attribute wrapper with ClrUtils.UnWrap, casts to Pkcs9ContentType and chains
        /// to the first constructor; AsPkcs9AttributeObject below goes the other direction.
        /// </summary>
        public Pkcs9ContentType(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9attributeobject):this((System.Security.Cryptography.Pkcs.Pkcs9ContentType)VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Pkcs.Pkcs9ContentType>(pkcs9attributeobject)){}


        /// <summary>
        /// Makes a new wrapper per call; null in, null out.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType(System.Security.Cryptography.Pkcs.Pkcs9ContentType pkcs9ContentType)
        {
            if (pkcs9ContentType != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType(pkcs9ContentType);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored object, shared with this wrapper.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9ContentType(VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType pkcs9ContentType)
        {
            if (pkcs9ContentType != null)
            {
                return pkcs9ContentType._Pkcs9ContentType;
            }
            return null;
        }

        /// <summary>
        /// Null handles give null; other handles must unwrap to a Pkcs9ContentType, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType((System.Security.Cryptography.Pkcs.Pkcs9ContentType)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9ContentType pkcs9ContentType)
        {
            if (pkcs9ContentType != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(pkcs9ContentType._Pkcs9ContentType);
            }
            return null;
        }


        /// <summary>
        /// 获取ContentType属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]         
        public VallaRel.Security.Cryptography.Oid ContentType
        {
            get
            {
                // The content OID carried by the attribute, read from the inner ContentType
                // property and distinct from the attribute's own Oid below.
                return (VallaRel.Security.Cryptography.Oid)this._Pkcs9ContentType.ContentType;

            }

        }

        /// <summary>
        /// 获取Oid属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]         
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                // Identifies the attribute itself; cast into the VallaRel Oid wrapper on each
                // read.
                return (VallaRel.Security.Cryptography.Oid)this._Pkcs9ContentType.Oid;

            }

        }

        /// <summary>
        /// 获取RawData属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]         
        public VallaRel.ByteArray RawData
        {
            get
            {
                return (VallaRel.ByteArray)this._Pkcs9ContentType.RawData;

            }

            set
            {
                // Writes the cast byte[] into the inner attribute; reads of RawData and Format
                // then see the new bytes.
                this._Pkcs9ContentType.RawData = (byte[])value;

            }
        }



        [System.Runtime.InteropServices.DispId(3)]         
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            // Overwrites the inner attribute from the given encoded data, cast to the .NET
            // AsnEncodedData first.
            this._Pkcs9ContentType.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
            
        }
        [System.Runtime.InteropServices.DispId(4)]         
        public string Format(bool multiLine)
        {
            // Text layout is decided by the inner attribute; multiLine is passed unchanged.
            return this._Pkcs9ContentType.Format(multiLine);
            
        }
        [System.Runtime.InteropServices.DispId(5)]         
        public override string ToString()
        {
            return this._Pkcs9ContentType.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(6)]         
        public  override bool Equals(object obj)
        {
            // The verdict comes from the inner Equals, applied to what ClrUtils.UnwrapObject
            // returns for the argument.
            return this._Pkcs9ContentType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(7)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            return this._Pkcs9ContentType.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(8)]         
        public  override int GetHashCode()
        {
            // Uses the inner hash so it agrees with the forwarded Equals.
            return this._Pkcs9ContentType.GetHashCode();
            
        }
        [System.Runtime.InteropServices.DispId(9)]         
        public VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject AsPkcs9AttributeObject()
        {
            // Re-wraps the inner object through ClrUtils.Wrap as the base attribute wrapper type.
            return (VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject>(this._Pkcs9ContentType);
            
        }
        /// <summary>
        /// 获取当前实例的、对应的实际类型。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(10)]         
        public VallaRel.Type GetType()
        {
            // Through this wrapper type, reports the inner object's runtime type; through object,
            // object.GetType answers.
            return (VallaRel.Type)this._Pkcs9ContentType.GetType();
                            
        }
        /// <summary>
        /// 获取当前实例、在.NET中对应的类型，主要用于在宿主语言中GetType()。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(11)]         
        public VallaRel.Type  GetWrappedType()
        {
            // Runtime type of the wrapper itself, since base is object.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the inner reference, not a copy.
            return _Pkcs9ContentType;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9ContentType);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9ContentType);
        }

    }
}
