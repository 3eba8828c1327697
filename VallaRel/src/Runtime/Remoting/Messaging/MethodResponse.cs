/*
 * Exposes a remoting method response to COM and script clients through a wrapper that holds one
 * native response. A wrapper either adopts an existing native response or builds a new one from
 * headers and an unwrapped call message. Implicit conversions move between the wrapper, native and
 * ClrObject forms and map null to null. Members forward to the single field. The underscore
 * variants return results as ClrObject handles, and the As methods re-wrap the same native
 * instance under interface wrappers instead of creating a new response.
 */
namespace VallaRel.Runtime.Remoting.Messaging
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    /// <summary>
    /// Wraps a remoting MethodResponse for COM and script clients; members forward to the wrapped
    /// response and DispId values form a fixed contract with existing callers.
    /// </summary>
    public class MethodResponse
        : IClrObject
    {
        /// <summary>
        /// The one native response every member reads and writes; it is assigned only in the
        /// constructors, so each wrapper stays bound to the same response for its whole lifetime.
        /// </summary>
        System.Runtime.Remoting.Messaging.MethodResponse _MethodResponse;
        /// <summary>
        /// Stores the reference as given. A null argument is accepted here, but then every member
        /// throws NullReferenceException on first use.
        /// </summary>
        public MethodResponse(System.Runtime.Remoting.Messaging.MethodResponse methodResponse)
        {
            this._MethodResponse = methodResponse;
        }
        /// <summary>
        /// h1 goes through HeaderArray's own conversion to the native header array that the runtime
        /// constructor takes.
        /// </summary>
        public MethodResponse(HeaderArray h1, IMethodCallMessage mcm)
        {
            // The call message is unwrapped to the runtime interface before constructing, since
            // the native constructor cannot take the library wrapper.
            this._MethodResponse = new System.Runtime.Remoting.Messaging.MethodResponse(h1, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(mcm));
        }
        public static implicit operator MethodResponse(System.Runtime.Remoting.Messaging.MethodResponse methodResponse)
        {
            // A null native response maps to a null wrapper.
            return ((methodResponse != null) ? new MethodResponse(methodResponse) : null);
        }
        /// <summary>
        /// Returns the stored instance itself, so the native reference and the wrapper share state,
        /// and changes made through either one are visible through the other.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Messaging.MethodResponse(MethodResponse methodResponse)
        {
            return ((methodResponse != null) ? methodResponse._MethodResponse : null);
        }
        public static implicit operator MethodResponse(ClrObject rObject)
        {
            // A ClrObject that does not hold a MethodResponse makes the cast throw.
            return ((rObject != (ClrObject)null) ? new MethodResponse((System.Runtime.Remoting.Messaging.MethodResponse)ClrUtils.UnwrapObject(rObject)) : null);
        }
        /// <summary>
        /// The handle is made for the native response, not for this wrapper, so converting it back
        /// through the ClrObject operator yields a fresh wrapper over the same instance.
        /// </summary>
        public static implicit operator ClrObject(MethodResponse methodResponse)
        {
            return ((methodResponse != null) ? ClrUtils.AsClrObject(methodResponse._MethodResponse): null);
        }
        [DispId(0)]
        public string Uri
        {
            get
            {
                return this._MethodResponse.Uri;
            }
            set
            {
                // Setting Uri writes through to the wrapped response, so other holders of the
                // native object see the change.
                this._MethodResponse.Uri = value;
            }
        }
        /// <summary>
        /// Read-only here because only the wrapped response's own data determines the method name.
        /// </summary>
        [DispId(1)]
        public System.String MethodName
        {
            get
            {
                return this._MethodResponse.MethodName;
            }
        }
        [DispId(2)]
        public System.String TypeName
        {
            get
            {
                return this._MethodResponse.TypeName;
            }
        }
        [DispId(3)]
        public System.Object MethodSignature
        {
            get
            {
                return this._MethodResponse.MethodSignature;
            }
        }
        /// <summary>
        /// Same signature object as MethodSignature, returned as a ClrObject handle for clients
        /// that bind to handles rather than raw objects.
        /// </summary>
        [DispId(4)]
        public ClrObject MethodSignature_
        {
            get
            {
                return ClrUtils.AsClrObject(this._MethodResponse.MethodSignature);
            }
        }
        [DispId(5)]
        public VallaRel.Reflection.MethodBase MethodBase
        {
            get
            {
                // The native MethodBase becomes the library's MethodBase wrapper through its
                // implicit conversion on return.
                return this._MethodResponse.MethodBase;
            }
        }
        [DispId(6)]
        public System.Boolean HasVarArgs
        {
            get
            {
                return this._MethodResponse.HasVarArgs;
            }
        }
        [DispId(7)]
        public System.Int32 ArgCount
        {
            get
            {
                return this._MethodResponse.ArgCount;
            }
        }
        [DispId(8)]
        public ObjectArray Args
        {
            get
            {
                // Native argument array converted to ObjectArray on return.
                return this._MethodResponse.Args;
            }
        }
        [DispId(9)]
        public System.Int32 OutArgCount
        {
            get
            {
                return this._MethodResponse.OutArgCount;
            }
        }
        [DispId(10)]
        public ObjectArray OutArgs
        {
            get
            {
                // Converted to ObjectArray the same way as Args, but it holds only the out
                // arguments.
                return this._MethodResponse.OutArgs;
            }
        }
        [DispId(11)]
        public Exception Exception
        {
            get
            {
                return this._MethodResponse.Exception;
            }
        }
        [DispId(12)]
        public System.Object ReturnValue
        {
            get
            {
                return this._MethodResponse.ReturnValue;
            }
        }
        [DispId(13)]
        public ClrObject ReturnValue_
        {
            get
            {
                // Same value as ReturnValue, handed back as a ClrObject handle.
                return ClrUtils.AsClrObject(this._MethodResponse.ReturnValue);
            }
        }
        [DispId(14)]
        public VallaRel.Collections.IDictionary Properties
        {
            get
            {
                // Wraps the live properties dictionary; changes through it reach the native
                // response.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._MethodResponse.Properties);
            }
        }
        [DispId(15)]
        public LogicalCallContext LogicalCallContext
        {
            get
            {
                // Converted to the wrapper type; yields null when no context is present.
                return this._MethodResponse.LogicalCallContext;
            }
        }
        [DispId(16)]
        public System.Object HeaderHandler(HeaderArray h)
        {
            // The HeaderArray is converted to native headers before the wrapped response handles
            // them, and the raw result is returned unchanged.
            return this._MethodResponse.HeaderHandler(h);
        }
        [DispId(17)]
        public ClrObject HeaderHandler_(HeaderArray h)
        {
            return ClrUtils.AsClrObject(this._MethodResponse.HeaderHandler(h));
        }
        [DispId(18)]
        public void RootSetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext ctx)
        {
            // The library serialization types convert implicitly to the runtime's
            // SerializationInfo and StreamingContext, so the wrapped response fills or reads the
            // same native info object.
            this._MethodResponse.RootSetObjectData(info, ctx);
        }
        [DispId(19)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._MethodResponse.GetObjectData(info, context);
        }
        [DispId(20)]
        public System.Object GetArg(System.Int32 argNum)
        {
            // argNum is not checked here; out-of-range handling is left to the runtime.
            return this._MethodResponse.GetArg(argNum);
        }
        [DispId(21)]
        public ClrObject GetArg_(System.Int32 argNum)
        {
            // Same unchecked index as GetArg; only the form of the result differs.
            return ClrUtils.AsClrObject(this._MethodResponse.GetArg(argNum));
        }
        [DispId(22)]
        public System.String GetArgName(System.Int32 index)
        {
            return this._MethodResponse.GetArgName(index);
        }
        [DispId(23)]
        public System.Object GetOutArg(System.Int32 argNum)
        {
            // The index is passed through unchecked, and range errors come from the wrapped
            // response.
            return this._MethodResponse.GetOutArg(argNum);
        }
        [DispId(24)]
        public ClrObject GetOutArg_(System.Int32 argNum)
        {
            return ClrUtils.AsClrObject(this._MethodResponse.GetOutArg(argNum));
        }
        [DispId(25)]
        public System.String GetOutArgName(System.Int32 index)
        {
            return this._MethodResponse.GetOutArgName(index);
        }
        [DispId(26)]
        public override String ToString()
        {
            return this._MethodResponse.ToString();
        }
        [DispId(27)]
        public override Boolean Equals(Object obj)
        {
            // Compares against the unwrapped argument so wrappers and natives compare equal.
            return this._MethodResponse.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(28)]
        public Boolean Equals(ClrObject obj)
        {
            // This overload takes script handles directly and unwraps them just as the object
            // overload does.
            return this._MethodResponse.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(29)]
        public override Int32 GetHashCode()
        {
            // The hash is taken from the native response, so a wrapper and the native object it
            // holds hash alike, which matches Equals comparing against the unwrapped argument.
            return this._MethodResponse.GetHashCode();
        }
        [DispId(30)]
        public IMethodReturnMessage AsIMethodReturnMessage()
        {
            // Re-wraps the same native response under the interface wrapper, so both wrappers
            // share state and no copy is made.
            return ClrUtils.Wrap<IMethodReturnMessage>(this._MethodResponse);
        }
        [DispId(31)]
        public IMethodMessage AsIMethodMessage()
        {
            return ClrUtils.Wrap<IMethodMessage>(this._MethodResponse);
        }
        [DispId(32)]
        public IMessage AsIMessage()
        {
            return ClrUtils.Wrap<IMessage>(this._MethodResponse);
        }
        [DispId(33)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._MethodResponse);
        }
        #region IClrObject members
        [DispId(34)]
        public new VallaRel.Type GetType()
        {
            // Returns the wrapped type, not the wrapper's; GetWrappedType gives the latter.
            return this._MethodResponse.GetType();
        }
        [DispId(35)]
        public Type GetWrappedType()
        {
            // Reports the wrapper's own class, unlike GetType above, which reports the wrapped
            // response's type.
            return base.GetType();
        }
        [DispId(36)]
        public object Unwrap()
        {
            // Returns the same instance that the implicit conversion to the native type yields.
            return this._MethodResponse;
        }
        [DispId(37)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._MethodResponse);
        }
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            // Gives the same handle as the implicit ClrObject conversion, but as an instance call
            // that scripts can make.
            return ClrUtils.AsClrObject(this._MethodResponse);
        }
        #endregion
    }
}
