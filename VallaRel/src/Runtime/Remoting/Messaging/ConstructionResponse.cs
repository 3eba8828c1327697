/*
 * Wraps one System.Runtime.Remoting.Messaging.ConstructionResponse and forwards nearly every
 * property and method to it, converting arguments and results between plain objects and ClrObject
 * handles through ClrUtils. Instances come from the constructors or from implicit conversions to
 * and from the framework response and ClrObject, and every conversion maps null to null rather
 * than building a wrapper around nothing. Members ending in an underscore return the same value as
 * their plain namesake, but as a ClrObject. The As... methods expose the same inner response under
 * other wrapper types such as MethodResponse or IMessage.
 */
namespace VallaRel.Runtime.Remoting.Messaging
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class ConstructionResponse
        : IClrObject
    {
        /// <summary>
        /// The one wrapped response that nearly every member reads or writes. Only the constructors
        /// assign it and nothing checks it for null, so a wrapper built directly around null throws
        /// NullReferenceException on its first member call.
        /// </summary>
        System.Runtime.Remoting.Messaging.ConstructionResponse _ConstructionResponse;
        public ConstructionResponse(System.Runtime.Remoting.Messaging.ConstructionResponse constructionResponse)
        {
            this._ConstructionResponse = constructionResponse;
        }
        /// <summary>
        /// Builds a new framework response from the header array and the call message. The
        /// IMethodCallMessage wrapper is unwrapped first so the framework constructor receives the
        /// raw interface.
        /// </summary>
        public ConstructionResponse(HeaderArray h, IMethodCallMessage mcm)
        {
            this._ConstructionResponse = new System.Runtime.Remoting.Messaging.ConstructionResponse(h, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMethodCallMessage>(mcm));
        }
        /// <summary>
        /// Gets the framework response out of the MethodResponse wrapper through ClrUtils.UnWrap
        /// and then delegates to the single-argument constructor, so the MethodResponse must be
        /// holding an object that is a construction response.
        /// </summary>
        public ConstructionResponse(MethodResponse methodresponse)
            : this(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.ConstructionResponse>(methodresponse))
        {
        }
        /// <summary>
        /// Null maps to null, so converting an absent framework response never yields a wrapper
        /// around null.
        /// </summary>
        public static implicit operator ConstructionResponse(System.Runtime.Remoting.Messaging.ConstructionResponse constructionResponse)
        {
            return ((constructionResponse != null) ? new ConstructionResponse(constructionResponse) : null);
        }
        public static implicit operator System.Runtime.Remoting.Messaging.ConstructionResponse(ConstructionResponse constructionResponse)
        {
            return ((constructionResponse != null) ? constructionResponse._ConstructionResponse : null);
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// construction response makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator ConstructionResponse(ClrObject rObject)
        {
            return ((rObject != (ClrObject)null) ? new ConstructionResponse((System.Runtime.Remoting.Messaging.ConstructionResponse)ClrUtils.UnwrapObject(rObject)) : null);
        }
        public static implicit operator ClrObject(ConstructionResponse constructionResponse)
        {
            return ((constructionResponse != null) ? ClrUtils.AsClrObject(constructionResponse._ConstructionResponse): null);
        }
        /// <summary>
        /// The DispId values number the members from 0 for COM late binding. Callers that bind by
        /// ID depend on these numbers, so changing or reusing one breaks them.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.IDictionary Properties
        {
            get
            {
                // The framework dictionary goes through ClrUtils.Wrap so callers receive the
                // VallaRel collection interface instead of the raw one.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._ConstructionResponse.Properties);
            }
        }
        [DispId(1)]
        public string Uri
        {
            get
            {
                return this._ConstructionResponse.Uri;
            }
            // The setter writes straight through to the wrapped response; the wrapper keeps no
            // copy of the URI.
            set
            {
                this._ConstructionResponse.Uri = value;
            }
        }
        [DispId(2)]
        public System.String MethodName
        {
            get
            {
                return this._ConstructionResponse.MethodName;
            }
        }
        [DispId(3)]
        public System.String TypeName
        {
            get
            {
                return this._ConstructionResponse.TypeName;
            }
        }
        [DispId(4)]
        public System.Object MethodSignature
        {
            get
            {
                return this._ConstructionResponse.MethodSignature;
            }
        }
        /// <summary>
        /// Gives the same signature as MethodSignature, but as a ClrObject handle for callers that
        /// cannot take a raw object.
        /// </summary>
        [DispId(5)]
        public ClrObject MethodSignature_
        {
            get
            {
                return ClrUtils.AsClrObject(this._ConstructionResponse.MethodSignature);
            }
        }
        [DispId(6)]
        public VallaRel.Reflection.MethodBase MethodBase
        {
            get
            {
                // The framework MethodBase becomes the VallaRel reflection type through an
                // implicit conversion applied on return.
                return this._ConstructionResponse.MethodBase;
            }
        }
        [DispId(7)]
        public System.Boolean HasVarArgs
        {
            get
            {
                return this._ConstructionResponse.HasVarArgs;
            }
        }
        [DispId(8)]
        public System.Int32 ArgCount
        {
            get
            {
                return this._ConstructionResponse.ArgCount;
            }
        }
        [DispId(9)]
        public ObjectArray Args
        {
            get
            {
                // The framework argument array becomes an ObjectArray through an implicit
                // conversion on return; the same happens for OutArgs below.
                return this._ConstructionResponse.Args;
            }
        }
        [DispId(10)]
        public System.Int32 OutArgCount
        {
            get
            {
                return this._ConstructionResponse.OutArgCount;
            }
        }
        [DispId(11)]
        public ObjectArray OutArgs
        {
            get
            {
                return this._ConstructionResponse.OutArgs;
            }
        }
        [DispId(12)]
        public Exception Exception
        {
            get
            {
                return this._ConstructionResponse.Exception;
            }
        }
        [DispId(13)]
        public System.Object ReturnValue
        {
            get
            {
                return this._ConstructionResponse.ReturnValue;
            }
        }
        [DispId(14)]
        public ClrObject ReturnValue_
        {
            get
            {
                return ClrUtils.AsClrObject(this._ConstructionResponse.ReturnValue);
            }
        }
        [DispId(15)]
        public LogicalCallContext LogicalCallContext
        {
            get
            {
                // The framework call context becomes a wrapper through LogicalCallContext's
                // implicit conversion, so a response with no context yields null rather than an
                // empty wrapper.
                return this._ConstructionResponse.LogicalCallContext;
            }
        }
        [DispId(16)]
        public System.Object HeaderHandler(HeaderArray h)
        {
            return this._ConstructionResponse.HeaderHandler(h);
        }
        [DispId(17)]
        public ClrObject HeaderHandler_(HeaderArray h)
        {
            // Invokes the wrapped handler again on its own rather than reusing HeaderHandler's
            // result, so calling both runs the handler twice.
            return ClrUtils.AsClrObject(this._ConstructionResponse.HeaderHandler(h));
        }
        [DispId(18)]
        public void RootSetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext ctx)
        {
            this._ConstructionResponse.RootSetObjectData(info, ctx);
        }
        [DispId(19)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._ConstructionResponse.GetObjectData(info, context);
        }
        [DispId(20)]
        public System.Object GetArg(System.Int32 argNum)
        {
            // The index is not checked here; any range error comes from the wrapped response. The
            // same holds for the other index-taking methods below.
            return this._ConstructionResponse.GetArg(argNum);
        }
        [DispId(21)]
        public ClrObject GetArg_(System.Int32 argNum)
        {
            return ClrUtils.AsClrObject(this._ConstructionResponse.GetArg(argNum));
        }
        [DispId(22)]
        public System.String GetArgName(System.Int32 index)
        {
            return this._ConstructionResponse.GetArgName(index);
        }
        [DispId(23)]
        public System.Object GetOutArg(System.Int32 argNum)
        {
            return this._ConstructionResponse.GetOutArg(argNum);
        }
        [DispId(24)]
        public ClrObject GetOutArg_(System.Int32 argNum)
        {
            return ClrUtils.AsClrObject(this._ConstructionResponse.GetOutArg(argNum));
        }
        [DispId(25)]
        public System.String GetOutArgName(System.Int32 index)
        {
            return this._ConstructionResponse.GetOutArgName(index);
        }
        [DispId(26)]
        public override String ToString()
        {
            return this._ConstructionResponse.ToString();
        }
        [DispId(27)]
        public override Boolean Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the wrapped response's Equals
            // sees it. GetHashCode also defers to the wrapped response, so equality and hashing
            // are decided by the same object.
            return this._ConstructionResponse.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(28)]
        public Boolean Equals(ClrObject obj)
        {
            return this._ConstructionResponse.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(29)]
        public override Int32 GetHashCode()
        {
            return this._ConstructionResponse.GetHashCode();
        }
        [DispId(30)]
        public MethodResponse AsMethodResponse()
        {
            // Each As... method hands the same inner response to ClrUtils.Wrap under another
            // VallaRel type, for callers that expect that view of the message.
            return ClrUtils.Wrap<MethodResponse>(this._ConstructionResponse);
        }
        [DispId(31)]
        public IMethodReturnMessage AsIMethodReturnMessage()
        {
            return ClrUtils.Wrap<IMethodReturnMessage>(this._ConstructionResponse);
        }
        [DispId(32)]
        public IMethodMessage AsIMethodMessage()
        {
            return ClrUtils.Wrap<IMethodMessage>(this._ConstructionResponse);
        }
        [DispId(33)]
        public IMessage AsIMessage()
        {
            return ClrUtils.Wrap<IMessage>(this._ConstructionResponse);
        }
        [DispId(34)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._ConstructionResponse);
        }
        [DispId(35)]
        public VallaRel.Runtime.Remoting.Activation.IConstructionReturnMessage AsIConstructionReturnMessage()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Activation.IConstructionReturnMessage>(this._ConstructionResponse);
        }
        #region IClrObject members
        [DispId(36)]
        public new VallaRel.Type GetType()
        {
            return this._ConstructionResponse.GetType();
        }
        [DispId(37)]
        public Type GetWrappedType()
        {
            // base.GetType() is the non-virtual object.GetType on this instance, so it returns the
            // wrapper's own runtime type, the opposite of GetType above.
            return base.GetType();
        }
        [DispId(38)]
        public object Unwrap()
        {
            // Returns the inner response itself, the same reference the implicit conversion to the
            // framework type hands out.
            return this._ConstructionResponse;
        }
        [DispId(39)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ConstructionResponse);
        }
        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ConstructionResponse);
        }
        #endregion
    }
}
