/*
 * Exposes a System.Runtime.Serialization.IExtensibleDataObject through a wrapper that stores one
 * interface reference and forwards its ExtensionData property. C# allows no user-defined
 * conversions to or from an interface type, so entry is only through the constructor or a
 * ClrObject handle. The raw interface leaves only through AsObject or Unwrap.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Runtime.Serialization;

using VallaRel.Common;

namespace VallaRel.Runtime.Serialization
{
    public class IExtensibleDataObject : IClrObject
    {
        /// <summary>
        /// Stored without a null check; every member calls through it.
        /// </summary>
        private System.Runtime.Serialization.IExtensibleDataObject _IExtensibleDataObject;
    
        public IExtensibleDataObject(System.Runtime.Serialization.IExtensibleDataObject iExtensibleDataObject) { _IExtensibleDataObject = iExtensibleDataObject; }
        
        /// <summary>
        /// A null handle gives null. A value that does not implement IExtensibleDataObject makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IExtensibleDataObject(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IExtensibleDataObject((System.Runtime.Serialization.IExtensibleDataObject)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(IExtensibleDataObject iExtensibleDataObject)
        {
            if (iExtensibleDataObject != null)
            {
                return iExtensibleDataObject._IExtensibleDataObject.AsClrObject();
            }
            return null;
        }
        
        /// <summary>
        /// Internal access to the raw interface, since no conversion operator can target an
        /// interface type.
        /// </summary>
        internal System.Runtime.Serialization.IExtensibleDataObject AsObject { get { return this._IExtensibleDataObject; } }
            
        [DispId(0)]
        public ExtensionDataObject ExtensionData { get { return _IExtensibleDataObject.ExtensionData; } set { _IExtensibleDataObject.ExtensionData = value; } }
    
        [DispId(1)]
        public Type GetType() { return _IExtensibleDataObject.GetType(); }
        
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(3)]
        public object Unwrap()
        {
            return this._IExtensibleDataObject;
        }
        
        [DispId(4)]
        public IntPtr AsPointer()
        {
            return _IExtensibleDataObject.AsPointer();
        }
          
        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IExtensibleDataObject.AsClrObject();
        }
    }
}
