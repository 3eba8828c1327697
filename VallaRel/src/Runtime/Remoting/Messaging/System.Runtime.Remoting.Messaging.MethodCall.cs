/*
 * Wraps a System remoting MethodCall and exposes its members, converting arguments between wrapper
 * and System types. Three constructors either adopt an existing MethodCall, build one from a
 * header array, or build one from an unwrapped IMessage. The implicit operators then move
 * instances between the wrapper, the raw System type and ClrObject, and each of them maps null to
 * null. Members that yield an arbitrary object come in pairs: one returns the raw object, and an
 * underscore-suffixed twin returns it as a ClrObject. The As* methods hand the same inner call to
 * ClrUtils.Wrap under interface wrapper types.
 */
using System;
using System.Collections;

namespace VallaRel.Runtime.Remoting.Messaging
{
    
    
    public class MethodCall : IClrObject
    {
        /// <summary>
        /// This is the single inner call that every member reads or writes. The conversion to the
        /// System type and all the As* methods start from this same instance.
        /// </summary>
        private System.Runtime.Remoting.Messaging.MethodCall _MethodCall;
        
        public MethodCall(System.Runtime.Remoting.Messaging.MethodCall methodCall)
        {
            _MethodCall = methodCall;
        }
        
        /// <summary>
        /// The header array is turned into Header[] by the cast, and the System constructor then
        /// builds a new call from those headers.
        /// </summary>
        public MethodCall(VallaRel.Runtime.Remoting.Messaging.HeaderArray h1)
        {
            _MethodCall = new System.Runtime.Remoting.Messaging.MethodCall((System.Runtime.Remoting.Messaging.Header[])h1);
        }
        
        /// <summary>
        /// The message goes through ClrUtils.UnWrap first, so the System constructor receives a
        /// System IMessage and builds a separate MethodCall from it.
        /// </summary>
        public MethodCall(VallaRel.Runtime.Remoting.Messaging.IMessage msg)
        {
            _MethodCall = new System.Runtime.Remoting.Messaging.MethodCall(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg));
        }

        /// <summary>
        /// Lets a raw System MethodCall be used wherever the wrapper is expected, and a null stays
        /// null instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator MethodCall(System.Runtime.Remoting.Messaging.MethodCall methodCall)
        {
           if(methodCall != null)
              return new MethodCall(methodCall);
           return null;
        }

        /// <summary>
        /// Returns the held inner object itself rather than a copy, so a change made through either
        /// side, such as setting Uri, is seen by both.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Messaging.MethodCall(MethodCall methodCall)
        {
           if(methodCall != null)
              return methodCall._MethodCall;
           return null;
        }

