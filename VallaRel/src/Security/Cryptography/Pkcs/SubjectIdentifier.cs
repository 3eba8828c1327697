/*
 * Wraps one System.Security.Cryptography.Pkcs.SubjectIdentifier, which identifies a certificate,
 * and forwards its Type and Value to host code. Value is offered twice: as the raw object and,
 * through ClrUtils.AsClrObject, as a ClrObject handle. The implicit conversion from the .NET type
 * is what the recipient-info wrappers in this namespace use for their RecipientIdentifier
 * properties, so every such read yields a new instance of this class or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类SubjectIdentifier，包装System.Security.Cryptography.Pkcs.SubjectIdentifier。
    /// </summary>
    public class SubjectIdentifier : IClrObject
    {
        /// <summary>
        /// The identifier every member reads; set only in the constructor.
        /// </summary>
        private System.Security.Cryptography.Pkcs.SubjectIdentifier _SubjectIdentifier;
        /// <summary>
        /// Stored without a null check; the class has no other constructor, so instances come from
        /// here or from the implicit conversions.
        /// </summary>
        public SubjectIdentifier(System.Security.Cryptography.Pkcs.SubjectIdentifier subjectIdentifier)
        {
            _SubjectIdentifier = subjectIdentifier;
        }


        /// <summary>
        /// Null for null, otherwise a new wrapper each call.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier(System.Security.Cryptography.Pkcs.SubjectIdentifier subjectIdentifier)
        {
            if (subjectIdentifier != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier(subjectIdentifier);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference, shared with this wrapper.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SubjectIdentifier(VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier subjectIdentifier)
        {
            if (subjectIdentifier != null)
            {
                return subjectIdentifier._SubjectIdentifier;
            }
            return null;
        }

        /// <summary>
        /// A null handle returns null; an unwrapped object of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier((System.Security.Cryptography.Pkcs.SubjectIdentifier)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.SubjectIdentifier subjectIdentifier)
        {
            if (subjectIdentifier != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(subjectIdentifier._SubjectIdentifier);
            }
            return null;
        }



        /// <summary>
        /// 获取Type属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]         
        public System.Security.Cryptography.Pkcs.SubjectIdentifierType Type
        {
            get
            {
                // The .NET SubjectIdentifierType enum, returned as is; it tells how Value should
                // be read.
                return this._SubjectIdentifier.Type;
            }
        }

        /// <summary>
        /// 获取Value属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)] 
        public object Value
        {
            get
            {
                // The raw .NET value with no wrapping, so its runtime type depends on Type above.
                return this._SubjectIdentifier.Value;
            }
        }
        /// <summary>
        /// 获取Value属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] 
        public VallaRel.ClrObject Value_
        {
            get
            {
                // Same inner Value as above, turned into a ClrObject handle by
                // ClrUtils.AsClrObject.
                return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._SubjectIdentifier.Value);
            }
        }


        /// <summary>
        /// Dispatch IDs 0 to 2 go to the properties and 3 to 11 to the methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]         
        public override string ToString()
        {
            return this._SubjectIdentifier.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(4)]         
        public  override bool Equals(object obj)
        {
            // ClrUtils.UnwrapObject runs on the argument first; the inner Equals then decides.
            return this._SubjectIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(5)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            return this._SubjectIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(6)]         
        public  override int GetHashCode()
        {
            // Forwarded so hashing and Equals both rest on the inner identifier.
            return this._SubjectIdentifier.GetHashCode();
            
        }
        /// <summary>
        /// 获取当前实例的、对应的实际类型。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(7)]         
        public VallaRel.Type GetType()
        {
            // Inner object's runtime type when called through this wrapper type; object.GetType
            // otherwise.
            return (VallaRel.Type)this._SubjectIdentifier.GetType();
                            
        }
        /// <summary>
        /// 获取当前实例、在.NET中对应的类型，主要用于在宿主语言中GetType()。
        /// </summary>
        /// <remarks>
        /// 返回值：对应的实际返回值为 Type。
        /// </remarks>
        [System.Runtime.InteropServices.DispId(8)]         
        public VallaRel.Type  GetWrappedType()
        {
            // object.GetType applied to the wrapper, giving this VallaRel class.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _SubjectIdentifier;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // Built from the inner identifier rather than from this wrapper.
            return ClrUtils.AsPointer(_SubjectIdentifier);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SubjectIdentifier);
        }

    }
}
