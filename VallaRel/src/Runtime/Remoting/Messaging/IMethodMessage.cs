/*
 * Wraps a remoting call message and a remoting return message so callers can read them through
 * this library's types, ClrObject handles and DispId-numbered members. Each wrapper holds one
 * underlying System.Runtime.Remoting interface reference, set by its constructor. Every property
 * and method forwards to that reference, casting or wrapping the result into this library's types.
 * Implicit operators convert between a wrapper and a ClrObject in both directions and map null to
 * null. A member ending in an underscore repeats an object-returning member but returns a
 * ClrObject handle, because C# cannot overload on return type alone.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Messaging
{
    /// <summary>
    /// Exposes the call side of a remoting message: target URI, method and type names, signature
    /// and arguments.
    /// </summary>
    public class IMethodMessage : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and never replaced. No member checks it, so a wrapper built
        /// around null throws NullReferenceException from every forwarding member.
        /// </summary>
        private System.Runtime.Remoting.Messaging.IMethodMessage _IMethodMessage;

        public IMethodMessage(System.Runtime.Remoting.Messaging.IMethodMessage iMethodMessage)
        {
            this._IMethodMessage = iMethodMessage;
        }

        public static implicit operator IMethodMessage(ClrObject rObject)
        {
            // A null handle gives a null wrapper, not a wrapper around null. A non-null handle
            // whose unwrapped object does not implement the runtime IMethodMessage interface makes
            // the cast throw InvalidCastException.
            if (rObject != null)
            {
                return new IMethodMessage((System.Runtime.Remoting.Messaging.IMethodMessage)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IMethodMessage iMethodMessage)
        {
            // The handle is made from the inner message, not from this wrapper object.
            if (iMethodMessage != null)
            {
                return ClrUtils.AsClrObject(iMethodMessage._IMethodMessage);
            }
            return null;
        }

        /// <summary>
        /// Gives code in this assembly the raw interface with its static type intact; Unwrap
        /// returns the same reference, typed only as object.
        /// </summary>
        internal System.Runtime.Remoting.Messaging.IMethodMessage AsObject
        {
            get
            {
                return this._IMethodMessage;
            }
        }

        [DispId(0)]
        public string Uri
        {
            get
            {
                return _IMethodMessage.Uri;
            }
        }

        [DispId(1)]
        public string MethodName
        {
            get
            {
                return _IMethodMessage.MethodName;
            }
        }

        [DispId(2)]
        public string TypeName
        {
            get
            {
                return _IMethodMessage.TypeName;
            }
        }

        [DispId(3)]
        public object MethodSignature
        {
            get
            {
                return _IMethodMessage.MethodSignature;
            }
        }

        /// <summary>
        /// Holds the same value as MethodSignature, returned as a ClrObject handle for callers that
        /// work with handles.
        /// </summary>
        [DispId(4)]
        public ClrObject MethodSignature_
        {
            get
            {
                return ClrUtils.AsClrObject(_IMethodMessage.MethodSignature);
            }
        }

        [DispId(5)]
        public int ArgCount
        {
            get
            {
                return _IMethodMessage.ArgCount;
            }
        }

        /// <summary>
        /// Reads the message's argument array and casts it to ObjectArray on every call; this
        /// wrapper keeps no copy.
        /// </summary>
        [DispId(6)]
        public ObjectArray Args
        {
            get
            {
                return (ObjectArray)_IMethodMessage.Args;
            }
        }

        [DispId(7)]
        public bool HasVarArgs
        {
            get
            {
                return _IMethodMessage.HasVarArgs;
            }
        }

        [DispId(8)]
        public LogicalCallContext LogicalCallContext
        {
            get
            {
                return (LogicalCallContext)_IMethodMessage.LogicalCallContext;
            }
        }

        [DispId(9)]
        public VallaRel.Reflection.MethodBase MethodBase
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_IMethodMessage.MethodBase;
            }
        }

        [DispId(10)]
        public string GetArgName(int index)
        {
            return _IMethodMessage.GetArgName(index);
        }

        [DispId(11)]
        public object GetArg(int argNum)
        {
            // argNum is passed straight to the wrapped message, and this wrapper does no range
            // check of its own.
            return _IMethodMessage.GetArg(argNum);
        }

        /// <summary>
        /// Does the same lookup as GetArg, but returns the argument as a ClrObject handle.
        /// </summary>
        [DispId(12)]
        public ClrObject GetArg_(int argNum)
        {
            return ClrUtils.AsClrObject(_IMethodMessage.GetArg(argNum));
        }

        [DispId(13)]
        public IMessage AsIMessage()
        {
            // Hands the same inner message to ClrUtils.Wrap so it can be used where an IMessage
            // wrapper is expected.
            return (IMessage)ClrUtils.Wrap<IMessage>(_IMethodMessage);
        }

        /// <summary>
        /// Hides object.GetType with new, so through this class it reports the inner message's
        /// runtime type. A call made through a plain object reference still reaches the wrapper's
        /// own GetType.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return (Type)_IMethodMessage.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so the result is the wrapper
            // class's own type. GetType, above, reports the inner message's type instead.
            return (Type)base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return this._IMethodMessage;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return (IntPtr)ClrUtils.AsPointer(this._IMethodMessage);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {

            return ClrUtils.AsClrObject(this._IMethodMessage);
        }
    }

    /// <summary>
    /// Uses the same wrapping scheme as IMethodMessage, applied to the return side of a call: out
    /// arguments, the exception and the return value.
    /// </summary>
    public class IMethodReturnMessage : IClrObject
    {
        private System.Runtime.Remoting.Messaging.IMethodReturnMessage _IMethodReturnMessage;

        public IMethodReturnMessage(System.Runtime.Remoting.Messaging.IMethodReturnMessage iMethodReturnMessage)
        {
            this._IMethodReturnMessage = iMethodReturnMessage;
        }

        public static implicit operator IMethodReturnMessage(ClrObject rObject)
        {
            if (rObject != null)
            {
                // As with the call message, null stays null, and an object that is not a return
                // message makes the cast throw.
                return new IMethodReturnMessage((System.Runtime.Remoting.Messaging.IMethodReturnMessage)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IMethodReturnMessage iMethodReturnMessage)
        {
            if (iMethodReturnMessage != null)
            {
                return ClrUtils.AsClrObject(iMethodReturnMessage._IMethodReturnMessage);
            }
            return null;
        }

        internal System.Runtime.Remoting.Messaging.IMethodReturnMessage AsObject
        {
            get
            {
                return this._IMethodReturnMessage;
            }
        }

        [DispId(0)]
        public int OutArgCount
        {
            get
            {
                return _IMethodReturnMessage.OutArgCount;
            }
        }

        [DispId(1)]
        public ObjectArray OutArgs
        {
            get
            {
                return (ObjectArray)_IMethodReturnMessage.OutArgs;
            }
        }

        [DispId(2)]
        public Exception Exception
        {
            get
            {
                // Reads the exception straight from the return message and casts it to Exception;
                // this wrapper does not decide what a normal return carries here.
                return (Exception)_IMethodReturnMessage.Exception;
            }
        }

        [DispId(3)]
        public object ReturnValue
        {
            get
            {
                return _IMethodReturnMessage.ReturnValue;
            }
        }

        [DispId(4)]
        public ClrObject ReturnValue_
        {
            // Holds the same value as ReturnValue, returned as a ClrObject handle instead of a
            // plain object.
            get
            {
                return ClrUtils.AsClrObject(_IMethodReturnMessage.ReturnValue);
            }
        }

        [DispId(5)]
        public string GetOutArgName(int index)
        {
            return _IMethodReturnMessage.GetOutArgName(index);
        }

        [DispId(6)]
        public object GetOutArg(int argNum)
        {
            // argNum goes unchanged to the wrapped message, so its range rules apply.
            return _IMethodReturnMessage.GetOutArg(argNum);
        }

        [DispId(7)]
        public ClrObject GetOutArg_(int argNum)
        {
            return ClrUtils.AsClrObject(_IMethodReturnMessage.GetOutArg(argNum));
        }

        [DispId(8)]
        public IMethodMessage AsIMethodMessage()
        {
            // Lets the same return message be handled as a call-message wrapper by passing it
            // through ClrUtils.Wrap.
            return (IMethodMessage)ClrUtils.Wrap<IMethodMessage>(_IMethodReturnMessage);
        }

        [DispId(9)]
        public IMessage AsIMessage()
        {
            return (IMessage)ClrUtils.Wrap<IMessage>(_IMethodReturnMessage);
        }

        [DispId(10)]
        public new Type GetType()
        {
            return (Type)_IMethodReturnMessage.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return this._IMethodReturnMessage;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return (IntPtr)ClrUtils.AsPointer(this._IMethodReturnMessage);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IMethodReturnMessage);
        }
    }
}
