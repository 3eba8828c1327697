/*
 * Wraps two remoting interfaces, an object handle and a remoting type-info provider, each in its
 * own class. Both classes share one shape: a private field set by the constructor, an internal
 * AsObject accessor that returns that field, conversions to and from ClrObject that map null to
 * null, and methods that forward to the inner object. Neither class converts implicitly from its
 * raw System interface, so a wrapper is obtained only through the constructor or from a ClrObject.
 * Arguments are unwrapped before they reach the inner object.
 */
using VallaRel;
using System;

namespace VallaRel.Runtime.Remoting
{
    public class IObjectHandle : IClrObject
    {
        private System.Runtime.Remoting.IObjectHandle _IObjectHandle;
        
        public IObjectHandle(System.Runtime.Remoting.IObjectHandle iObjectHandle)
        {
_IObjectHandle = iObjectHandle;
        }

        public static implicit operator IObjectHandle(ClrObject rObject)
        {
           if(rObject != null)
              return new IObjectHandle((System.Runtime.Remoting.IObjectHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(IObjectHandle iObjectHandle)
        {
           if(iObjectHandle != null)
              return VallaRel.Common.ClrUtils.AsClrObject(iObjectHandle._IObjectHandle);
           return null;
        }

        /// <summary>
        /// Gives other code in the assembly the raw handle typed as the System interface, which the
        /// public Unwrap returns only as object.
        /// </summary>
        internal System.Runtime.Remoting.IObjectHandle AsObject
        {
          get { return _IObjectHandle; }
        }
        
        /// <summary>
        /// Calls the handle's own Unwrap and returns what it yields, whereas Unwrap below returns
        /// the handle itself; Unwrap__ is the ClrObject form of this same call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object Unwrap_()
        {
            return _IObjectHandle.Unwrap();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject Unwrap__()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IObjectHandle.Unwrap());
        }
        
        /// <summary>
        /// Reports the inner handle's runtime type, whereas GetWrappedType reports this wrapper
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public new Type GetType()
        {
            return (Type)(_IObjectHandle.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            return _IObjectHandle;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_IObjectHandle);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_IObjectHandle);
        }
    }

    /// <summary>
    /// Follows the same pattern as IObjectHandle, here around an IRemotingTypeInfo.
    /// </summary>
    public class IRemotingTypeInfo : IClrObject
    {
        private System.Runtime.Remoting.IRemotingTypeInfo _IRemotingTypeInfo;
        
        public IRemotingTypeInfo(System.Runtime.Remoting.IRemotingTypeInfo iRemotingTypeInfo)
        {
_IRemotingTypeInfo = iRemotingTypeInfo;
        }

        public static implicit operator IRemotingTypeInfo(ClrObject rObject)
        {
           if(rObject != null)
              return new IRemotingTypeInfo((System.Runtime.Remoting.IRemotingTypeInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(IRemotingTypeInfo iRemotingTypeInfo)
        {
           if(iRemotingTypeInfo != null)
              return VallaRel.Common.ClrUtils.AsClrObject(iRemotingTypeInfo._IRemotingTypeInfo);
           return null;
        }

        internal System.Runtime.Remoting.IRemotingTypeInfo AsObject
        {
          get { return _IRemotingTypeInfo; }
        }
        
        /// <summary>
        /// The setter writes through to the inner type-info object, so the new name is seen by
        /// every holder of that object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string TypeName
        {
          get
          {
            return _IRemotingTypeInfo.TypeName;
          }
          set
          {
              _IRemotingTypeInfo.TypeName = value;
          }
        }
        
        /// <summary>
        /// fromType is cast to System.Type and o is unwrapped before the inner CanCastTo decides;
        /// the ClrObject overload below differs only in the type of that parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool CanCastTo(Type fromType, object o)
        {
            return _IRemotingTypeInfo.CanCastTo((System.Type)fromType, VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool CanCastTo(Type fromType, ClrObject o)
        {
            return _IRemotingTypeInfo.CanCastTo((System.Type)fromType, VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        
        /// <summary>
        /// Reports the inner object's runtime type, whereas GetWrappedType reports this wrapper
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public new Type GetType()
        {
            return (Type)(_IRemotingTypeInfo.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object Unwrap()
        {
            return _IRemotingTypeInfo;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_IRemotingTypeInfo);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_IRemotingTypeInfo);
        }
    }


}
