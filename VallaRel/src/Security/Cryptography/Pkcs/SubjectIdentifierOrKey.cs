/*
 * Wraps one System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey, which names a key-agreement
 * originator by certificate identifier or by key, and forwards its Type and Value. Value is
 * exposed both as the raw object and, through ClrUtils.AsClrObject, as a ClrObject handle, and
 * Type determines which kind of object it is. The implicit conversion from the .NET type backs the
 * OriginatorIdentifierOrKey getter of the key-agreement recipient wrapper, so each such read
 * yields a new instance here or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;


namespace VallaRel.Security.Cryptography.Pkcs
{
    /// <summary>
    /// 类SubjectIdentifierOrKey，包装System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey。
    /// </summary>
    public class SubjectIdentifierOrKey : IClrObject
    {
        /// <summary>
        /// Only field; assigned in the constructor and read by every forwarding member.
        /// </summary>
        private System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey _SubjectIdentifierOrKey;
        /// <summary>
        /// No null check and no copy; a null argument leads to NullReferenceException in the
        /// members.
        /// </summary>
        public SubjectIdentifierOrKey(System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey subjectIdentifierOrKey)
        {
            _SubjectIdentifierOrKey = subjectIdentifierOrKey;
        }


        /// <summary>
        /// New wrapper per call; null stays null.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey(System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey subjectIdentifierOrKey)
        {
            if (subjectIdentifierOrKey != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey(subjectIdentifierOrKey);
            }
            return null;
        }

        /// <summary>
        /// Gives back the stored reference unchanged.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey(VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey subjectIdentifierOrKey)
        {
            if (subjectIdentifierOrKey != null)
            {
                return subjectIdentifierOrKey._SubjectIdentifierOrKey;
            }
            return null;
        }

        /// <summary>
        /// A null handle gives null; the cast throws InvalidCastException if the unwrapped object
        /// is not a SubjectIdentifierOrKey.
        /// </summary>
        public static implicit operator VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey((System.Security.Cryptography.Pkcs.SubjectIdentifierOrKey)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.Security.Cryptography.Pkcs.SubjectIdentifierOrKey subjectIdentifierOrKey)
        {
            if (subjectIdentifierOrKey != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(subjectIdentifierOrKey._SubjectIdentifierOrKey);
            }
            return null;
        }



        /// <summary>
        /// 获取Type属性的值。
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]         
        public System.Security.Cryptography.Pkcs.SubjectIdentifierOrKeyType Type
        {
            get
            {
                // Returned as the .NET SubjectIdentifierOrKeyType enum, which says how to read
                // Value.
                return this._SubjectIdentifierOrKey.Type;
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
                // Unwrapped .NET value; its runtime type varies with Type.
                return this._SubjectIdentifierOrKey.Value;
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
                // The same inner Value, converted into a ClrObject handle by ClrUtils.AsClrObject.
                return (VallaRel.ClrObject)VallaRel.Common.ClrUtils.AsClrObject(this._SubjectIdentifierOrKey.Value);
            }
        }


        /// <summary>
        /// The three properties use dispatch IDs 0 to 2, so the methods run from 3 to 11.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]         
        public override string ToString()
        {
            return this._SubjectIdentifierOrKey.ToString();
            
        }
        [System.Runtime.InteropServices.DispId(4)]         
        public  override bool Equals(object obj)
        {
            // Compares the inner object with ClrUtils.UnwrapObject's result for the argument; the
            // inner Equals decides.
            return this._SubjectIdentifierOrKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(5)]         
                public  bool Equals(VallaRel.ClrObject obj)
        {
            return this._SubjectIdentifierOrKey.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            
        }
        [System.Runtime.InteropServices.DispId(6)]         
        public  override int GetHashCode()
        {
            // Delegated to the inner object, in step with Equals.
            return this._SubjectIdentifierOrKey.GetHashCode();
            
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
            // Runtime type of the inner object when called through this wrapper type; an object
            // reference reaches object.GetType instead.
            return (VallaRel.Type)this._SubjectIdentifierOrKey.GetType();
                            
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
            // The wrapper's own runtime type, from object.GetType.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// 不建议使用，该方法会打破Rclr的类型限制。
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the inner reference, shared with this wrapper.
            return _SubjectIdentifierOrKey;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SubjectIdentifierOrKey);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            // Same handle as the implicit ClrObject conversion, without its null test.
            return ClrUtils.AsClrObject(_SubjectIdentifierOrKey);
        }

    }
}
