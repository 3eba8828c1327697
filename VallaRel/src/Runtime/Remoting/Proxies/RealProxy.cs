/*
 * Wraps a System.Runtime.Remoting RealProxy so its members can be reached through this library's
 * types and ClrObject handles. The constructor fixes the single inner proxy. Four implicit
 * operators convert to and from both the raw proxy and a ClrObject, and each maps null to null.
 * Every member forwards to the inner proxy. Message arguments are unwrapped before the call and
 * message results are wrapped after it. Equality and hashing are also handed to the inner proxy.
 */
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System;
using System.Runtime.Remoting.Metadata;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Proxies
{
    public class RealProxy : IClrObject
    {
        private System.Runtime.Remoting.Proxies.RealProxy _RealProxy;

        public RealProxy(System.Runtime.Remoting.Proxies.RealProxy realProxy)
        {
            this._RealProxy = realProxy;
        }

        public static implicit operator RealProxy(System.Runtime.Remoting.Proxies.RealProxy realProxy)
        {
            if (realProxy != null)
            {
                return new RealProxy(realProxy);
            }
            return null;
        }

        public static implicit operator System.Runtime.Remoting.Proxies.RealProxy(RealProxy realProxy)
        {
            if (realProxy != null)
            {
                return (System.Runtime.Remoting.Proxies.RealProxy)realProxy._RealProxy;
            }
            return null;
        }

        public static implicit operator RealProxy(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the handle holds something other than
                // a RealProxy.
                return new RealProxy((System.Runtime.Remoting.Proxies.RealProxy)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }

        public static implicit operator ClrObject(RealProxy realProxy)
        {
            if (realProxy != null)
            {
                return ClrUtils.AsClrObject(realProxy._RealProxy);
            }
            return null;
        }

        [DispId(0)]
        public IntPtr GetCOMIUnknown(bool fIsMarshalled)
        {
            return (IntPtr)this._RealProxy.GetCOMIUnknown(fIsMarshalled);
        }

        [DispId(1)]
        public Activation.IConstructionReturnMessage InitializeServerObject(Activation.IConstructionCallMessage ctorMsg)
        {
            // The construction call message is unwrapped to the runtime type before the proxy sees
            // it, and the proxy's reply is wrapped back into this library's construction return
            // message.
            return ClrUtils.Wrap<Activation.IConstructionReturnMessage>(this._RealProxy.InitializeServerObject(ClrUtils.UnWrap<IConstructionCallMessage>(ctorMsg)));
        }

        [DispId(2)]
        public Type GetProxiedType()
        {
            return (Type)this._RealProxy.GetProxiedType();
        }

        [DispId(3)]
        public Messaging.IMessage Invoke(Messaging.IMessage msg)
        {
            // Follows the same pattern as InitializeServerObject: unwrap the incoming message, let
            // the inner proxy handle it, then wrap the reply as this library's IMessage.
            return (Messaging.IMessage)ClrUtils.Wrap<Messaging.IMessage>(this._RealProxy.Invoke(ClrUtils.UnWrap<IMessage>(msg)));
        }

        [DispId(4)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef)this._RealProxy.CreateObjRef(requestedType);
        }

        [DispId(5)]
        public void GetObjectData(Serialization.SerializationInfo info, Serialization.StreamingContext context)
        {
            this._RealProxy.GetObjectData(info, context);
        }

        [DispId(6)]
        public void SetCOMIUnknown(IntPtr i)
        {
            this._RealProxy.SetCOMIUnknown((System.IntPtr)i);
        }

        [DispId(7)]
        public IntPtr SupportsInterface(ref Guid iid)
        {
            // A ref argument must match the parameter type exactly. So iid is copied into a
            // System.Guid local, passed by ref, and copied back afterwards so the caller sees any
            // value the proxy wrote.
            System.Guid interfaceId = (System.Guid)iid;
            IntPtr result = (IntPtr)this._RealProxy.SupportsInterface(ref interfaceId);
            iid = (Guid)interfaceId;
            return result;
        }

        [DispId(8)]
        public object GetTransparentProxy()
        {
            return this._RealProxy.GetTransparentProxy();
        }

        [DispId(9)]
        public ClrObject GetTransparentProxy_()
        {
            // Returns the same transparent proxy as GetTransparentProxy, as a ClrObject handle.
            return ClrUtils.AsClrObject(this._RealProxy.GetTransparentProxy());
        }

        [DispId(10)]
        public override string ToString()
        {
            return this._RealProxy.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the inner proxy is
            // compared against whatever that call returns, not the argument as given.
            return this._RealProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._RealProxy.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Taken from the inner proxy, matching Equals, which also compares through the inner
            // proxy.
            return this._RealProxy.GetHashCode();
        }

        [DispId(14)]
        public new Type GetType()
        {
            return (Type)this._RealProxy.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's type, while GetType reports the inner proxy's type.
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return this._RealProxy;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return (IntPtr)ClrUtils.AsPointer(this._RealProxy);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {

            return ClrUtils.AsClrObject(this._RealProxy);
        }

    }
}
