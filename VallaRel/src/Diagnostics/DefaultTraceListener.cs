/*
 * Wraps three debugger attribute types and the default trace listener from System.Diagnostics in
 * classes that implement IClrObject, giving each forwarded member a fixed COM dispatch ID. Each
 * wrapper holds one private instance of the library type, set by a constructor, and every property
 * and method reads, writes or calls through to it. Arguments typed object or ClrObject go through
 * ClrUtils.UnwrapObject before being passed on, and results meant for ClrObject callers go through
 * ClrUtils.AsClrObject. Implicit conversions move values between a wrapper, its library type and
 * ClrObject, with null mapping to null in each direction.
 */
using System;
using System.Diagnostics;
using System.Timers;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Runtime.Serialization;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.ComponentModel.Composition.Hosting;
using VallaRel.ComponentModel.Composition.Registration;


namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Forwarding wrapper for the library's step-through attribute, which has no settable state, so
    /// the wrapper only exposes identity, comparison and conversion members.
    /// </summary>
    public class DebuggerStepThroughAttribute: IClrObject
    {
        /// <summary>
        /// The single held instance; each member dereferences it, so a wrapper built from null
        /// throws NullReferenceException on its first member call.
        /// </summary>
        private System.Diagnostics.DebuggerStepThroughAttribute _DebuggerStepThroughAttribute;

        /// <summary>
        /// Stores the given instance as is, without copying or null checking; the conversion
        /// operators and the Attribute constructor all route through here.
        /// </summary>
        public DebuggerStepThroughAttribute(System.Diagnostics.DebuggerStepThroughAttribute debuggerStepThroughAttribute)
        {
            _DebuggerStepThroughAttribute = debuggerStepThroughAttribute;
        }

        /// <summary>
        /// Builds a fresh library attribute, so the wrapper never starts with an empty field when
        /// this overload is used.
        /// </summary>
        public DebuggerStepThroughAttribute()
        {
            _DebuggerStepThroughAttribute = new System.Diagnostics.DebuggerStepThroughAttribute();
        }

        /// <summary>
        /// Whatever ClrUtils.UnWrap yields for the requested library type, null included, is handed
        /// to the storing constructor and kept without further checks.
        /// </summary>
        public DebuggerStepThroughAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Diagnostics.DebuggerStepThroughAttribute>(attribute)) { }

        /// <summary>
        /// A new wrapper is made on each conversion, so two conversions of the same library object
        /// give two distinct wrappers that still compare equal through the forwarded Equals.
        /// </summary>
        public static implicit operator DebuggerStepThroughAttribute(System.Diagnostics.DebuggerStepThroughAttribute debuggerStepThroughAttribute) { return debuggerStepThroughAttribute == null? null: new DebuggerStepThroughAttribute(debuggerStepThroughAttribute); }
        /// <summary>
        /// Returns the held instance itself rather than a new one, so changes made through either
        /// side are seen by the other.
        /// </summary>
        public static implicit operator System.Diagnostics.DebuggerStepThroughAttribute(DebuggerStepThroughAttribute debuggerStepThroughAttribute) { return debuggerStepThroughAttribute == null? null: debuggerStepThroughAttribute._DebuggerStepThroughAttribute; }
        /// <summary>
        /// Casting null to ClrObject makes both operands of the comparison ClrObject, so the null
        /// test uses that type's equality; a non-null object that is not of the library type makes
        /// the explicit cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DebuggerStepThroughAttribute(ClrObject rObject) { return rObject == (ClrObject)null? null: new DebuggerStepThroughAttribute((System.Diagnostics.DebuggerStepThroughAttribute)(ClrUtils.UnwrapObject(rObject))); }
        /// <summary>
        /// Converts the held instance, not the wrapper, so the ClrObject refers to the library
        /// attribute.
        /// </summary>
        public static implicit operator ClrObject(DebuggerStepThroughAttribute debuggerStepThroughAttribute) { return debuggerStepThroughAttribute == null? null: ClrUtils.AsClrObject(debuggerStepThroughAttribute._DebuggerStepThroughAttribute); }

        /// <summary>
        /// Dispatch IDs run from 0 upward in declaration order within each class; late-bound
        /// callers bind by these numbers, so renumbering or inserting in the middle shifts the ID
        /// every later member answers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object TypeId { get { return (_DebuggerStepThroughAttribute.TypeId); } }
        /// <summary>
        /// Same value as TypeId, but passed through ClrUtils.AsClrObject for callers that work with
        /// ClrObject; the trailing underscore keeps the name distinct from the plain property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_DebuggerStepThroughAttribute.TypeId); } }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject first, so a comparison is made
        /// against what that call returns rather than against the argument as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj) { return (_DebuggerStepThroughAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        /// <summary>
        /// Overload picked when the caller's static type is ClrObject; it behaves as the object
        /// overload does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(ClrObject obj) { return (_DebuggerStepThroughAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        /// <summary>
        /// Taken from the held instance, the same source Equals uses, which keeps the two
        /// consistent for hashed collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode() { return (_DebuggerStepThroughAttribute.GetHashCode()); }
        /// <summary>
        /// As with Equals, the argument is passed through UnwrapObject before the held attribute's
        /// Match runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Match(object obj) { return (_DebuggerStepThroughAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Match(ClrObject obj) { return (_DebuggerStepThroughAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsDefaultAttribute() { return (_DebuggerStepThroughAttribute.IsDefaultAttribute()); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override string ToString() { return (_DebuggerStepThroughAttribute.ToString()); }
        /// <summary>
        /// Returns a second wrapper, of the Attribute kind, around the same held instance; state is
        /// shared, not copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Attribute AsAttribute() { return (ClrUtils.Wrap<Attribute>(_DebuggerStepThroughAttribute)); }
        /// <summary>
        /// Like AsAttribute, but wraps the held instance under the _Attribute interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return (ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DebuggerStepThroughAttribute)); }
        /// <summary>
        /// Declared without new, so it hides object.GetType only for calls made through this
        /// wrapper's static type; it reports the held instance's runtime type, while a call through
        /// an object reference still reports the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetType() { return ((Type)(_DebuggerStepThroughAttribute.GetType())); }
        /// <summary>
        /// base.GetType here is object.GetType, so this returns the wrapper class's own runtime
        /// type, the reverse of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetWrappedType() { return ((Type)(base.GetType())); }
        /// <summary>
        /// Hands back the held reference itself, which lets callers reach members the wrapper does
        /// not forward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object Unwrap() { return _DebuggerStepThroughAttribute; }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the held instance, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IntPtr AsPointer() { return (ClrUtils.AsPointer(_DebuggerStepThroughAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ClrObject AsClrObject() { return (ClrUtils.AsClrObject(_DebuggerStepThroughAttribute)); }
    }

    /// <summary>
    /// Forwarding wrapper for the proxy attribute; unlike the step-through wrapper it exposes the
    /// attribute's settable target members, and writes go straight to the held instance.
    /// </summary>
    public class DebuggerTypeProxyAttribute: IClrObject
    {
        /// <summary>
        /// Shared with every wrapper made from the same library object by Unwrap or the conversion
        /// operators, so a Target set here is visible through all of them.
        /// </summary>
        private System.Diagnostics.DebuggerTypeProxyAttribute _DebuggerTypeProxyAttribute;

        public DebuggerTypeProxyAttribute(System.Diagnostics.DebuggerTypeProxyAttribute debuggerTypeProxyAttribute)
        {
            _DebuggerTypeProxyAttribute = debuggerTypeProxyAttribute;
        }

        /// <summary>
        /// The parameter is this code's Type and is explicitly cast to System.Type before the
        /// library constructor sees it; the string overload below takes the proxy type by name
        /// instead.
        /// </summary>
        public DebuggerTypeProxyAttribute(Type type)
        {
            _DebuggerTypeProxyAttribute = new System.Diagnostics.DebuggerTypeProxyAttribute((System.Type)type);
        }

        /// <summary>
        /// Keeps the name as a string; nothing here resolves it to a type.
        /// </summary>
        public DebuggerTypeProxyAttribute(string typeName)
        {
            _DebuggerTypeProxyAttribute = new System.Diagnostics.DebuggerTypeProxyAttribute((string)typeName);
        }

        /// <summary>
        /// Gets the library attribute from an Attribute wrapper by way of ClrUtils.UnWrap and then
        /// stores it through the first constructor.
        /// </summary>
        public DebuggerTypeProxyAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Diagnostics.DebuggerTypeProxyAttribute>(attribute)) { }

        public static implicit operator DebuggerTypeProxyAttribute(System.Diagnostics.DebuggerTypeProxyAttribute debuggerTypeProxyAttribute) { return debuggerTypeProxyAttribute == null? null: new DebuggerTypeProxyAttribute(debuggerTypeProxyAttribute); }
        public static implicit operator System.Diagnostics.DebuggerTypeProxyAttribute(DebuggerTypeProxyAttribute debuggerTypeProxyAttribute) { return debuggerTypeProxyAttribute == null? null: debuggerTypeProxyAttribute._DebuggerTypeProxyAttribute; }
        public static implicit operator DebuggerTypeProxyAttribute(ClrObject rObject) { return rObject == (ClrObject)null? null: new DebuggerTypeProxyAttribute((System.Diagnostics.DebuggerTypeProxyAttribute)(ClrUtils.UnwrapObject(rObject))); }
        public static implicit operator ClrObject(DebuggerTypeProxyAttribute debuggerTypeProxyAttribute) { return debuggerTypeProxyAttribute == null? null: ClrUtils.AsClrObject(debuggerTypeProxyAttribute._DebuggerTypeProxyAttribute); }

        /// <summary>
        /// Read-only, since the proxy type is fixed by whichever constructor built the held
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string ProxyTypeName { get { return _DebuggerTypeProxyAttribute.ProxyTypeName; } }
        /// <summary>
        /// Converts in both directions: System.Type to Type when read, Type to System.Type when
        /// written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type Target { get { return ((Type)(_DebuggerTypeProxyAttribute.Target)); } set { _DebuggerTypeProxyAttribute.Target = ((System.Type)value); } }
        /// <summary>
        /// The string counterpart of Target; both setters write to the same held instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string TargetTypeName { get { return _DebuggerTypeProxyAttribute.TargetTypeName; } set { _DebuggerTypeProxyAttribute.TargetTypeName = (string)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object TypeId { get { return (_DebuggerTypeProxyAttribute.TypeId); } }
        /// <summary>
        /// ClrObject form of TypeId for callers that cannot take a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_DebuggerTypeProxyAttribute.TypeId); } }
        /// <summary>
        /// Comparison is made on what UnwrapObject returns for the argument, not on the argument as
        /// passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) { return (_DebuggerTypeProxyAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj) { return (_DebuggerTypeProxyAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() { return (_DebuggerTypeProxyAttribute.GetHashCode()); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Match(object obj) { return (_DebuggerTypeProxyAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Match(ClrObject obj) { return (_DebuggerTypeProxyAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool IsDefaultAttribute() { return (_DebuggerTypeProxyAttribute.IsDefaultAttribute()); }
        /// <summary>
        /// Text comes from the held attribute, so it reflects the library type, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override string ToString() { return (_DebuggerTypeProxyAttribute.ToString()); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Attribute AsAttribute() { return (ClrUtils.Wrap<Attribute>(_DebuggerTypeProxyAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return (ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DebuggerTypeProxyAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Type GetType() { return ((Type)(_DebuggerTypeProxyAttribute.GetType())); }
        /// <summary>
        /// Returns the wrapper class's runtime type through object.GetType, whereas GetType above
        /// reports the held attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType() { return ((Type)(base.GetType())); }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap() { return _DebuggerTypeProxyAttribute; }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer() { return (ClrUtils.AsPointer(_DebuggerTypeProxyAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject AsClrObject() { return (ClrUtils.AsClrObject(_DebuggerTypeProxyAttribute)); }
    }

    /// <summary>
    /// Forwarding wrapper for the visualizer attribute; its constructors mirror the library
    /// overloads that take the visualizer and the optional object source either as a Type or as a
    /// type name.
    /// </summary>
    public class DebuggerVisualizerAttribute: IClrObject
    {
        private System.Diagnostics.DebuggerVisualizerAttribute _DebuggerVisualizerAttribute;

        public DebuggerVisualizerAttribute(System.Diagnostics.DebuggerVisualizerAttribute debuggerVisualizerAttribute)
        {
            _DebuggerVisualizerAttribute = debuggerVisualizerAttribute;
        }

        /// <summary>
        /// One-argument form: only the visualizer is named, no object source is given.
        /// </summary>
        public DebuggerVisualizerAttribute(string visualizerTypeName)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((string)visualizerTypeName);
        }

        /// <summary>
        /// Both the visualizer and the object source are given as names; neither is resolved here.
        /// </summary>
        public DebuggerVisualizerAttribute(string visualizerTypeName, string visualizerObjectSourceTypeName)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((string)visualizerTypeName, (string)visualizerObjectSourceTypeName);
        }

        /// <summary>
        /// Mixes a visualizer name with an object source Type, which is cast to System.Type before
        /// being passed.
        /// </summary>
        public DebuggerVisualizerAttribute(string visualizerTypeName, Type visualizerObjectSource)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((string)visualizerTypeName, (System.Type)visualizerObjectSource);
        }

        /// <summary>
        /// The visualizer is given as a Type and cast to System.Type; no object source is supplied.
        /// </summary>
        public DebuggerVisualizerAttribute(Type visualizer)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((System.Type)visualizer);
        }

        /// <summary>
        /// Both arguments are Types and each is cast to System.Type before construction.
        /// </summary>
        public DebuggerVisualizerAttribute(Type visualizer, Type visualizerObjectSource)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((System.Type)visualizer, (System.Type)visualizerObjectSource);
        }

        /// <summary>
        /// Visualizer as Type, object source as a name; the reverse mix of the constructor taking a
        /// string and a Type.
        /// </summary>
        public DebuggerVisualizerAttribute(Type visualizer, string visualizerObjectSourceTypeName)
        {
            _DebuggerVisualizerAttribute = new System.Diagnostics.DebuggerVisualizerAttribute((System.Type)visualizer, (string)visualizerObjectSourceTypeName);
        }

        public DebuggerVisualizerAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Diagnostics.DebuggerVisualizerAttribute>(attribute)) { }

        public static implicit operator DebuggerVisualizerAttribute(System.Diagnostics.DebuggerVisualizerAttribute debuggerVisualizerAttribute) { return debuggerVisualizerAttribute == null? null: new DebuggerVisualizerAttribute(debuggerVisualizerAttribute); }
        public static implicit operator System.Diagnostics.DebuggerVisualizerAttribute(DebuggerVisualizerAttribute debuggerVisualizerAttribute) { return debuggerVisualizerAttribute == null? null: debuggerVisualizerAttribute._DebuggerVisualizerAttribute; }
        public static implicit operator DebuggerVisualizerAttribute(ClrObject rObject) { return rObject == (ClrObject)null? null: new DebuggerVisualizerAttribute((System.Diagnostics.DebuggerVisualizerAttribute)(ClrUtils.UnwrapObject(rObject))); }
        public static implicit operator ClrObject(DebuggerVisualizerAttribute debuggerVisualizerAttribute) { return debuggerVisualizerAttribute == null? null: ClrUtils.AsClrObject(debuggerVisualizerAttribute._DebuggerVisualizerAttribute); }

        /// <summary>
        /// Read-only, because the object source is fixed by the chosen constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string VisualizerObjectSourceTypeName { get { return _DebuggerVisualizerAttribute.VisualizerObjectSourceTypeName; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string VisualizerTypeName { get { return _DebuggerVisualizerAttribute.VisualizerTypeName; } }
        /// <summary>
        /// Writable text kept on the held attribute; the wrapper stores no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string Description { get { return _DebuggerVisualizerAttribute.Description; } set { _DebuggerVisualizerAttribute.Description = (string)value; } }
        /// <summary>
        /// Reads convert the library's System.Type to Type and writes convert back, so both sides
        /// see one target.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Type Target { get { return ((Type)(_DebuggerVisualizerAttribute.Target)); } set { _DebuggerVisualizerAttribute.Target = ((System.Type)value); } }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string TargetTypeName { get { return _DebuggerVisualizerAttribute.TargetTypeName; } set { _DebuggerVisualizerAttribute.TargetTypeName = (string)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public object TypeId { get { return (_DebuggerVisualizerAttribute.TypeId); } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_DebuggerVisualizerAttribute.TypeId); } }
        /// <summary>
        /// The argument goes through UnwrapObject before the held attribute compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override bool Equals(object obj) { return (_DebuggerVisualizerAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool Equals(ClrObject obj) { return (_DebuggerVisualizerAttribute.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override int GetHashCode() { return (_DebuggerVisualizerAttribute.GetHashCode()); }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool Match(object obj) { return (_DebuggerVisualizerAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Match(ClrObject obj) { return (_DebuggerVisualizerAttribute.Match(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool IsDefaultAttribute() { return (_DebuggerVisualizerAttribute.IsDefaultAttribute()); }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override string ToString() { return (_DebuggerVisualizerAttribute.ToString()); }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Attribute AsAttribute() { return (ClrUtils.Wrap<Attribute>(_DebuggerVisualizerAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return (ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DebuggerVisualizerAttribute)); }
        /// <summary>
        /// Reports the held attribute's runtime type; GetWrappedType below reports the wrapper
        /// class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetType() { return ((Type)(_DebuggerVisualizerAttribute.GetType())); }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType() { return ((Type)(base.GetType())); }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap() { return _DebuggerVisualizerAttribute; }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer() { return (ClrUtils.AsPointer(_DebuggerVisualizerAttribute)); }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject() { return (ClrUtils.AsClrObject(_DebuggerVisualizerAttribute)); }
    }

    /// <summary>
    /// Forwarding wrapper for the default trace listener, adding ClrObject overloads next to the
    /// object ones and converting trace-related wrapper types to their library forms on each call.
    /// </summary>
    public class DefaultTraceListener: IClrObject
    {
        /// <summary>
        /// All output, indentation and filter state lives in this instance; the wrapper keeps none
        /// of its own.
        /// </summary>
        private System.Diagnostics.DefaultTraceListener _DefaultTraceListener;

        public DefaultTraceListener(System.Diagnostics.DefaultTraceListener defaultTraceListener)
        {
            _DefaultTraceListener = defaultTraceListener;
        }

        /// <summary>
        /// Creates a new library listener with its default settings.
        /// </summary>
        public DefaultTraceListener()
        {
            _DefaultTraceListener = new System.Diagnostics.DefaultTraceListener();
        }

        /// <summary>
        /// Accepts a TraceListener wrapper and stores the library default listener that
        /// ClrUtils.UnWrap extracts from it.
        /// </summary>
        public DefaultTraceListener(TraceListener tracelistener) : this(ClrUtils.UnWrap<System.Diagnostics.DefaultTraceListener>(tracelistener)) { }

        public static implicit operator DefaultTraceListener(System.Diagnostics.DefaultTraceListener defaultTraceListener) { return defaultTraceListener == null? null: new DefaultTraceListener(defaultTraceListener); }
        public static implicit operator System.Diagnostics.DefaultTraceListener(DefaultTraceListener defaultTraceListener) { return defaultTraceListener == null? null: defaultTraceListener._DefaultTraceListener; }
        public static implicit operator DefaultTraceListener(ClrObject rObject) { return rObject == (ClrObject)null? null: new DefaultTraceListener((System.Diagnostics.DefaultTraceListener)(ClrUtils.UnwrapObject(rObject))); }
        public static implicit operator ClrObject(DefaultTraceListener defaultTraceListener) { return defaultTraceListener == null? null: ClrUtils.AsClrObject(defaultTraceListener._DefaultTraceListener); }

        /// <summary>
        /// Read and written directly on the held listener, so a change shows at once through every
        /// wrapper sharing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool AssertUiEnabled { get { return _DefaultTraceListener.AssertUiEnabled; } set { _DefaultTraceListener.AssertUiEnabled = (bool)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string LogFileName { get { return _DefaultTraceListener.LogFileName; } set { _DefaultTraceListener.LogFileName = (string)value; } }
        /// <summary>
        /// The library dictionary is cast to this code's StringDictionary each time the property is
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Collections.Specialized.StringDictionary Attributes { get { return ((VallaRel.Collections.Specialized.StringDictionary)(_DefaultTraceListener.Attributes)); } }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Name { get { return _DefaultTraceListener.Name; } set { _DefaultTraceListener.Name = (string)value; } }
        /// <summary>
        /// Read-only pass-through of the library flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsThreadSafe { get { return _DefaultTraceListener.IsThreadSafe; } }
        /// <summary>
        /// Indentation settings are stored on the held listener, so all writes made through it use
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int IndentLevel { get { return _DefaultTraceListener.IndentLevel; } set { _DefaultTraceListener.IndentLevel = (int)value; } }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public int IndentSize { get { return _DefaultTraceListener.IndentSize; } set { _DefaultTraceListener.IndentSize = (int)value; } }
        /// <summary>
        /// Converted both ways: the library filter is cast to TraceFilter on read, and a
        /// TraceFilter is cast back to the library type on write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public TraceFilter Filter { get { return ((TraceFilter)(_DefaultTraceListener.Filter)); } set { _DefaultTraceListener.Filter = ((System.Diagnostics.TraceFilter)value); } }
        /// <summary>
        /// Uses the library enum directly, so no conversion is needed in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Diagnostics.TraceOptions TraceOutputOptions { get { return _DefaultTraceListener.TraceOutputOptions; } set { _DefaultTraceListener.TraceOutputOptions = (System.Diagnostics.TraceOptions)value; } }
        /// <summary>
        /// Forwards to the library listener's Fail; what happens on failure is decided there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Fail(string message) => _DefaultTraceListener.Fail((string)message);
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Fail(string message, string detailMessage) => _DefaultTraceListener.Fail((string)message, (string)detailMessage);
        /// <summary>
        /// A string argument chooses this overload over Write(object), so the text is passed on
        /// unchanged rather than through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Write(string message) => _DefaultTraceListener.Write((string)message);
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void WriteLine(string message) => _DefaultTraceListener.WriteLine((string)message);
        /// <summary>
        /// Dispose and Close each forward to the matching call on the held listener; the wrapper
        /// keeps no disposed state and does not block later calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Dispose() => _DefaultTraceListener.Dispose();
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void Close() => _DefaultTraceListener.Close();
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void Flush() => _DefaultTraceListener.Flush();
        /// <summary>
        /// Object arguments go through UnwrapObject first, so the listener writes out whatever that
        /// call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Write(object o) => _DefaultTraceListener.Write(ClrUtils.UnwrapObject(o));
        /// <summary>
        /// A ClrObject argument binds here, the more specific overload, rather than to
        /// Write(object).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Write(ClrObject o) => _DefaultTraceListener.Write(ClrUtils.UnwrapObject(o));
        /// <summary>
        /// The category goes through unchanged; only the message is passed together with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Write(string message, string category) => _DefaultTraceListener.Write((string)message, (string)category);
        /// <summary>
        /// Combines the object path of Write(object) with a category string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Write(object o, string category) => _DefaultTraceListener.Write(ClrUtils.UnwrapObject(o), (string)category);
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Write(ClrObject o, string category) => _DefaultTraceListener.Write(ClrUtils.UnwrapObject(o), (string)category);
        /// <summary>
        /// The WriteLine overloads match the Write ones, differing only in the library method they
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void WriteLine(object o) => _DefaultTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void WriteLine(ClrObject o) => _DefaultTraceListener.WriteLine(ClrUtils.UnwrapObject(o));
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void WriteLine(string message, string category) => _DefaultTraceListener.WriteLine((string)message, (string)category);
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void WriteLine(object o, string category) => _DefaultTraceListener.WriteLine(ClrUtils.UnwrapObject(o), (string)category);
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void WriteLine(ClrObject o, string category) => _DefaultTraceListener.WriteLine(ClrUtils.UnwrapObject(o), (string)category);
        /// <summary>
        /// The TraceEventCache wrapper is explicitly cast to the library cache, the event type is
        /// already a library enum, and data goes through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, object data) => _DefaultTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id, ClrUtils.UnwrapObject(data));
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ClrObject data) => _DefaultTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id, ClrUtils.UnwrapObject(data));
        /// <summary>
        /// An ObjectArray is converted with an explicit cast to object[]; the elements are passed
        /// on without being run through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void TraceData(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, ObjectArray data) => _DefaultTraceListener.TraceData((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id, (object[])data);
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id) => _DefaultTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id);
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string message) => _DefaultTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id, (string)message);
        /// <summary>
        /// Format and args are handed on as they are, so formatting happens inside the library
        /// listener.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void TraceEvent(TraceEventCache eventCache, string source, System.Diagnostics.TraceEventType eventType, int id, string format, ObjectArray args) => _DefaultTraceListener.TraceEvent((System.Diagnostics.TraceEventCache)eventCache, (string)source, (System.Diagnostics.TraceEventType)eventType, (int)id, (string)format, (object[])args);
        /// <summary>
        /// The Guid is passed on as a System.Guid with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void TraceTransfer(TraceEventCache eventCache, string source, int id, string message, Guid relatedActivityId) => _DefaultTraceListener.TraceTransfer((System.Diagnostics.TraceEventCache)eventCache, (string)source, (int)id, (string)message, (System.Guid)relatedActivityId);
        /// <summary>
        /// Result is returned as a plain object; the underscore overload below gives it in
        /// ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public object GetLifetimeService() { return (_DefaultTraceListener.GetLifetimeService()); }
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public ClrObject GetLifetimeService_() { return (ClrUtils.AsClrObject(_DefaultTraceListener.GetLifetimeService())); }
        /// <summary>
        /// Forwards to the held listener; this wrapper does no lifetime setup of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public object InitializeLifetimeService() { return (_DefaultTraceListener.InitializeLifetimeService()); }
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public ClrObject InitializeLifetimeService_() { return (ClrUtils.AsClrObject(_DefaultTraceListener.InitializeLifetimeService())); }
        /// <summary>
        /// The requested Type is cast to System.Type going in, and the result is cast to this
        /// code's ObjRef coming out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return ((VallaRel.Runtime.Remoting.ObjRef)(_DefaultTraceListener.CreateObjRef((System.Type)requestedType))); }
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public override string ToString() { return (_DefaultTraceListener.ToString()); }
        /// <summary>
        /// Equals and GetHashCode both come from the held listener, so two wrappers around one
        /// listener act as one key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public override bool Equals(object obj) { return (_DefaultTraceListener.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public bool Equals(ClrObject obj) { return (_DefaultTraceListener.Equals(ClrUtils.UnwrapObject(obj))); }
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public override int GetHashCode() { return (_DefaultTraceListener.GetHashCode()); }
        /// <summary>
        /// Gives the same held listener under the general TraceListener wrapper, which is the form
        /// the TraceListener constructor above accepts back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public TraceListener AsTraceListener() { return (ClrUtils.Wrap<TraceListener>(_DefaultTraceListener)); }
        /// <summary>
        /// Wraps the held listener as IDisposable; disposing that wrapper acts on the same listener
        /// as Dispose here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public IDisposable AsIDisposable() { return (ClrUtils.Wrap<IDisposable>(_DefaultTraceListener)); }
        /// <summary>
        /// Hides object.GetType for callers typed as this wrapper and reports the held listener's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public Type GetType() { return ((Type)(_DefaultTraceListener.GetType())); }
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public Type GetWrappedType() { return ((Type)(base.GetType())); }
        /// <summary>
        /// Returns the held listener itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public object Unwrap() { return _DefaultTraceListener; }
        /// <summary>
        /// The pointer is taken from the held listener by ClrUtils.AsPointer, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public IntPtr AsPointer() { return (ClrUtils.AsPointer(_DefaultTraceListener)); }
        /// <summary>
        /// Same as the implicit conversion to ClrObject, but without its null check, since it is
        /// called on an existing wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public ClrObject AsClrObject() { return (ClrUtils.AsClrObject(_DefaultTraceListener)); }
    }
}
