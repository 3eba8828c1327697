/*
 * Exposes the static System.Runtime.Remoting.RemotingServices helpers as instance methods of this
 * class, each with its own DispId. The class holds no state. Each method unwraps its library-side
 * arguments, calls the matching static method, and casts or wraps the result back. Many lookups
 * come in pairs: one takes or returns a plain object, the other a ClrObject handle. In both forms,
 * object arguments pass through ClrUtils.UnwrapObject before the runtime sees them.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting
{
    public class RemotingServices
    {
        [DispId(0)]
        public bool IsTransparentProxy(object proxy)
        {
            // The runtime test runs on the result of ClrUtils.UnwrapObject, not on the argument as
            // given; the ClrObject overload below works the same way.
            return System.Runtime.Remoting.RemotingServices.IsTransparentProxy(ClrUtils.UnwrapObject(proxy));
        }

        [DispId(1)]
        public bool IsTransparentProxy(ClrObject proxy)
        {
            return System.Runtime.Remoting.RemotingServices.IsTransparentProxy(ClrUtils.UnwrapObject(proxy));
        }

        [DispId(2)]
        public bool IsObjectOutOfContext(object tp)
        {
            // Receives the unwrapped object, like IsTransparentProxy; IsObjectOutOfAppDomain below
            // does the same.
            return System.Runtime.Remoting.RemotingServices.IsObjectOutOfContext(ClrUtils.UnwrapObject(tp));
        }

        [DispId(3)]
        public bool IsObjectOutOfContext(ClrObject tp)
        {
            return System.Runtime.Remoting.RemotingServices.IsObjectOutOfContext(ClrUtils.UnwrapObject(tp));
        }

        [DispId(4)]
        public bool IsObjectOutOfAppDomain(object tp)
        {
            return System.Runtime.Remoting.RemotingServices.IsObjectOutOfAppDomain(ClrUtils.UnwrapObject(tp));
        }

        [DispId(5)]
        public bool IsObjectOutOfAppDomain(ClrObject tp)
        {
            return System.Runtime.Remoting.RemotingServices.IsObjectOutOfAppDomain(ClrUtils.UnwrapObject(tp));
        }

        [DispId(6)]
        public Proxies.RealProxy GetRealProxy(object proxy)
        {
            // The runtime RealProxy is cast to Proxies.RealProxy, which invokes the implicit
            // operator in RealProxy.cs. A null result therefore stays null instead of becoming an
            // empty wrapper.
            return (Proxies.RealProxy)System.Runtime.Remoting.RemotingServices.GetRealProxy(ClrUtils.UnwrapObject(proxy));
        }

        [DispId(7)]
        public Proxies.RealProxy GetRealProxy(ClrObject proxy)
        {
            return (Proxies.RealProxy)System.Runtime.Remoting.RemotingServices.GetRealProxy(ClrUtils.UnwrapObject(proxy));
        }

        [DispId(8)]
        public string GetSessionIdForMethodMessage(Messaging.IMethodMessage msg)
        {
            // The wrapper message is unwrapped to the runtime IMethodMessage interface before the
            // runtime computes the session id.
            return System.Runtime.Remoting.RemotingServices.GetSessionIdForMethodMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodMessage>(msg));
        }

        [DispId(9)]
        public object GetLifetimeService(VallaRel.MarshalByRefObject obj)
        {
            // obj is passed straight to the runtime, which relies on VallaRel.MarshalByRefObject
            // converting implicitly to System.MarshalByRefObject. The same holds for every other
            // method in this class that takes one.
            return System.Runtime.Remoting.RemotingServices.GetLifetimeService(obj);
        }

        [DispId(10)]
        public ClrObject GetLifetimeService_(VallaRel.MarshalByRefObject obj)
        {
            // Performs the same lookup as GetLifetimeService, returning the result as a ClrObject
            // handle.
            return ClrUtils.AsClrObject(System.Runtime.Remoting.RemotingServices.GetLifetimeService(obj));
        }

        [DispId(11)]
        public string GetObjectUri(VallaRel.MarshalByRefObject obj)
        {
            return System.Runtime.Remoting.RemotingServices.GetObjectUri(obj);
        }

        [DispId(12)]
        public void SetObjectUriForMarshal(VallaRel.MarshalByRefObject obj, string uri)
        {
           System.Runtime.Remoting.RemotingServices.SetObjectUriForMarshal(obj, uri);
        }

        [DispId(13)]
        public ObjRef Marshal(VallaRel.MarshalByRefObject Obj)
        {
            // The three Marshal overloads map one-to-one onto the runtime's overloads, and each
            // casts the runtime result to ObjRef.
            return (ObjRef)System.Runtime.Remoting.RemotingServices.Marshal(Obj);
        }

        [DispId(14)]
        public ObjRef Marshal(VallaRel.MarshalByRefObject Obj, string URI)
        {
            return (ObjRef)System.Runtime.Remoting.RemotingServices.Marshal(Obj, URI);
        }

        [DispId(15)]
        public ObjRef Marshal(VallaRel.MarshalByRefObject Obj, string ObjURI, Type RequestedType)
        {
            return (ObjRef)System.Runtime.Remoting.RemotingServices.Marshal(Obj, ObjURI, RequestedType);
        }

        [DispId(16)]
        public void GetObjectData(object obj, Serialization.SerializationInfo info, Serialization.StreamingContext context)
        {
            // info and context go to the runtime unchanged; only obj is unwrapped.
            System.Runtime.Remoting.RemotingServices.GetObjectData(ClrUtils.UnwrapObject(obj), info, context);
        }

        [DispId(17)]
        public void GetObjectData(ClrObject obj, Serialization.SerializationInfo info, Serialization.StreamingContext context)
        {
            System.Runtime.Remoting.RemotingServices.GetObjectData(ClrUtils.UnwrapObject(obj), info, context);
        }

        [DispId(18)]
        public object Unmarshal(ObjRef objectRef)
        {
            return System.Runtime.Remoting.RemotingServices.Unmarshal(objectRef);
        }

        [DispId(19)]
        public ClrObject Unmarshal_(ObjRef objectRef)
        {
            return ClrUtils.AsClrObject(System.Runtime.Remoting.RemotingServices.Unmarshal(objectRef));
        }

        [DispId(20)]
        public object Unmarshal(ObjRef objectRef, bool fRefine)
        {
            // fRefine is forwarded unchanged. The one-argument form calls the runtime's
            // one-argument overload instead.
            return System.Runtime.Remoting.RemotingServices.Unmarshal(objectRef, fRefine);
        }

        [DispId(21)]
        public ClrObject Unmarshal_(ObjRef objectRef, bool fRefine)
        {
            return ClrUtils.AsClrObject(System.Runtime.Remoting.RemotingServices.Unmarshal(objectRef, fRefine));
        }

        [DispId(22)]
        public object Connect(Type classToProxy, string url)
        {
            return System.Runtime.Remoting.RemotingServices.Connect(classToProxy, url);
        }

        [DispId(23)]
        public ClrObject Connect_(Type classToProxy, string url)
        {
            return ClrUtils.AsClrObject(System.Runtime.Remoting.RemotingServices.Connect(classToProxy, url));
        }

        [DispId(24)]
        public object Connect(Type classToProxy, string url, object data)
        {
            // Only data is unwrapped before reaching the runtime; classToProxy and url pass
            // through as given.
            return System.Runtime.Remoting.RemotingServices.Connect(classToProxy, url,ClrUtils.UnwrapObject(data));
        }

        [DispId(25)]
        public ClrObject Connect(Type classToProxy, string url, ClrObject data)
        {
            // C# picks this overload over the object one when data is a ClrObject. It also returns
            // a ClrObject, yet keeps the name Connect, which is allowed because its parameter list
            // differs.
            return ClrUtils.AsClrObject(System.Runtime.Remoting.RemotingServices.Connect(classToProxy, url, ClrUtils.UnwrapObject(data)));
        }

        [DispId(26)]
        public bool Disconnect(VallaRel.MarshalByRefObject obj)
        {
            return System.Runtime.Remoting.RemotingServices.Disconnect(obj);
        }

        [DispId(27)]
        public Messaging.IMessageSink GetEnvoyChainForProxy(VallaRel.MarshalByRefObject obj)
        {
            // Wraps the runtime's envoy sink chain as a Messaging.IMessageSink through
            // ClrUtils.Wrap.
            return ClrUtils.Wrap<Messaging.IMessageSink>(System.Runtime.Remoting.RemotingServices.GetEnvoyChainForProxy(obj));
        }

        [DispId(28)]
        public ObjRef GetObjRefForProxy(VallaRel.MarshalByRefObject obj)
        {
            return (ObjRef)System.Runtime.Remoting.RemotingServices.GetObjRefForProxy(obj);
        }

        [DispId(29)]
        public VallaRel.Reflection.MethodBase GetMethodBaseFromMethodMessage(Messaging.IMethodMessage msg)
        {
            // Unwraps the message, asks the runtime for its MethodBase, and casts the result to
            // this library's MethodBase.
            return (VallaRel.Reflection.MethodBase)System.Runtime.Remoting.RemotingServices.GetMethodBaseFromMethodMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodMessage>(msg));
        }

        [DispId(30)]
        public bool IsMethodOverloaded(Messaging.IMethodMessage msg)
        {
            // Also receives the unwrapped runtime message, like GetMethodBaseFromMethodMessage.
            return System.Runtime.Remoting.RemotingServices.IsMethodOverloaded(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodMessage>(msg));
        }

        [DispId(31)]
        public bool IsOneWay(VallaRel.Reflection.MethodBase method)
        {
            return System.Runtime.Remoting.RemotingServices.IsOneWay(method);
        }

        [DispId(32)]
        public Type GetServerTypeForUri(string URI)
        {
            return (Type)System.Runtime.Remoting.RemotingServices.GetServerTypeForUri(URI);
        }

        [DispId(33)]
        public Messaging.IMethodReturnMessage ExecuteMessage(VallaRel.MarshalByRefObject target, Messaging.IMethodCallMessage reqMsg)
        {
            // Unwraps the request to the runtime IMethodCallMessage and executes it against
            // target. The runtime's reply is wrapped as this library's IMethodReturnMessage.
            return ClrUtils.Wrap<Messaging.IMethodReturnMessage>(System.Runtime.Remoting.RemotingServices.ExecuteMessage(target, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(reqMsg)));
        }
    }
}