        /// <summary>
        /// The unwrapped object is cast to System MethodCall, so a ClrObject holding some other
        /// non-null object throws InvalidCastException at this point.
        /// </summary>
        public static implicit operator MethodCall(ClrObject rObject)
        {
           if(rObject != null)
              return new MethodCall((System.Runtime.Remoting.Messaging.MethodCall)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
           return null;
        }

        public static implicit operator ClrObject(MethodCall methodCall)
        {
           if(methodCall != null)
              return VallaRel.Common.ClrUtils.AsClrObject(methodCall._MethodCall);
           return null;
        }
        
        /// <summary>
        /// The DispId values run in sequence through the class, and renumbering one changes the
        /// identifier that late-bound callers use for that member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int ArgCount
        {
          get
          {
            return _MethodCall.ArgCount;
          }
        }
        
        /// <summary>
        /// The inner argument array is converted to ObjectArray by a cast on every read instead of
        /// being kept in a field, and InArgs does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ObjectArray Args
        {
          get
          {
            return (ObjectArray)(_MethodCall.Args);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int InArgCount
        {
          get
          {
            return _MethodCall.InArgCount;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ObjectArray InArgs
        {
          get
          {
            return (ObjectArray)(_MethodCall.InArgs);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string MethodName
        {
          get
          {
            return _MethodCall.MethodName;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string TypeName
        {
          get
          {
            return _MethodCall.TypeName;
          }
        }
        
        /// <summary>
        /// MethodSignature and MethodSignature_ read the same inner value; the second one passes it
        /// through ClrUtils.AsClrObject for callers that work with ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object MethodSignature
        {
          get
          {
            return _MethodCall.MethodSignature;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject MethodSignature_
        {
          get
          {
            return VallaRel.Common.ClrUtils.AsClrObject(_MethodCall.MethodSignature);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Reflection.MethodBase MethodBase
        {
          get
          {
            return (VallaRel.Reflection.MethodBase)(_MethodCall.MethodBase);
          }
        }
        
        /// <summary>
        /// This is the only settable member in the class, and its setter writes straight into the
        /// inner call, so the new Uri is seen by every holder of that instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string Uri
        {
          get
          {
              return _MethodCall.Uri;
          }
          set
          {
              _MethodCall.Uri = value;
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool HasVarArgs
        {
          get
          {
            return _MethodCall.HasVarArgs;
          }
        }
        
        /// <summary>
        /// The inner dictionary is wrapped through ClrUtils.Wrap on each read; no wrapper is
        /// cached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Collections.IDictionary Properties
        {
          get
          {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MethodCall.Properties);
          }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.Runtime.Remoting.Messaging.LogicalCallContext LogicalCallContext
        {
          get
          {
            return (LogicalCallContext)(_MethodCall.LogicalCallContext);
          }
        }
        
        /// <summary>
        /// Both arguments are cast from their wrapper types to the System serialization types
        /// before the call, and GetObjectData converts them the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void RootSetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext ctx)
        {
            _MethodCall.RootSetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)ctx);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void ResolveMethod()
        {
            _MethodCall.ResolveMethod();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _MethodCall.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Init()
        {
            _MethodCall.Init();
        }
        
        /// <summary>
        /// No index check is made here, because argNum goes straight to the inner call, which
        /// decides what an out-of-range index does; the in-argument accessors behave the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public object GetArg(int argNum)
        {
            return _MethodCall.GetArg(argNum);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject GetArg_(int argNum)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MethodCall.GetArg(argNum));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public string GetArgName(int index)
        {
            return _MethodCall.GetArgName(index);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public object GetInArg(int argNum)
        {
            return _MethodCall.GetInArg(argNum);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject GetInArg_(int argNum)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MethodCall.GetInArg(argNum));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public string GetInArgName(int index)
        {
            return _MethodCall.GetInArgName(index);
        }
        
        /// <summary>
        /// The header array is cast to Header[] for the inner handler, and HeaderHandler_ returns
        /// the same result as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public object HeaderHandler(VallaRel.Runtime.Remoting.Messaging.HeaderArray h)
        {
            return _MethodCall.HeaderHandler((System.Runtime.Remoting.Messaging.Header[])h);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ClrObject HeaderHandler_(VallaRel.Runtime.Remoting.Messaging.HeaderArray h)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MethodCall.HeaderHandler((System.Runtime.Remoting.Messaging.Header[])h));
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public override string ToString()
        {
            return _MethodCall.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the inner Equals runs, so a
        /// wrapper passed in is compared by what UnwrapObject yields for it, not by the wrapper
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public override bool Equals(object obj)
        {
            return _MethodCall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public bool Equals(ClrObject obj)
        {
            return _MethodCall.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Delegates to the inner call, so the hash follows the same object that both Equals
        /// overloads compare through.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public override int GetHashCode()
        {
            return _MethodCall.GetHashCode();
        }

        /// <summary>
        /// This method and the next three re-expose the same inner call under interface wrapper
        /// types without creating a new MethodCall.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.Runtime.Remoting.Messaging.IMethodCallMessage AsIMethodCallMessage()
        {
           return VallaRel.Common.ClrUtils.Wrap<IMethodCallMessage>(_MethodCall);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public VallaRel.Runtime.Remoting.Messaging.IMethodMessage AsIMethodMessage()
        {
           return VallaRel.Common.ClrUtils.Wrap<IMethodMessage>(_MethodCall);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public VallaRel.Runtime.Remoting.Messaging.IMessage AsIMessage()
        {
           return VallaRel.Common.ClrUtils.Wrap<IMessage>(_MethodCall);
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
           return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MethodCall);
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the inner call's runtime type, whereas
        /// GetWrappedType calls base.GetType and so reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public new Type GetType()
        {
            return (Type)(_MethodCall.GetType());
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public object Unwrap()
        {
            return _MethodCall;
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public IntPtr AsPointer()
        {
           return VallaRel.Common.ClrUtils.AsPointer(_MethodCall);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public ClrObject AsClrObject()
        {
           return VallaRel.Common.ClrUtils.AsClrObject(_MethodCall);
        }


    }
}
