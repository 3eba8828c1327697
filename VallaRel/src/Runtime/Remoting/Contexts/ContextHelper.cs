/*
 * Exposes the framework's remoting context API to callers that work through dispatch IDs and
 * ClrObject handles. ContextHelper turns the static members of
 * System.Runtime.Remoting.Contexts.Context into instance methods, and each other class holds one
 * framework object and forwards calls to it. Arguments that arrive as wrappers or ClrObject values
 * are unwrapped through ClrUtils before they reach the framework, and framework objects that come
 * back are wrapped again through ClrUtils, so the two object worlds meet only at these call
 * boundaries. Each wrapper converts implicitly to and from ClrObject, with null mapping to null
 * both ways, and offers Unwrap, AsPointer and AsClrObject to hand the held object back out.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Services;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Remoting.Metadata;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Activation;
using SZARRAYbyte = System.Byte[];
using SZARRAYobject = System.Object[];
using SZARRAYMB = VallaRel.ClrObject[];
using MBARRAYMB = VallaRel.ClrObject[];
using SZARRAYIDMSI = VallaRel.Runtime.Remoting.Contexts.IDynamicMessageSink[];

namespace VallaRel.Runtime.Remoting.Contexts
{
    /// <summary>
    /// Holds no state of its own: each member calls the matching static on the framework Context
    /// class, so those statics can be reached through an instance. Slots and dynamic properties
    /// created here live in the framework, not in this object, so every instance sees the same
    /// ones.
    /// </summary>
    public class ContextHelper 
    {
        /// <summary>
        /// Read from the framework on each access; nothing is cached in this class.
        /// </summary>
        [DispId(0)]
        public Context DefaultContext { get { return System.Runtime.Remoting.Contexts.Context.DefaultContext; } } // ContextHelper_DefaultContext 
        /// <summary>
        /// Returns a new unnamed slot; the returned slot object is the only handle to it, since it
        /// has no name for GetNamedDataSlot to find.
        /// </summary>
        [DispId(1)]
        public LocalDataStoreSlot AllocateDataSlot()  { return System.Runtime.Remoting.Contexts.Context.AllocateDataSlot(); } // ContextHelper_AllocateDataSlot
        /// <summary>
        /// The name is passed straight to the framework, which keeps the name-to-slot binding; a
        /// duplicate name is handled by that call, not here.
        /// </summary>
        [DispId(2)]
        public LocalDataStoreSlot AllocateNamedDataSlot(String name)  { return System.Runtime.Remoting.Contexts.Context.AllocateNamedDataSlot(name); } // ContextHelper_AllocateNamedDataSlot
        /// <summary>
        /// No lookup or caching happens in this class; the same name given to AllocateNamedDataSlot
        /// is what links the two calls.
        /// </summary>
        [DispId(3)]
        public LocalDataStoreSlot GetNamedDataSlot(String name)  { return System.Runtime.Remoting.Contexts.Context.GetNamedDataSlot(name); } // ContextHelper_GetNamedDataSlot
        /// <summary>
        /// Only the name is passed; slots obtained earlier for that name are not touched here.
        /// </summary>
        [DispId(4)]
        public void FreeNamedDataSlot(String name)  { System.Runtime.Remoting.Contexts.Context.FreeNamedDataSlot(name); } // ContextHelper_FreeNamedDataSlot
        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject before it is stored, so a wrapper handed in
        /// from the dispatch side is stored as the object it holds, and GetData later returns that
        /// stored object, not the wrapper.
        /// </summary>
        [DispId(5)]
        public void SetData(LocalDataStoreSlot slot, System.Object data)  { System.Runtime.Remoting.Contexts.Context.SetData(slot, ClrUtils.UnwrapObject(data)); } // ContextHelper_SetData
        /// <summary>
        /// C# picks this overload when the argument's static type is ClrObject; both overloads
        /// share the same unwrap step, so the slot ends up holding the same thing whichever one
        /// runs.
        /// </summary>
        [DispId(6)]
        public void SetData(LocalDataStoreSlot slot, ClrObject data)  { System.Runtime.Remoting.Contexts.Context.SetData(slot, ClrUtils.UnwrapObject(data)); } // ContextHelper_SetData1
        /// <summary>
        /// Returns the slot contents as stored, with no wrapping; GetData_ is the variant that
        /// hands back a ClrObject handle.
        /// </summary>
        [DispId(7)]
        public System.Object GetData(LocalDataStoreSlot slot)  { return System.Runtime.Remoting.Contexts.Context.GetData(slot); } // ContextHelper_GetData
        /// <summary>
        /// Same lookup as GetData, with the result passed through ClrUtils.AsClrObject; the
        /// trailing underscore keeps the name distinct because C# cannot overload on return type
        /// alone.
        /// </summary>
        [DispId(8)]
        public ClrObject GetData_(LocalDataStoreSlot slot)  { return ClrUtils.AsClrObject(System.Runtime.Remoting.Contexts.Context.GetData(slot)); } // ContextHelper_GetData1
        /// <summary>
        /// The property wrapper is turned back into the framework IDynamicProperty through
        /// ClrUtils.UnWrap, while obj and ctx go through as given, and the framework's boolean is
        /// returned unchanged.
        /// </summary>
        [DispId(9)]
        public System.Boolean RegisterDynamicProperty(IDynamicProperty prop, ContextBoundObject obj, Context ctx)  { return System.Runtime.Remoting.Contexts.Context.RegisterDynamicProperty(ClrUtils.UnWrap<System.Runtime.Remoting.Contexts.IDynamicProperty>(prop), obj, ctx); } // ContextHelper_RegisterDynamicProperty
        /// <summary>
        /// Takes the property's name rather than the property, so the Name of what was registered
        /// is the key; obj and ctx play the same role as in RegisterDynamicProperty.
        /// </summary>
        [DispId(10)]
        public System.Boolean UnregisterDynamicProperty(String name, ContextBoundObject obj, Context ctx)  { return System.Runtime.Remoting.Contexts.Context.UnregisterDynamicProperty(name, obj, ctx); } // ContextHelper_UnregisterDynamicProperty
    
    } // ContextHelper
    
    /// <summary>
    /// Wraps one framework IDynamicProperty. Because this class sits in the same namespace with the
    /// same simple name as the framework interface, a bare IDynamicProperty in this namespace
    /// resolves to this class, which is why the framework type is written with its full namespace
    /// throughout.
    /// </summary>
    public class IDynamicProperty : IClrObject  
    {
        /// <summary>
        /// Set once by the constructor and not reassigned here; every member reads through it, so a
        /// wrapper constructed directly around null throws NullReferenceException on first member
        /// use.
        /// </summary>
        System.Runtime.Remoting.Contexts.IDynamicProperty _IDynamicProperty;
        public IDynamicProperty(System.Runtime.Remoting.Contexts.IDynamicProperty iDynamicProperty) { _IDynamicProperty = iDynamicProperty; }
        /// <summary>
        /// Unwraps the handle and casts the result to the framework interface; a handle holding
        /// some other type makes the cast throw InvalidCastException, and a null handle yields null
        /// instead of a wrapper around nothing.
        /// </summary>
        public static implicit operator IDynamicProperty(ClrObject rObject) { return (rObject != null) ? new IDynamicProperty((System.Runtime.Remoting.Contexts.IDynamicProperty)ClrUtils.UnwrapObject(rObject)) : null; }
        /// <summary>
        /// Produces a ClrObject for the held framework object, not for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IDynamicProperty iDynamicProperty) { return (iDynamicProperty != null) ? ClrUtils.AsClrObject(iDynamicProperty._IDynamicProperty) : null; }
        /// <summary>
        /// Gives code in this assembly the held object already typed as the framework interface,
        /// where Unwrap would return a plain object.
        /// </summary>
        internal System.Runtime.Remoting.Contexts.IDynamicProperty AsObject { get { return _IDynamicProperty; } }
        [DispId(0)]
        public string Name { get { return _IDynamicProperty.Name; } } // IDynamicProperty_Name 
        /// <summary>
        /// Declared with new, not override, so which GetType runs depends on the static type of the
        /// reference: through this class it reports the held object's runtime type, through an
        /// object reference the ordinary GetType runs and reports this wrapper class.
        /// </summary>
        [DispId(1)]
        new public Type GetType()  { return _IDynamicProperty.GetType(); } // IDynamicProperty_GetType 
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
        /// itself, the counterpart of the hidden GetType above.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IDynamicProperty_GetWrappedType 
        /// <summary>
        /// Returns the held reference itself, typed as object, with no copying.
        /// </summary>
        [DispId(3)]
        public System.Object Unwrap()  { return _IDynamicProperty; } // IDynamicProperty_Unwrap 
        /// <summary>
        /// ClrUtils.AsPointer is given the held object, not this wrapper.
        /// </summary>
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IDynamicProperty); } // IDynamicProperty_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IDynamicProperty); } // IDynamicProperty_AsClrObject 

    } // IDynamicProperty
    
/// <summary>
/// Besides the ClrObject conversions, this wrapper also converts implicitly to and from the
/// framework ContextProperty class. The interface wrappers in this namespace have no such pair,
/// since C# allows no user-defined conversion to or from an interface type. All four conversions
/// map null to null.
/// </summary>
public class ContextProperty : IClrObject  
{
        System.Runtime.Remoting.Contexts.ContextProperty _ContextProperty;
        public ContextProperty(System.Runtime.Remoting.Contexts.ContextProperty contextProperty) { _ContextProperty = contextProperty; }
        /// <summary>
        /// Lets a framework ContextProperty be assigned straight to this wrapper type, building a
        /// new wrapper each time.
        /// </summary>
        public static implicit operator ContextProperty(System.Runtime.Remoting.Contexts.ContextProperty contextProperty) { return (contextProperty != null) ? new ContextProperty(contextProperty) : null; }
        /// <summary>
        /// Hands back the held framework object itself, so a wrapper can be passed wherever the
        /// framework class is expected.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.Contexts.ContextProperty(ContextProperty contextProperty) { return (contextProperty != null) ? contextProperty._ContextProperty : null; }
        public static implicit operator ContextProperty(ClrObject rObject) { return (rObject != null) ? new ContextProperty((System.Runtime.Remoting.Contexts.ContextProperty)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(ContextProperty contextProperty) { return (contextProperty != null) ? ClrUtils.AsClrObject(contextProperty._ContextProperty) : null; }
        [DispId(0)]
        public string Name { get { return _ContextProperty.Name; } } // ContextProperty_Name 
        /// <summary>
        /// Returns the property value as the framework holds it, with no wrapping.
        /// </summary>
        [DispId(1)]
        public object Property { get { return _ContextProperty.Property; } } // ContextProperty_Property 
        /// <summary>
        /// Same value as Property, passed through ClrUtils.AsClrObject; the underscore is needed
        /// because the two differ only in type.
        /// </summary>
        [DispId(2)]
        public ClrObject Property_ { get { return ClrUtils.AsClrObject(_ContextProperty.Property); } } // ContextProperty_Property1 
       /// <summary>
       /// Overridden, so even through an object reference the text is that of the held framework
       /// property, not of this wrapper.
       /// </summary>
       [DispId(3)]
        public override System.String ToString()  { return _ContextProperty.ToString(); } // ContextProperty_ToString 
        /// <summary>
        /// The argument is unwrapped first, then equality is decided by the held object's own
        /// Equals against the unwrapped value.
        /// </summary>
        [DispId(4)]
        public override System.Boolean Equals(System.Object obj)  { return _ContextProperty.Equals(ClrUtils.UnwrapObject(obj)); } // ContextProperty_Equals 
        /// <summary>
        /// Chosen when the argument is statically a ClrObject; it takes the same
        /// unwrap-then-compare path as the object overload.
        /// </summary>
        [DispId(5)]
        public System.Boolean Equals(ClrObject obj)  { return _ContextProperty.Equals(ClrUtils.UnwrapObject(obj)); } // ContextProperty_Equals1 
        /// <summary>
        /// Forwarded to the held object so hash codes follow the same object that the forwarded
        /// Equals compares.
        /// </summary>
        [DispId(6)]
        public override System.Int32 GetHashCode()  { return _ContextProperty.GetHashCode(); } // ContextProperty_GetHashCode 
        /// <summary>
        /// Hidden with new as in the other wrappers, so only references typed as this class see the
        /// held object's type here.
        /// </summary>
        [DispId(7)]
        new public Type GetType()  { return _ContextProperty.GetType(); } // ContextProperty_GetType 
        [DispId(8)]
        public Type GetWrappedType()  { return base.GetType(); } // ContextProperty_GetWrappedType 
        [DispId(9)]
        public System.Object Unwrap()  { return _ContextProperty; } // ContextProperty_Unwrap 
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_ContextProperty); } // ContextProperty_AsPointer 
        [DispId(11)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_ContextProperty); } // ContextProperty_AsClrObject 

    } // ContextProperty
    
    /// <summary>
    /// Wraps a framework IContextPropertyActivator and forwards its five activation calls. Each
    /// construction message is unwrapped with ClrUtils.UnWrap before the call, with the call
    /// messages and the return messages unwrapped to the two different framework message interfaces
    /// the held methods take.
    /// </summary>
    public class IContextPropertyActivator : IClrObject  
    {
        System.Runtime.Remoting.Contexts.IContextPropertyActivator _IContextPropertyActivator;
        public IContextPropertyActivator(System.Runtime.Remoting.Contexts.IContextPropertyActivator iContextPropertyActivator) { _IContextPropertyActivator = iContextPropertyActivator; }
        public static implicit operator IContextPropertyActivator(ClrObject rObject) { return (rObject != null) ? new IContextPropertyActivator((System.Runtime.Remoting.Contexts.IContextPropertyActivator)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContextPropertyActivator iContextPropertyActivator) { return (iContextPropertyActivator != null) ? ClrUtils.AsClrObject(iContextPropertyActivator._IContextPropertyActivator) : null; }
        internal System.Runtime.Remoting.Contexts.IContextPropertyActivator AsObject { get { return _IContextPropertyActivator; } }
        /// <summary>
        /// Returns the held activator's answer unchanged; no activation decision is made in this
        /// class.
        /// </summary>
        [DispId(0)]
        public System.Boolean IsOKToActivate(IConstructionCallMessage msg)  { return _IContextPropertyActivator.IsOKToActivate(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg)); } // IContextPropertyActivator_IsOKToActivate 
        [DispId(1)]
        public void CollectFromClientContext(IConstructionCallMessage msg)  { _IContextPropertyActivator.CollectFromClientContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg)); } // IContextPropertyActivator_CollectFromClientContext 
        /// <summary>
        /// The boolean results of both Deliver methods come straight from the held activator; the
        /// Collect methods return nothing, so their effect lands in the message or the activator,
        /// not in this wrapper.
        /// </summary>
        [DispId(2)]
        public System.Boolean DeliverClientContextToServerContext(IConstructionCallMessage msg)  { return _IContextPropertyActivator.DeliverClientContextToServerContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionCallMessage>(msg)); } // IContextPropertyActivator_DeliverClientContextToServerContext 
        [DispId(3)]
        public void CollectFromServerContext(IConstructionReturnMessage msg)  { _IContextPropertyActivator.CollectFromServerContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionReturnMessage>(msg)); } // IContextPropertyActivator_CollectFromServerContext 
        [DispId(4)]
        public System.Boolean DeliverServerContextToClientContext(IConstructionReturnMessage msg)  { return _IContextPropertyActivator.DeliverServerContextToClientContext(ClrUtils.UnWrap<System.Runtime.Remoting.Activation.IConstructionReturnMessage>(msg)); } // IContextPropertyActivator_DeliverServerContextToClientContext 
        /// <summary>
        /// Hidden with new, so through an object reference the ordinary GetType runs and reports
        /// this wrapper class instead.
        /// </summary>
        [DispId(5)]
        new public Type GetType()  { return _IContextPropertyActivator.GetType(); } // IContextPropertyActivator_GetType 
        [DispId(6)]
        public Type GetWrappedType()  { return base.GetType(); } // IContextPropertyActivator_GetWrappedType 
        [DispId(7)]
        public System.Object Unwrap()  { return _IContextPropertyActivator; } // IContextPropertyActivator_Unwrap 
        [DispId(8)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContextPropertyActivator); } // IContextPropertyActivator_AsPointer 
        [DispId(9)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContextPropertyActivator); } // IContextPropertyActivator_AsClrObject 

    } // IContextPropertyActivator
    
    /// <summary>
    /// Wraps a framework IContributeClientContextSink; besides the usual access members it forwards
    /// one call that builds a sink around a given next sink.
    /// </summary>
    public class IContributeClientContextSink : IClrObject  
    {
        System.Runtime.Remoting.Contexts.IContributeClientContextSink _IContributeClientContextSink;
        public IContributeClientContextSink(System.Runtime.Remoting.Contexts.IContributeClientContextSink iContributeClientContextSink) { _IContributeClientContextSink = iContributeClientContextSink; }
        public static implicit operator IContributeClientContextSink(ClrObject rObject) { return (rObject != null) ? new IContributeClientContextSink((System.Runtime.Remoting.Contexts.IContributeClientContextSink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContributeClientContextSink iContributeClientContextSink) { return (iContributeClientContextSink != null) ? ClrUtils.AsClrObject(iContributeClientContextSink._IContributeClientContextSink) : null; }
        internal System.Runtime.Remoting.Contexts.IContributeClientContextSink AsObject { get { return _IContributeClientContextSink; } }
        /// <summary>
        /// Crosses the boundary both ways: nextSink is unwrapped to the framework IMessageSink, and
        /// the sink the framework returns is wrapped with ClrUtils.Wrap into this project's
        /// IMessageSink, so the caller keeps working with wrappers.
        /// </summary>
        [DispId(0)]
        public IMessageSink GetClientContextSink(IMessageSink nextSink)  { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IContributeClientContextSink.GetClientContextSink(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(nextSink))); } // IContributeClientContextSink_GetClientContextSink 
        [DispId(1)]
        new public Type GetType()  { return _IContributeClientContextSink.GetType(); } // IContributeClientContextSink_GetType 
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IContributeClientContextSink_GetWrappedType 
        [DispId(3)]
        public System.Object Unwrap()  { return _IContributeClientContextSink; } // IContributeClientContextSink_Unwrap 
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContributeClientContextSink); } // IContributeClientContextSink_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContributeClientContextSink); } // IContributeClientContextSink_AsClrObject 

    } // IContributeClientContextSink
    
    /// <summary>
    /// Wraps a framework IContributeDynamicSink; its single sink call takes no argument.
    /// </summary>
    public class IContributeDynamicSink : IClrObject  
    {
        System.Runtime.Remoting.Contexts.IContributeDynamicSink _IContributeDynamicSink;
        public IContributeDynamicSink(System.Runtime.Remoting.Contexts.IContributeDynamicSink iContributeDynamicSink) { _IContributeDynamicSink = iContributeDynamicSink; }
        public static implicit operator IContributeDynamicSink(ClrObject rObject) { return (rObject != null) ? new IContributeDynamicSink((System.Runtime.Remoting.Contexts.IContributeDynamicSink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContributeDynamicSink iContributeDynamicSink) { return (iContributeDynamicSink != null) ? ClrUtils.AsClrObject(iContributeDynamicSink._IContributeDynamicSink) : null; }
        internal System.Runtime.Remoting.Contexts.IContributeDynamicSink AsObject { get { return _IContributeDynamicSink; } }
        /// <summary>
        /// The framework's dynamic sink is wrapped as this namespace's IDynamicMessageSink, the
        /// wrapper class defined below, so its notifications can be forwarded the same way.
        /// </summary>
        [DispId(0)]
        public IDynamicMessageSink GetDynamicSink()  { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Contexts.IDynamicMessageSink>(_IContributeDynamicSink.GetDynamicSink()); } // IContributeDynamicSink_GetDynamicSink 
        [DispId(1)]
        new public Type GetType()  { return _IContributeDynamicSink.GetType(); } // IContributeDynamicSink_GetType 
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IContributeDynamicSink_GetWrappedType 
        [DispId(3)]
        public System.Object Unwrap()  { return _IContributeDynamicSink; } // IContributeDynamicSink_Unwrap 
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContributeDynamicSink); } // IContributeDynamicSink_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContributeDynamicSink); } // IContributeDynamicSink_AsClrObject 

    } // IContributeDynamicSink
    
/// <summary>
/// Wraps a framework IDynamicMessageSink and forwards its start and finish notifications; only the
/// message is unwrapped, the two flags pass through as plain booleans.
/// </summary>
public class IDynamicMessageSink : IClrObject  
{
        System.Runtime.Remoting.Contexts.IDynamicMessageSink _IDynamicMessageSink;
        public IDynamicMessageSink(System.Runtime.Remoting.Contexts.IDynamicMessageSink iDynamicMessageSink) { _IDynamicMessageSink = iDynamicMessageSink; }
        public static implicit operator IDynamicMessageSink(ClrObject rObject) { return (rObject != null) ? new IDynamicMessageSink((System.Runtime.Remoting.Contexts.IDynamicMessageSink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IDynamicMessageSink iDynamicMessageSink) { return (iDynamicMessageSink != null) ? ClrUtils.AsClrObject(iDynamicMessageSink._IDynamicMessageSink) : null; }
        internal System.Runtime.Remoting.Contexts.IDynamicMessageSink AsObject { get { return _IDynamicMessageSink; } }
        /// <summary>
        /// reqMsg is unwrapped to the framework IMessage; bCliSide and bAsync reach the held sink
        /// exactly as given.
        /// </summary>
        [DispId(0)]
        public void ProcessMessageStart(IMessage reqMsg, System.Boolean bCliSide, System.Boolean bAsync)  { _IDynamicMessageSink.ProcessMessageStart(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(reqMsg), bCliSide, bAsync); } // IDynamicMessageSink_ProcessMessageStart 
        /// <summary>
        /// Counterpart of ProcessMessageStart for the reply message, with the same unwrap step and
        /// the same two flags passed through unchanged.
        /// </summary>
        [DispId(1)]
        public void ProcessMessageFinish(IMessage replyMsg, System.Boolean bCliSide, System.Boolean bAsync)  { _IDynamicMessageSink.ProcessMessageFinish(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(replyMsg), bCliSide, bAsync); } // IDynamicMessageSink_ProcessMessageFinish 
        [DispId(2)]
        new public Type GetType()  { return _IDynamicMessageSink.GetType(); } // IDynamicMessageSink_GetType 
        [DispId(3)]
        public Type GetWrappedType()  { return base.GetType(); } // IDynamicMessageSink_GetWrappedType 
        [DispId(4)]
        public System.Object Unwrap()  { return _IDynamicMessageSink; } // IDynamicMessageSink_Unwrap 
        [DispId(5)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IDynamicMessageSink); } // IDynamicMessageSink_AsPointer 
        [DispId(6)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IDynamicMessageSink); } // IDynamicMessageSink_AsClrObject 

    } // IDynamicMessageSink
    
    /// <summary>
    /// Wraps a framework IContributeEnvoySink, forwarding one call that builds a sink for a given
    /// object.
    /// </summary>
    public class IContributeEnvoySink : IClrObject  
    {
        System.Runtime.Remoting.Contexts.IContributeEnvoySink _IContributeEnvoySink;
        public IContributeEnvoySink(System.Runtime.Remoting.Contexts.IContributeEnvoySink iContributeEnvoySink) { _IContributeEnvoySink = iContributeEnvoySink; }
        public static implicit operator IContributeEnvoySink(ClrObject rObject) { return (rObject != null) ? new IContributeEnvoySink((System.Runtime.Remoting.Contexts.IContributeEnvoySink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContributeEnvoySink iContributeEnvoySink) { return (iContributeEnvoySink != null) ? ClrUtils.AsClrObject(iContributeEnvoySink._IContributeEnvoySink) : null; }
        internal System.Runtime.Remoting.Contexts.IContributeEnvoySink AsObject { get { return _IContributeEnvoySink; } }
        /// <summary>
        /// obj is passed as given, without a ClrUtils step, while nextSink is unwrapped and the
        /// sink returned by the framework is wrapped again into this project's IMessageSink.
        /// </summary>
        [DispId(0)]
        public IMessageSink GetEnvoySink(MarshalByRefObject obj, IMessageSink nextSink)  { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IContributeEnvoySink.GetEnvoySink(obj, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(nextSink))); } // IContributeEnvoySink_GetEnvoySink 
        [DispId(1)]
        new public Type GetType()  { return _IContributeEnvoySink.GetType(); } // IContributeEnvoySink_GetType 
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IContributeEnvoySink_GetWrappedType 
        [DispId(3)]
        public System.Object Unwrap()  { return _IContributeEnvoySink; } // IContributeEnvoySink_Unwrap 
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContributeEnvoySink); } // IContributeEnvoySink_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContributeEnvoySink); } // IContributeEnvoySink_AsClrObject 

    } // IContributeEnvoySink
    
 /// <summary>
 /// Wraps a framework IContributeObjectSink, forwarding one call that builds a sink for a given
 /// object.
 /// </summary>
 public  class IContributeObjectSink : IClrObject  
{
        System.Runtime.Remoting.Contexts.IContributeObjectSink _IContributeObjectSink;
        public IContributeObjectSink(System.Runtime.Remoting.Contexts.IContributeObjectSink iContributeObjectSink) { _IContributeObjectSink = iContributeObjectSink; }
        public static implicit operator IContributeObjectSink(ClrObject rObject) { return (rObject != null) ? new IContributeObjectSink((System.Runtime.Remoting.Contexts.IContributeObjectSink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContributeObjectSink iContributeObjectSink) { return (iContributeObjectSink != null) ? ClrUtils.AsClrObject(iContributeObjectSink._IContributeObjectSink) : null; }
        internal System.Runtime.Remoting.Contexts.IContributeObjectSink AsObject { get { return _IContributeObjectSink; } }
        /// <summary>
        /// Same shape as GetEnvoySink: obj goes through without a ClrUtils step, nextSink is
        /// unwrapped, and the framework's result is wrapped into this project's IMessageSink.
        /// </summary>
        [DispId(0)]
        public IMessageSink GetObjectSink(MarshalByRefObject obj, IMessageSink nextSink)  { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IContributeObjectSink.GetObjectSink(obj, ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(nextSink))); } // IContributeObjectSink_GetObjectSink 
        [DispId(1)]
        new public Type GetType()  { return _IContributeObjectSink.GetType(); } // IContributeObjectSink_GetType 
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IContributeObjectSink_GetWrappedType 
        [DispId(3)]
        public System.Object Unwrap()  { return _IContributeObjectSink; } // IContributeObjectSink_Unwrap 
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContributeObjectSink); } // IContributeObjectSink_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContributeObjectSink); } // IContributeObjectSink_AsClrObject 

    } // IContributeObjectSink
    
    /// <summary>
    /// Wraps a framework IContributeServerContextSink, forwarding one call that builds a sink
    /// around a given next sink.
    /// </summary>
    public class IContributeServerContextSink : IClrObject  
    {
        System.Runtime.Remoting.Contexts.IContributeServerContextSink _IContributeServerContextSink;
        public IContributeServerContextSink(System.Runtime.Remoting.Contexts.IContributeServerContextSink iContributeServerContextSink) { _IContributeServerContextSink = iContributeServerContextSink; }
        public static implicit operator IContributeServerContextSink(ClrObject rObject) { return (rObject != null) ? new IContributeServerContextSink((System.Runtime.Remoting.Contexts.IContributeServerContextSink)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(IContributeServerContextSink iContributeServerContextSink) { return (iContributeServerContextSink != null) ? ClrUtils.AsClrObject(iContributeServerContextSink._IContributeServerContextSink) : null; }
        internal System.Runtime.Remoting.Contexts.IContributeServerContextSink AsObject { get { return _IContributeServerContextSink; } }
        /// <summary>
        /// Mirrors GetClientContextSink: nextSink is unwrapped to the framework IMessageSink and
        /// the returned sink is wrapped with ClrUtils.Wrap before it goes back to the caller.
        /// </summary>
        [DispId(0)]
        public IMessageSink GetServerContextSink(IMessageSink nextSink)  { return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IContributeServerContextSink.GetServerContextSink(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(nextSink))); } // IContributeServerContextSink_GetServerContextSink 
        [DispId(1)]
        new public Type GetType()  { return _IContributeServerContextSink.GetType(); } // IContributeServerContextSink_GetType 
        [DispId(2)]
        public Type GetWrappedType()  { return base.GetType(); } // IContributeServerContextSink_GetWrappedType 
        [DispId(3)]
        public System.Object Unwrap()  { return _IContributeServerContextSink; } // IContributeServerContextSink_Unwrap 
        [DispId(4)]
        public VallaRel.IntPtr AsPointer()  { return ClrUtils.AsPointer(_IContributeServerContextSink); } // IContributeServerContextSink_AsPointer 
        [DispId(5)]
        public ClrObject AsClrObject()  { return ClrUtils.AsClrObject(_IContributeServerContextSink); } // IContributeServerContextSink_AsClrObject 

    } // IContributeServerContextSink
}
