/*
 * Wraps System.Runtime.Serialization.ExtensionDataObject, the holder for data-contract members
 * that a type does not know. Four implicit operators convert between the wrapper, the framework
 * object and ClrObject handles, and each maps null to null. The IExtensibleDataObject and
 * PersistStreamTypeWrapper wrappers in this document rely on these operators for their
 * ExtensionData properties. Object members are forwarded to the wrapped instance, so text,
 * equality and hashing follow it rather than the wrapper.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Runtime.Serialization;

using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
    public class ExtensionDataObject : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and read by every member; nothing reassigns it.
        /// </summary>
        private System.Runtime.Serialization.ExtensionDataObject _ExtensionDataObject;
    
        public ExtensionDataObject
        (
            System.Runtime.Serialization.ExtensionDataObject extensionDataObject
        ) 
        { 
            _ExtensionDataObject = extensionDataObject;
        }
    
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same framework object twice
        /// gives two distinct wrappers. Reference equality between them is false, while Equals
        /// still reaches the same wrapped object.
        /// </summary>
        public static implicit operator ExtensionDataObject(System.Runtime.Serialization.ExtensionDataObject extensionDataObject)
        {
            if (extensionDataObject != null)
            {
                var newExtensionDataObject =
                new ExtensionDataObject(extensionDataObject);
                return newExtensionDataObject;
            }
            return null;
        }
    
        /// <summary>
        /// Returns the stored framework instance itself, so changes made through either side are
        /// seen by the other.
        /// </summary>
        public static implicit operator System.Runtime.Serialization.ExtensionDataObject(ExtensionDataObject extensionDataObject)
        {
            if (extensionDataObject != null)
            {
                return extensionDataObject._ExtensionDataObject;
            }
            return null;
        }
        
        /// <summary>
        /// A null handle gives null. An unwrapped value that is not an ExtensionDataObject makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ExtensionDataObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ExtensionDataObject((System.Runtime.Serialization.ExtensionDataObject)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// The handle is built from the wrapped framework instance by its AsClrObject, not from the
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(ExtensionDataObject extensionDataObject)
        {
            if (extensionDataObject != null)
            {
                return extensionDataObject._ExtensionDataObject.AsClrObject();
            }
            return null;
        }
            
        [DispId(0)]
        public override string ToString
        () 
        { 
            return _ExtensionDataObject.ToString();
        }

        /// <summary>
        /// Forwards to the wrapped object's Equals after passing the argument through
        /// ClrUtils.UnwrapObject. GetHashCode below forwards to the same instance, which keeps
        /// equality and hashing consistent for hash-based collections.
        /// </summary>
        [DispId(1)]
        public override bool Equals
        (
            object obj
        ) 
        { 
            return _ExtensionDataObject.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(2)]
        public bool Equals
        (
            ClrObject obj
        ) 
        { 
            return _ExtensionDataObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public override int GetHashCode
        () 
        { 
            return _ExtensionDataObject.GetHashCode();
        }

        [DispId(4)]
        public Type GetType
        () 
        { 
            return _ExtensionDataObject.GetType();
        }
        
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(6)]
        public object Unwrap()
        {
            return this._ExtensionDataObject;
        }
        
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return _ExtensionDataObject.AsPointer();
        }
          
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return _ExtensionDataObject.AsClrObject();
        }
    }
}
