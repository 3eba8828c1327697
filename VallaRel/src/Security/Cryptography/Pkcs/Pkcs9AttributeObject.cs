/*
 * Wraps one System.Security.Cryptography.Pkcs.Pkcs9AttributeObject so host code can create a PKCS
 * #9 attribute, read its Oid and RawData, replace its bytes and format it. Besides wrapping an
 * existing .NET attribute, the constructors build one from nothing, from an OID and encoded bytes,
 * or from existing encoded data. Afterwards the RawData setter and CopyFrom change that same inner
 * object, and later reads and Format see the change. The implicit conversions move between
 * wrapper, .NET object and ClrObject handle, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类Pkcs9AttributeObject，包装System.Security.Cryptography.Pkcs.Pkcs9AttributeObject。
    /// </summary>
    public class Pkcs9AttributeObject : IClrObject
    {
        /// <summary>
        /// Shared by all members; because RawData and CopyFrom mutate it, anyone holding the
        /// reference from Unwrap or the implicit conversion sees the same edits.
        /// </summary>
        private System.Security.Cryptography.Pkcs.Pkcs9AttributeObject _Pkcs9AttributeObject;
        /// <summary>
        /// Stores the given attribute without a null check or copy.
        /// </summary>
        public Pkcs9AttributeObject(System.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9AttributeObject)
        {
            _Pkcs9AttributeObject = pkcs9AttributeObject;
        }
        /// <summary>
        /// Starts from the parameterless .NET constructor; content can be supplied afterwards
        /// through RawData or CopyFrom.
        /// </summary>
        public Pkcs9AttributeObject():this(new System.Security.Cryptography.Pkcs.Pkcs9AttributeObject()){}
        /// <summary>
        /// The OID is passed as a string, and the ByteArray is cast to byte[] before the .NET
        /// constructor receives them.
        /// </summary>
        public Pkcs9AttributeObject(string oid, VallaRel.ByteArray encodedData):this(new System.Security.Cryptography.Pkcs.Pkcs9AttributeObject(oid, (byte[])encodedData)){}
        /// <summary>
        /// Same as above but with the OID given as a VallaRel Oid, cast to the .NET Oid.
        /// </summary>
        public Pkcs9AttributeObject(VallaRel.Security.Cryptography.Oid oid, VallaRel.ByteArray encodedData):this(new System.Security.Cryptography.Pkcs.Pkcs9AttributeObject((System.Security.Cryptography.Oid)oid, (byte[])encodedData)){}
        /// <summary>
        /// Takes OID and bytes from existing encoded data, after casting its wrapper down to the
        /// .NET AsnEncodedData.
        /// </summary>
        public Pkcs9AttributeObject(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData):this(new System.Security.Cryptography.Pkcs.Pkcs9AttributeObject((System.Security.Cryptography.AsnEncodedData)asnEncodedData)){}


        /// <summary>
        /// Allocates a new wrapper per conversion; null gives null.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject(System.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9AttributeObject)
        {
            if (pkcs9AttributeObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject(pkcs9AttributeObject);
            }
            return null;
        }

        /// <summary>
        /// Yields the stored instance itself, no copy.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.Pkcs9AttributeObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9AttributeObject)
        {
            if (pkcs9AttributeObject != null)
            {
                return pkcs9AttributeObject._Pkcs9AttributeObject;
            }
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the handle does not unwrap to a
        /// Pkcs9AttributeObject; a null handle returns null first.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject((System.Security.Cryptography.Pkcs.Pkcs9AttributeObject)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.Pkcs9AttributeObject pkcs9AttributeObject)
        {
            if (pkcs9AttributeObject != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(pkcs9AttributeObject._Pkcs9AttributeObject);
            }
            return null;
        }


        /// <summary>
        /// 获取Oid属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]         
        public VallaRel.Security.Cryptography.Oid Oid
        {
            get
            {
                return (VallaRel.Security.Cryptography.Oid)this._Pkcs9AttributeObject.Oid;

            }

        }

        /// <summary>
        /// 获取RawData属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]         
        public VallaRel.ByteArray RawData
        {
            get
            {
                return (VallaRel.ByteArray)this._Pkcs9AttributeObject.RawData;

            }

            set
            {
                // The ByteArray is cast to byte[] and written into the inner attribute, replacing
                // the bytes that the getter and Format work from.
                this._Pkcs9AttributeObject.RawData = (byte[])value;

            }
        }



        [System.Runtime.InteropServices.DispId(2)]         
        public void CopyFrom(VallaRel.Security.Cryptography.AsnEncodedData asnEncodedData)
        {
            // Replaces the inner attribute's content from the given encoded data, cast to the .NET
            // type first; the change lands on the shared inner object.
            this._Pkcs9AttributeObject.CopyFrom((System.Security.Cryptography.AsnEncodedData)asnEncodedData);
            
        }
        [System.Runtime.InteropServices.DispId(3)]         
        public string Format(bool multiLine)
        {
            // multiLine goes straight through; the layout of the text is left to the .NET
            // formatter.
            return this._Pkcs9AttributeObject.Format(multiLine);
            
        }
        [System.Runtime.InteropServices.DispId(4)]         
        public override string ToString()
        {
            return this._Pkcs9AttributeObject.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(5)]         
        public  override bool Equals(object obj)
        {
            // The inner Equals decides, comparing against ClrUtils.UnwrapObject's result for the
            // argument.
            return this._Pkcs9AttributeObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(6)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            return this._Pkcs9AttributeObject.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(7)]         
        public  override int GetHashCode()
        {
            // Forwarded like Equals, so hash and equality come from the same inner object.
            return this._Pkcs9AttributeObject.GetHashCode();
            
        }
        [System.Runtime.InteropServices.DispId(8)]         
        public VallaRel.Security.Cryptography.AsnEncodedData AsAsnEncodedData()
        {
            // Presents the same inner object under the AsnEncodedData wrapper type through
            // ClrUtils.Wrap.
            return (VallaRel.Security.Cryptography.AsnEncodedData)VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.AsnEncodedData>(this._Pkcs9AttributeObject);
            
        }
        /// <summary>
        /// 获取当前实例的、对应的实际类型。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(9)]         
        public VallaRel.Type GetType()
        {
            // Reports the inner attribute's runtime type when called through this wrapper type;
            // object.GetType runs when called through an object reference.
            return (VallaRel.Type)this._Pkcs9AttributeObject.GetType();
                            
        }
        /// <summary>
        /// 获取当前实例、在.NET中对应的类型，主要用于在宿主语言中GetType()。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(10)]         
        public VallaRel.Type  GetWrappedType()
        {
            // object.GetType on this wrapper, so the result is the VallaRel class.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Hands out the inner reference; edits made to it show up through this wrapper.
            return _Pkcs9AttributeObject;
        }
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Pkcs9AttributeObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Pkcs9AttributeObject);
        }

    }
}
