/*
 * Wraps Windows Runtime interop types from System.Runtime.InteropServices.WindowsRuntime in
 * classes whose public members carry DispId attributes, so each member has a fixed dispatch number
 * for late-bound callers. Five of the classes hold the typed framework object in a field and
 * forward each call to it. They pass arguments through UnwrapObject and convert results with
 * AsClrObject or Wrap. The two token-table classes cannot name EventRegistrationTokenTable<T> at
 * compile time, so they keep a ClrObject and the type argument, and call members by name with a
 * parameter-type array built from that type. Every class except the helper has implicit operators
 * to and from ClrObject that map null to null, and the attribute and event-args wrappers also
 * convert to and from their framework type.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;

namespace VallaRel.Runtime.InteropServices.WindowsRuntime
{
    /// <summary>
    /// Wraps a closed EventRegistrationTokenTable&lt;T&gt; held as a ClrObject in _instance, with T
    /// kept in _t. Apart from T and GetWrappedType, every member reaches the table through
    /// _instance by member name, and the handler overloads use _t to pick the target signature.
    /// </summary>
    public class GenericEventRegistrationTokenTable : IClrObject
    {
        #region Fields

        /// <summary>
        /// Assigned only by a constructor, either from an existing table or from a newly created
        /// one. The InvocationList setters change a property on the object it refers to, not this
        /// field.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The table's type argument, for example typeof(EventHandler) for
        /// EventRegistrationTokenTable&lt;EventHandler&gt;; it builds the parameter-type arrays
        /// that select the AddEventHandler and RemoveEventHandler overloads.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Dispatch numbers for the public members. Overloads that share a name get separate
        /// entries with trailing underscores because late-bound dispatch picks a member by number,
        /// not by signature. Renumbering changes which member an existing late-bound caller
        /// reaches.
        /// </summary>
        private enum DispIds
        {
            T = 0,
            InvocationList = 1,
            InvocationList_ = 2,
            AddEventHandler = 3,
            AddEventHandler_ = 4,
            RemoveEventHandler = 5,
            RemoveEventHandler_ = 6,
            RemoveEventHandler__ = 7,
            ObjectToString = 8,
            ObjectEquals = 9,
            ObjectEquals_ = 10,
            ObjectGetHashCode = 11,
            ObjectType = 12,
            GetWrappedType = 13,
            Unwrap = 14,
            AsPointer = 15,
            AsClrObject = 16
        }

        #endregion

        #region Constructors

        public GenericEventRegistrationTokenTable(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException("genericObject");
            // The runtime type checked below is taken from the unwrapped object, not from the
            // argument as passed.
            var obj = genericObject.UnwrapObject();
            var genericObjectType = obj.GetType();
            // The two checks run in order: a non-generic type fails at once, and a generic type
            // must still match the open definition EventRegistrationTokenTable<>. For example,
            // List<int> passes the first check and fails the second, with its own message.
            if (!genericObjectType.IsGenericType)
                throw new ApplicationException("Object is not a generic type");
            if (!ClrUtils.ValidateGenericType(genericObjectType, typeof(EventRegistrationTokenTable<>)))
                throw new ApplicationException("Object is not of generic type 'System.Runtime.InteropServices.WindowsRuntime.EventRegistrationTokenTable<>'");
            // Kept as a ClrObject so members can be invoked by name without knowing T at compile
            // time.
            _instance = obj.AsClrObject();
            // Takes the first generic argument; for EventRegistrationTokenTable<EventHandler> this
            // gives typeof(EventHandler).
            _t = (Type) genericObjectType.GetGenericArguments()[0];
        }

        /// <summary>
        /// Creates a new table for t instead of wrapping an existing one. No constructor arguments
        /// are passed, so Activator uses the parameterless constructor.
        /// </summary>
        public GenericEventRegistrationTokenTable(Type t)
        {
            CreateGenericEventRegistrationTokenTable(t);
        }

        #endregion

        #region Implicit Operators

        public static implicit operator GenericEventRegistrationTokenTable(ClrObject rObject)
        {
             // Goes through the object constructor, so the same generic-type checks apply: a
             // ClrObject around anything other than an EventRegistrationTokenTable<> throws
             // ApplicationException instead of converting.
             return rObject == null ? null : new GenericEventRegistrationTokenTable(rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(GenericEventRegistrationTokenTable genericObj)
        {
             // Returns the stored _instance reference itself rather than building a new ClrObject.
             return genericObj == null ? null : genericObj._instance;
        }

        #endregion

        #region Properties

        [DispId((int)DispIds.T)]
        public Type T
        {
            get { return _t; }
        }

        /// <summary>
        /// Both InvocationList properties read and write the same underlying InvocationList
        /// property by name. This one types the value as object, and InvocationList_ types it as
        /// ClrObject; the setters pass the value through unchanged.
        /// </summary>
        [DispId((int)DispIds.InvocationList)]
        public object InvocationList
        {
            get { return _instance.GetPropertyValue<object>("InvocationList"); }
            set { _instance.SetPropertyValue("InvocationList", value); }
        }

        [DispId((int)DispIds.InvocationList_)]
        public ClrObject InvocationList_ 
        {
            get { return _instance.GetPropertyValue<ClrObject>("InvocationList"); }
            set { _instance.SetPropertyValue("InvocationList", value); }
        }

        #endregion

        #region Methods

        #region Initialize

        /// <summary>
        /// Closes the open generic over t, then creates the instance. With args, Activator picks a
        /// constructor matching them; with none, it uses the parameterless one. _t is assigned only
        /// after creation returns, so a throwing constructor leaves _t unset.
        /// </summary>
        private void CreateGenericEventRegistrationTokenTable(Type t, params object[] args)
        {
            var genericType = typeof (EventRegistrationTokenTable<>).MakeGenericType(t);
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(genericType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(genericType));
            _t = t;
        }

        #endregion
        #region public EventRegistrationToken AddEventHandler(T handler)

        /// <summary>
        /// The type array names _t so the lookup finds AddEventHandler(T). With _t = EventHandler
        /// it resolves AddEventHandler(EventHandler) and returns the token the table issues, which
        /// RemoveEventHandler(EventRegistrationToken) accepts later.
        /// </summary>
        [DispId((int)DispIds.AddEventHandler)]
        public EventRegistrationToken AddEventHandler(object handler)
        {
             return _instance.InvokeMethod<EventRegistrationToken>("AddEventHandler", ClrUtils.CreateTypeArray(new System.Type[] {_t}), handler);
        }

        /// <summary>
        /// Same call as the object overload, with the ClrObject passed as given. The separate
        /// DispId lets late-bound callers choose this form.
        /// </summary>
        [DispId((int)DispIds.AddEventHandler_)]
        public EventRegistrationToken AddEventHandler(ClrObject handler)
        {
             return _instance.InvokeMethod<EventRegistrationToken>("AddEventHandler", ClrUtils.CreateTypeArray(new System.Type[] {_t}), handler);
        }

        #endregion

        #region public void RemoveEventHandler(EventRegistrationToken token)

        [DispId((int)DispIds.RemoveEventHandler)]
        public void RemoveEventHandler(EventRegistrationToken token)
        {
             // The table has two RemoveEventHandler overloads sharing a name, one taking a token
             // and one taking T. Naming EventRegistrationToken in the type array selects the token
             // form.
             _instance.InvokeMethod("RemoveEventHandler", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.InteropServices.WindowsRuntime.EventRegistrationToken) }), token);
        }

        #endregion
        #region public void RemoveEventHandler(T handler)

        [DispId((int)DispIds.RemoveEventHandler_)]
        public void RemoveEventHandler(object handler)
        {
             // Passing _t selects the by-handler overload, for example
             // RemoveEventHandler(EventHandler) when _t is EventHandler, rather than the token
             // overload.
             _instance.InvokeMethod("RemoveEventHandler", ClrUtils.CreateTypeArray(new System.Type[] { _t }), handler);
        }

        [DispId((int)DispIds.RemoveEventHandler__)]
        public void RemoveEventHandler(ClrObject handler)
        {
             _instance.InvokeMethod("RemoveEventHandler", ClrUtils.CreateTypeArray(new System.Type[] { _t }), handler);
        }

        #endregion

        #region IClrObject Implementation

        #region Methods

        /// <summary>
        /// ToString, Equals and GetHashCode are invoked on the wrapped table by name, so their
        /// results come from the inner object, not from this wrapper.
        /// </summary>
        [DispId((int) DispIds.ObjectToString)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId((int) DispIds.ObjectEquals)]
        public override bool Equals(object obj)
        {
            // Looked up with an object parameter so Object.Equals(object) is chosen. obj is passed
            // without unwrapping, unlike the other wrappers in this namespace.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof (object)}), obj);
        }

        [DispId((int) DispIds.ObjectEquals_)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[] {typeof (object)}), obj);
        }

        [DispId((int) DispIds.ObjectGetHashCode)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Delegates to _instance, while GetWrappedType reports this wrapper class's own runtime
        /// type through base.GetType(). The new modifier only hides Object.GetType for calls made
        /// through this class's static type; calls through an object reference still reach
        /// Object.GetType.
        /// </summary>
        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _instance.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject all defer to the held ClrObject rather than to
            // this wrapper.
            return _instance.Unwrap();
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion

        #endregion

        #endregion

    }


    /// <summary>
    /// Exposes GetOrCreateEventRegistrationTokenTable for a T chosen at run time. The framework
    /// method is static on EventRegistrationTokenTable&lt;T&gt;, so this class holds a ClrObject
    /// built from the closed type, not from a table instance. Unlike the table wrapper, it does not
    /// implement IClrObject.
    /// </summary>
    public class GenericEventRegistrationTokenTableHelper
    {
        #region Fields

        private ClrObject _instance;
        private Type _t;

        private enum DispIds
        {
            T = 0,
            GetOrCreateEventRegistrationTokenTable = 1
        }

        #endregion

        #region Constructors

        public GenericEventRegistrationTokenTableHelper(Type t)
        {
            // The ClrObject is made from the closed type, for example
            // EventRegistrationTokenTable<EventHandler> for t = EventHandler, and IntPtr.Zero
            // instead of an object.
            _instance = new ClrObject(typeof (EventRegistrationTokenTable<>).MakeGenericType(new[] {(System.Type)t}), System.IntPtr.Zero);
            _t = t;
        }

        #endregion

        #region Properties

        [DispId((int)DispIds.T)]
        public Type T
        {
            get { return _t; }
        }

        #endregion

        #region public EventRegistrationTokenTable<T> GetOrCreateEventRegistrationTokenTable<T>(ref EventRegistrationTokenTable<T> refEventTable)

        /// <summary>
        /// refEventTable may be null, because the overload is chosen from _t. The
        /// parameter array is kept in a local because the invoked method writes the ref argument
        /// back into parms[0]. That written value is wrapped again and assigned to refEventTable,
        /// so the caller sees a table that was newly created.
        /// </summary>
        [DispId((int)DispIds.GetOrCreateEventRegistrationTokenTable)]
        public GenericEventRegistrationTokenTable GetOrCreateEventRegistrationTokenTable(ref GenericEventRegistrationTokenTable refEventTable)
        {
             var parms = new object[]
                             {
                                     refEventTable
                             };
             // The parameter type is built from _t, so refEventTable may be null.
             var result = _instance.InvokeMethod<GenericEventRegistrationTokenTable>("GetOrCreateEventRegistrationTokenTable",
               ClrUtils.CreateTypeArray(new System.Type[] { typeof(EventRegistrationTokenTable<>).MakeGenericType(_t).MakeByRefType() }), parms);
            refEventTable = parms[0].Wrap<GenericEventRegistrationTokenTable>();
            return result;
        }

        #endregion
    }
    /// <summary>
    /// Wraps the framework IActivationFactory interface directly. The two share a simple name, so
    /// the framework type is always written fully qualified inside this class.
    /// </summary>
    public class IActivationFactory : IClrObject
    {
        #region Fields

        private System.Runtime.InteropServices.WindowsRuntime.IActivationFactory _IActivationFactory;

        private enum DispIds
        {
            ActivateInstance = 0,
            ActivateInstance_ = 1,
            ObjectType = 2,
            GetWrappedType = 3,
            Unwrap = 4,
            AsPointer = 5,
            AsClrObject = 6
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given reference without converting it to a ClrObject; AsClrObject and the
        /// ClrObject operator convert it when asked.
        /// </summary>
        public IActivationFactory(System.Runtime.InteropServices.WindowsRuntime.IActivationFactory iActivationFactory)
        {
            _IActivationFactory = iActivationFactory;
        }

        #endregion

        #region Implicit Operators

        public static implicit operator IActivationFactory(ClrObject rObject)
        {
             // The unwrapped object is cast to the framework interface, so an object that does not
             // implement it throws InvalidCastException. An unwrapped null casts to null and
             // produces a wrapper around null.
             return rObject == null ? null : new IActivationFactory((System.Runtime.InteropServices.WindowsRuntime.IActivationFactory)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(IActivationFactory iActivationFactory)
        {
             // Converts through AsClrObject. There is no implicit conversion to the framework
             // interface, so code in the same assembly reaches the interface through the internal
             // AsObject property.
             return iActivationFactory == null ? null : iActivationFactory._IActivationFactory.AsClrObject();
        }

        internal System.Runtime.InteropServices.WindowsRuntime.IActivationFactory AsObject
        {
            get { return _IActivationFactory; }
        }

        #endregion

        #region Methods

        #region Initialize

        #endregion
        #region public object ActivateInstance()

        /// <summary>
        /// ActivateInstance returns the created object as is, and ActivateInstance_ converts it to
        /// ClrObject. Each calls the factory itself, so calling both makes two activation calls.
        /// </summary>
        [DispId((int)DispIds.ActivateInstance)]
        public object ActivateInstance()
        {
            return _IActivationFactory.ActivateInstance();
        }

        #endregion

        #region public ClrObject ActivateInstance_()

        [DispId((int)DispIds.ActivateInstance_)]
        public ClrObject ActivateInstance_()
        {
             return _IActivationFactory.ActivateInstance().AsClrObject();
        }

        #endregion

        #region IClrObject Implementation

        #region Methods

        /// <summary>
        /// Reports the runtime type of the wrapped factory implementation, while GetWrappedType
        /// reports this wrapper's own type.
        /// </summary>
        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _IActivationFactory.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            return _IActivationFactory;
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _IActivationFactory.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
             return _IActivationFactory.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Holds a framework InterfaceImplementedInVersionAttribute and forwards every member to it.
    /// The four version parts are bytes, so each ranges from 0 to 255.
    /// </summary>
    public class InterfaceImplementedInVersionAttribute : IClrObject
    {
        #region Fields

        private System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute _InterfaceImplementedInVersionAttribute;

        private enum DispIds
        {
            InterfaceType = 0,
            MajorVersion = 1,
            MinorVersion = 2,
            BuildVersion = 3,
            RevisionVersion = 4,
            TypeId = 5,
            TypeId_ = 6,
            Equals = 7,
            Equals_ = 8,
            GetHashCode = 9,
            Match = 10,
            Match_ = 11,
            IsDefaultAttribute = 12,
            ObjectToString = 13,
            AsAttribute = 14,
            AsIAttribute = 15,
            ObjectType = 16,
            GetWrappedType = 17,
            Unwrap = 18,
            AsPointer = 19,
            AsClrObject = 20
        }

        #endregion

        #region Constructors

        public InterfaceImplementedInVersionAttribute(System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute interfaceImplementedInVersionAttribute)
        {
            _InterfaceImplementedInVersionAttribute = interfaceImplementedInVersionAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute from an interface type and four version bytes. For
        /// example, 1, 2, 0, 0 give MajorVersion 1, MinorVersion 2 and zero for the build and
        /// revision parts.
        /// </summary>
        public InterfaceImplementedInVersionAttribute(Type interfaceType, byte majorVersion, byte minorVersion, byte buildVersion, byte revisionVersion)
        {
            _InterfaceImplementedInVersionAttribute = new System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute(interfaceType, majorVersion, minorVersion, buildVersion, revisionVersion);
        }

        /// <summary>
        /// Passes the general attribute wrapper through UnWrap&lt;...&gt; and chains to the storing
        /// constructor, so this wrapper holds whatever that call returns.
        /// </summary>
        public InterfaceImplementedInVersionAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute>())
        {

        }

        #endregion

        #region Implicit Operators

        public static implicit operator InterfaceImplementedInVersionAttribute(System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute interfaceImplementedInVersionAttribute)
        {
             return interfaceImplementedInVersionAttribute == null ? null : new InterfaceImplementedInVersionAttribute(interfaceImplementedInVersionAttribute);
        }

        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute(InterfaceImplementedInVersionAttribute interfaceImplementedInVersionAttribute)
        {
             // Returns the held framework attribute itself, not a copy; converting the other way
             // builds a new wrapper around the same instance.
             return interfaceImplementedInVersionAttribute == null ? null : interfaceImplementedInVersionAttribute._InterfaceImplementedInVersionAttribute;
        }

        public static implicit operator InterfaceImplementedInVersionAttribute(ClrObject rObject)
        {
             // The unwrapped object is cast to the framework attribute type, so any other object
             // throws InvalidCastException instead of converting.
             return rObject == null ? null : new InterfaceImplementedInVersionAttribute((System.Runtime.InteropServices.WindowsRuntime.InterfaceImplementedInVersionAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(InterfaceImplementedInVersionAttribute interfaceImplementedInVersionAttribute)
        {
             return interfaceImplementedInVersionAttribute == null ? null : interfaceImplementedInVersionAttribute._InterfaceImplementedInVersionAttribute.AsClrObject();
        }

        #endregion

        #region Properties

        [DispId((int)DispIds.InterfaceType)]
        public Type InterfaceType
        {
            get { return _InterfaceImplementedInVersionAttribute.InterfaceType; }
        }

        [DispId((int)DispIds.MajorVersion)]
        public byte MajorVersion
        {
            get { return _InterfaceImplementedInVersionAttribute.MajorVersion; }
        }

        [DispId((int)DispIds.MinorVersion)]
        public byte MinorVersion
        {
            get { return _InterfaceImplementedInVersionAttribute.MinorVersion; }
        }

        [DispId((int)DispIds.BuildVersion)]
        public byte BuildVersion
        {
            get { return _InterfaceImplementedInVersionAttribute.BuildVersion; }
        }

        [DispId((int)DispIds.RevisionVersion)]
        public byte RevisionVersion
        {
            get { return _InterfaceImplementedInVersionAttribute.RevisionVersion; }
        }

        /// <summary>
        /// TypeId returns the attribute's identity object as is, and TypeId_ converts the same
        /// value to a ClrObject.
        /// </summary>
        [DispId((int)DispIds.TypeId)]
        public object TypeId
        {
            get { return _InterfaceImplementedInVersionAttribute.TypeId; }
        }

        [DispId((int)DispIds.TypeId_)]
        public ClrObject TypeId_
        {
             get { return _InterfaceImplementedInVersionAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Methods

        #region Initialize

        #endregion
        #region public bool Equals(object obj)

        /// <summary>
        /// obj goes through UnwrapObject before the comparison, so the inner attribute compares
        /// against the unwrapped form. Equals(ClrObject) does the same for ClrObject arguments.
        /// </summary>
        [DispId((int)DispIds.Equals)]
        public override bool Equals(object obj)
        {
             return _InterfaceImplementedInVersionAttribute.Equals(obj.UnwrapObject());
        }

        #endregion

        #region public bool Equals(ClrObject obj)

        [DispId((int)DispIds.Equals_)]
        public bool Equals(ClrObject obj)
        {
             return _InterfaceImplementedInVersionAttribute.Equals(obj.UnwrapObject());
        }

        #endregion
        #region public int GetHashCode()

        [DispId((int)DispIds.GetHashCode)]
        public override int GetHashCode()
        {
            return _InterfaceImplementedInVersionAttribute.GetHashCode();
        }

        #endregion
        #region public bool Match(object obj)

        /// <summary>
        /// Match takes the same unwrapping path as Equals, so both overloads hand the inner
        /// attribute an unwrapped argument.
        /// </summary>
        [DispId((int)DispIds.Match)]
        public bool Match(object obj)
        {
             return _InterfaceImplementedInVersionAttribute.Match(obj.UnwrapObject());
        }

        #endregion

        #region public bool Match(ClrObject obj)

        [DispId((int)DispIds.Match_)]
        public bool Match(ClrObject obj)
        {
             return _InterfaceImplementedInVersionAttribute.Match(obj.UnwrapObject());
        }

        #endregion
        #region public bool IsDefaultAttribute()

        [DispId((int)DispIds.IsDefaultAttribute)]
        public bool IsDefaultAttribute()
        {
            return _InterfaceImplementedInVersionAttribute.IsDefaultAttribute();
        }

        #endregion

        #region IClrObject Implementation

        #region Methods

        [DispId((int) DispIds.ObjectToString)]
        public override string ToString()
        {
            return _InterfaceImplementedInVersionAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute and AsIAttribute wrap the same inner attribute, under the general attribute
        /// wrapper and under the _Attribute interface type respectively.
        /// </summary>
        [DispId((int)DispIds.AsAttribute)]
        public Attribute AsAttribute()
        {
             return _InterfaceImplementedInVersionAttribute.Wrap<Attribute>();
        }

        [DispId((int)DispIds.AsIAttribute)]
        public _Attribute AsIAttribute()
        {
             return _InterfaceImplementedInVersionAttribute.Wrap<_Attribute>();
        }

        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _InterfaceImplementedInVersionAttribute.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            return _InterfaceImplementedInVersionAttribute;
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _InterfaceImplementedInVersionAttribute.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
             return _InterfaceImplementedInVersionAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Holds a framework NamespaceResolveEventArgs, which carries a namespace name, the requesting
    /// assembly and a collection of resolved assemblies, and forwards to it.
    /// </summary>
    public class NamespaceResolveEventArgs : IClrObject
    {
        #region Fields

        private System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs _NamespaceResolveEventArgs;

        private enum DispIds
        {
            NamespaceName = 0,
            RequestingAssembly = 1,
            ResolvedAssemblies = 2,
            ObjectToString = 3,
            ObjectEquals = 4,
            ObjectEquals_ = 5,
            ObjectGetHashCode = 6,
            AsEventArgs = 7,
            ObjectType = 8,
            GetWrappedType = 9,
            Unwrap = 10,
            AsPointer = 11,
            AsClrObject = 12
        }

        #endregion

        #region Constructors

        public NamespaceResolveEventArgs(System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs namespaceResolveEventArgs)
        {
            _NamespaceResolveEventArgs = namespaceResolveEventArgs;
        }

        /// <summary>
        /// Passing requestingAssembly to the framework constructor relies on a conversion from
        /// VallaRel.Reflection.Assembly to System.Reflection.Assembly. RequestingAssembly converts
        /// back the other way.
        /// </summary>
        public NamespaceResolveEventArgs(string namespaceName, VallaRel.Reflection.Assembly requestingAssembly)
        {
            _NamespaceResolveEventArgs = new System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs(namespaceName, requestingAssembly);
        }

        /// <summary>
        /// Passes the general event-args wrapper through UnWrap&lt;...&gt; and chains to the
        /// storing constructor.
        /// </summary>
        public NamespaceResolveEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs>())
        {

        }

        #endregion

        #region Implicit Operators

        public static implicit operator NamespaceResolveEventArgs(System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs namespaceResolveEventArgs)
        {
             return namespaceResolveEventArgs == null ? null : new NamespaceResolveEventArgs(namespaceResolveEventArgs);
        }

        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs(NamespaceResolveEventArgs namespaceResolveEventArgs)
        {
             return namespaceResolveEventArgs == null ? null : namespaceResolveEventArgs._NamespaceResolveEventArgs;
        }

        public static implicit operator NamespaceResolveEventArgs(ClrObject rObject)
        {
             // A ClrObject around any other type throws InvalidCastException at the cast rather
             // than producing a wrapper.
             return rObject == null ? null : new NamespaceResolveEventArgs((System.Runtime.InteropServices.WindowsRuntime.NamespaceResolveEventArgs)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(NamespaceResolveEventArgs namespaceResolveEventArgs)
        {
             return namespaceResolveEventArgs == null ? null : namespaceResolveEventArgs._NamespaceResolveEventArgs.AsClrObject();
        }

        #endregion

        #region Properties

        [DispId((int)DispIds.NamespaceName)]
        public string NamespaceName
        {
            get { return _NamespaceResolveEventArgs.NamespaceName; }
        }

        [DispId((int)DispIds.RequestingAssembly)]
        public VallaRel.Reflection.Assembly RequestingAssembly
        {
            get { return _NamespaceResolveEventArgs.RequestingAssembly; }
        }

        /// <summary>
        /// The framework property is a Collection&lt;Assembly&gt;. It is returned through Wrap as a
        /// GenericCollection instead of as the closed generic type.
        /// </summary>
        [DispId((int)DispIds.ResolvedAssemblies)]
        public VallaRel.Collections.ObjectModel.GenericCollection ResolvedAssemblies
        {
             get { return _NamespaceResolveEventArgs.ResolvedAssemblies.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(); }
        }

        #endregion

        #region Methods

        #region Initialize

        #endregion
        #region IClrObject Implementation

        #region Methods

        [DispId((int) DispIds.ObjectToString)]
        public override string ToString()
        {
            return _NamespaceResolveEventArgs.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap obj first and compare it with the inner event args;
        /// GetHashCode likewise comes from the inner object.
        /// </summary>
        [DispId((int) DispIds.ObjectEquals)]
        public override bool Equals(object obj)
        {
            return _NamespaceResolveEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId((int) DispIds.ObjectEquals_)]
        public bool Equals(ClrObject obj)
        {
            return _NamespaceResolveEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId((int) DispIds.ObjectGetHashCode)]
        public override int GetHashCode()
        {
            return _NamespaceResolveEventArgs.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object under the general event-args wrapper, for callers that
        /// expect the base type.
        /// </summary>
        [DispId((int)DispIds.AsEventArgs)]
        public EventArgs AsEventArgs()
        {
             return _NamespaceResolveEventArgs.Wrap<EventArgs>();
        }

        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _NamespaceResolveEventArgs.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            return _NamespaceResolveEventArgs;
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _NamespaceResolveEventArgs.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
             return _NamespaceResolveEventArgs.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Same wrapper pattern over the framework ReadOnlyArrayAttribute. Only the parameterless
    /// constructor creates a new attribute; the other two wrap an existing one.
    /// </summary>
    public class ReadOnlyArrayAttribute : IClrObject
    {
        #region Fields

        private System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute _ReadOnlyArrayAttribute;

        private enum DispIds
        {
            TypeId = 0,
            TypeId_ = 1,
            Equals = 2,
            Equals_ = 3,
            GetHashCode = 4,
            Match = 5,
            Match_ = 6,
            IsDefaultAttribute = 7,
            ObjectToString = 8,
            AsAttribute = 9,
            AsIAttribute = 10,
            ObjectType = 11,
            GetWrappedType = 12,
            Unwrap = 13,
            AsPointer = 14,
            AsClrObject = 15
        }

        #endregion

        #region Constructors

        public ReadOnlyArrayAttribute(System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute readOnlyArrayAttribute)
        {
            _ReadOnlyArrayAttribute = readOnlyArrayAttribute;
        }

        public ReadOnlyArrayAttribute()
        {
            _ReadOnlyArrayAttribute = new System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute();
        }

        public ReadOnlyArrayAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute>())
        {

        }

        #endregion

        #region Implicit Operators

        public static implicit operator ReadOnlyArrayAttribute(System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute readOnlyArrayAttribute)
        {
             return readOnlyArrayAttribute == null ? null : new ReadOnlyArrayAttribute(readOnlyArrayAttribute);
        }

        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute(ReadOnlyArrayAttribute readOnlyArrayAttribute)
        {
             return readOnlyArrayAttribute == null ? null : readOnlyArrayAttribute._ReadOnlyArrayAttribute;
        }

        public static implicit operator ReadOnlyArrayAttribute(ClrObject rObject)
        {
             return rObject == null ? null : new ReadOnlyArrayAttribute((System.Runtime.InteropServices.WindowsRuntime.ReadOnlyArrayAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ReadOnlyArrayAttribute readOnlyArrayAttribute)
        {
             return readOnlyArrayAttribute == null ? null : readOnlyArrayAttribute._ReadOnlyArrayAttribute.AsClrObject();
        }

        #endregion

        #region Properties

        /// <summary>
        /// TypeId returns the identity object as is, and TypeId_ converts the same value to a
        /// ClrObject.
        /// </summary>
        [DispId((int)DispIds.TypeId)]
        public object TypeId
        {
            get { return _ReadOnlyArrayAttribute.TypeId; }
        }

        [DispId((int)DispIds.TypeId_)]
        public ClrObject TypeId_
        {
             get { return _ReadOnlyArrayAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Methods

        #region Initialize

        #endregion
        #region public bool Equals(object obj)

        /// <summary>
        /// Attribute.Equals compares runtime type and field values. ReadOnlyArrayAttribute has no
        /// fields of its own, so any two framework instances compare equal; obj is unwrapped first.
        /// </summary>
        [DispId((int)DispIds.Equals)]
        public override bool Equals(object obj)
        {
             return _ReadOnlyArrayAttribute.Equals(obj.UnwrapObject());
        }

        #endregion

        #region public bool Equals(ClrObject obj)

        [DispId((int)DispIds.Equals_)]
        public bool Equals(ClrObject obj)
        {
             return _ReadOnlyArrayAttribute.Equals(obj.UnwrapObject());
        }

        #endregion
        #region public int GetHashCode()

        [DispId((int)DispIds.GetHashCode)]
        public override int GetHashCode()
        {
            return _ReadOnlyArrayAttribute.GetHashCode();
        }

        #endregion
        #region public bool Match(object obj)

        /// <summary>
        /// Match receives the unwrapped argument, the same as Equals.
        /// </summary>
        [DispId((int)DispIds.Match)]
        public bool Match(object obj)
        {
             return _ReadOnlyArrayAttribute.Match(obj.UnwrapObject());
        }

        #endregion

        #region public bool Match(ClrObject obj)

        [DispId((int)DispIds.Match_)]
        public bool Match(ClrObject obj)
        {
             return _ReadOnlyArrayAttribute.Match(obj.UnwrapObject());
        }

        #endregion
        #region public bool IsDefaultAttribute()

        [DispId((int)DispIds.IsDefaultAttribute)]
        public bool IsDefaultAttribute()
        {
            return _ReadOnlyArrayAttribute.IsDefaultAttribute();
        }

        #endregion

        #region IClrObject Implementation

        #region Methods

        [DispId((int) DispIds.ObjectToString)]
        public override string ToString()
        {
            return _ReadOnlyArrayAttribute.ToString();
        }

        /// <summary>
        /// Both conversions wrap the same inner attribute, once as the general attribute wrapper
        /// and once as _Attribute.
        /// </summary>
        [DispId((int)DispIds.AsAttribute)]
        public Attribute AsAttribute()
        {
             return _ReadOnlyArrayAttribute.Wrap<Attribute>();
        }

        [DispId((int)DispIds.AsIAttribute)]
        public _Attribute AsIAttribute()
        {
             return _ReadOnlyArrayAttribute.Wrap<_Attribute>();
        }

        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _ReadOnlyArrayAttribute.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            return _ReadOnlyArrayAttribute;
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _ReadOnlyArrayAttribute.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
             return _ReadOnlyArrayAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }

    /// <summary>
    /// Wraps ReturnValueNameAttribute, whose data is the Name string given at construction and read
    /// back through the Name property.
    /// </summary>
    public class ReturnValueNameAttribute : IClrObject
    {
        #region Fields

        private System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute _ReturnValueNameAttribute;

        private enum DispIds
        {
            Name = 0,
            TypeId = 1,
            TypeId_ = 2,
            Equals = 3,
            Equals_ = 4,
            GetHashCode = 5,
            Match = 6,
            Match_ = 7,
            IsDefaultAttribute = 8,
            ObjectToString = 9,
            AsAttribute = 10,
            AsIAttribute = 11,
            ObjectType = 12,
            GetWrappedType = 13,
            Unwrap = 14,
            AsPointer = 15,
            AsClrObject = 16
        }

        #endregion

        #region Constructors

        public ReturnValueNameAttribute(System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute returnValueNameAttribute)
        {
            _ReturnValueNameAttribute = returnValueNameAttribute;
        }

        public ReturnValueNameAttribute(string name)
        {
            // The string reaches the framework constructor unchanged; for example, "result" makes
            // Name return "result".
            _ReturnValueNameAttribute = new System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute(name);
        }

        /// <summary>
        /// Passes the general attribute wrapper through UnWrap&lt;...&gt; and chains to the storing
        /// constructor.
        /// </summary>
        public ReturnValueNameAttribute(Attribute attribute)
            : this(attribute.UnWrap<System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute>())
        {

        }

        #endregion

        #region Implicit Operators

        public static implicit operator ReturnValueNameAttribute(System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute returnValueNameAttribute)
        {
             return returnValueNameAttribute == null ? null : new ReturnValueNameAttribute(returnValueNameAttribute);
        }

        public static implicit operator System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute(ReturnValueNameAttribute returnValueNameAttribute)
        {
             return returnValueNameAttribute == null ? null : returnValueNameAttribute._ReturnValueNameAttribute;
        }

        public static implicit operator ReturnValueNameAttribute(ClrObject rObject)
        {
             // The cast to the framework attribute throws InvalidCastException for any other
             // unwrapped type.
             return rObject == null ? null : new ReturnValueNameAttribute((System.Runtime.InteropServices.WindowsRuntime.ReturnValueNameAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ReturnValueNameAttribute returnValueNameAttribute)
        {
             return returnValueNameAttribute == null ? null : returnValueNameAttribute._ReturnValueNameAttribute.AsClrObject();
        }

        #endregion

        #region Properties

        [DispId((int)DispIds.Name)]
        public string Name
        {
            get { return _ReturnValueNameAttribute.Name; }
        }

        [DispId((int)DispIds.TypeId)]
        public object TypeId
        {
            get { return _ReturnValueNameAttribute.TypeId; }
        }

        [DispId((int)DispIds.TypeId_)]
        public ClrObject TypeId_
        {
             get { return _ReturnValueNameAttribute.TypeId.AsClrObject(); }
        }

        #endregion

        #region Methods

        #region Initialize

        #endregion
        #region public bool Equals(object obj)

        /// <summary>
        /// Attribute.Equals compares field values, so two attributes built with "result" are equal
        /// and one built with "value" is not. obj is unwrapped before the comparison.
        /// </summary>
        [DispId((int)DispIds.Equals)]
        public override bool Equals(object obj)
        {
             return _ReturnValueNameAttribute.Equals(obj.UnwrapObject());
        }

        #endregion

        #region public bool Equals(ClrObject obj)

        [DispId((int)DispIds.Equals_)]
        public bool Equals(ClrObject obj)
        {
             return _ReturnValueNameAttribute.Equals(obj.UnwrapObject());
        }

        #endregion
        #region public int GetHashCode()

        [DispId((int)DispIds.GetHashCode)]
        public override int GetHashCode()
        {
            return _ReturnValueNameAttribute.GetHashCode();
        }

        #endregion
        #region public bool Match(object obj)

        /// <summary>
        /// Match gets the unwrapped argument in the same way as Equals.
        /// </summary>
        [DispId((int)DispIds.Match)]
        public bool Match(object obj)
        {
             return _ReturnValueNameAttribute.Match(obj.UnwrapObject());
        }

        #endregion

        #region public bool Match(ClrObject obj)

        [DispId((int)DispIds.Match_)]
        public bool Match(ClrObject obj)
        {
             return _ReturnValueNameAttribute.Match(obj.UnwrapObject());
        }

        #endregion
        #region public bool IsDefaultAttribute()

        [DispId((int)DispIds.IsDefaultAttribute)]
        public bool IsDefaultAttribute()
        {
            return _ReturnValueNameAttribute.IsDefaultAttribute();
        }

        #endregion

        #region IClrObject Implementation

        #region Methods

        [DispId((int) DispIds.ObjectToString)]
        public override string ToString()
        {
            return _ReturnValueNameAttribute.ToString();
        }

        /// <summary>
        /// Wraps the same inner attribute under the general attribute wrapper; AsIAttribute uses
        /// the _Attribute interface type.
        /// </summary>
        [DispId((int)DispIds.AsAttribute)]
        public Attribute AsAttribute()
        {
             return _ReturnValueNameAttribute.Wrap<Attribute>();
        }

        [DispId((int)DispIds.AsIAttribute)]
        public _Attribute AsIAttribute()
        {
             return _ReturnValueNameAttribute.Wrap<_Attribute>();
        }

        /// <summary>
        /// Reports the inner attribute's runtime type; GetWrappedType gives this wrapper's own type
        /// through base.GetType().
        /// </summary>
        [DispId((int) DispIds.ObjectType)]
        public new Type GetType()
        {
            return _ReturnValueNameAttribute.GetType();
        }

        [DispId((int) DispIds.GetWrappedType)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held framework attribute itself; AsPointer and AsClrObject derive their
        /// results from the same instance.
        /// </summary>
        [DispId((int) DispIds.Unwrap)]
        public object Unwrap()
        {
            return _ReturnValueNameAttribute;
        }

        [DispId((int)DispIds.AsPointer)]
        public IntPtr AsPointer()
        {
            return _ReturnValueNameAttribute.AsPointer();
        }

        [DispId((int)DispIds.AsClrObject)]
        public ClrObject AsClrObject()
        {
             return _ReturnValueNameAttribute.AsClrObject();
        }

        #endregion

        #endregion

        #endregion
    }
}
