/*
 * Exposes a System.Management.ManagementClass, the WMI class definition object, to a host that
 * calls through COM or through raw function pointers. Each instance holds one library object in a
 * private field, and every property and method reads that field, converts any VallaRel argument
 * with a cast, calls the library, and casts the result back. The implicit operators let this
 * wrapper, the library object and the generic ClrObject handle be used in place of one another.
 * Disposed subscriptions go through the shared ClrEventCallbacks registry, keyed by the event name
 * and the wrapped library instance. Asynchronous overloads return nothing and report through the
 * ManagementOperationObserver passed in.
 */
namespace VallaRel.Management
{
    using VallaRel.CodeDom;
    using VallaRel.Collections.Specialized;
    using VallaRel.ComponentModel;
    using VallaRel.Common;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Runtime.Serialization;
    using System;
    using System.Management;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps one System.Management.ManagementClass so a COM host can use it. Every member forwards
    /// to that wrapped instance and converts arguments and results between the VallaRel wrapper
    /// types and the System.Management types. The DispId values are the dispatch numbers late-bound
    /// COM callers use, so renumbering or reusing one sends existing host calls to a different
    /// member.
    /// </summary>
    public class ManagementClass : IClrObject
    {
        /// <summary>
        /// The wrapped library instance that every member reads. Only the constructors assign it,
        /// and nothing checks it for null, so a wrapper built from a null reference throws
        /// NullReferenceException on the first member that dereferences it.
        /// </summary>
        private System.Management.ManagementClass _ManagementClass;

        /// <summary>
        /// Stores the given library instance as it is, without copying it. The implicit operator
        /// from the library type and the Derive result both build wrappers through this
        /// constructor.
        /// </summary>
        public ManagementClass(System.Management.ManagementClass managementClass)
        {
            _ManagementClass = managementClass;
        }

        /// <summary>
        /// Creates an unbound library ManagementClass with no path, so Get or Put will not reach
        /// any WMI class until Path or Scope is set.
        /// </summary>
        public ManagementClass()
        {
            _ManagementClass = new System.Management.ManagementClass();
        }

        /// <summary>
        /// The VallaRel path is cast to the library path type through a conversion operator
        /// declared on ManagementPath. The same cast-then-forward pattern is used by the other
        /// constructors and by every member below.
        /// </summary>
        public ManagementClass(ManagementPath path)
        {
            _ManagementClass = new System.Management.ManagementClass((System.Management.ManagementPath)path);
        }

        public ManagementClass(string path)
        {
            _ManagementClass = new System.Management.ManagementClass(path);
        }

        public ManagementClass(ManagementPath path, ObjectGetOptions options)
        {
            _ManagementClass = new System.Management.ManagementClass((System.Management.ManagementPath)path, (System.Management.ObjectGetOptions)options);
        }

        public ManagementClass(string path, ObjectGetOptions options)
        {
            _ManagementClass = new System.Management.ManagementClass(path, (System.Management.ObjectGetOptions)options);
        }

        /// <summary>
        /// The scope, path and options are each converted before the library constructor sees them.
        /// The string overload below passes scope and path as text instead.
        /// </summary>
        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options)
        {
            _ManagementClass = new System.Management.ManagementClass((System.Management.ManagementScope)scope, (System.Management.ManagementPath)path, (System.Management.ObjectGetOptions)options);
        }

        public ManagementClass(string scope, string path, ObjectGetOptions options)
        {
            _ManagementClass = new System.Management.ManagementClass(scope, path, (System.Management.ObjectGetOptions)options);
        }

        /// <summary>
        /// Accepts the host's ManagementObject wrapper. It is unwrapped to the library
        /// ManagementClass type by ClrUtils.UnWrap and then stored by the first constructor.
        /// </summary>
        public ManagementClass(ManagementObject managementobject) : this(ClrUtils.UnWrap<System.Management.ManagementClass>(managementobject))
        {
        }

        #region implicit converters

        /// <summary>
        /// Library to wrapper: null stays null, and every other value gets a new wrapper.
        /// Converting the same library object twice therefore yields two distinct wrapper objects
        /// around one instance.
        /// </summary>
        public static implicit operator ManagementClass(System.Management.ManagementClass managementClass)
        {
            return (managementClass == null) ? null : new ManagementClass(managementClass);
        }

        /// <summary>
        /// Wrapper to library: hands back the held field itself rather than a new library object.
        /// Changes made through either reference are therefore seen through the other.
        /// </summary>
        public static implicit operator System.Management.ManagementClass(ManagementClass managementClass)
        {
            return (managementClass == null) ? null : (managementClass._ManagementClass);
        }

        /// <summary>
        /// The ClrObject is unwrapped and then cast to the library ManagementClass. If it holds
        /// some other type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator ManagementClass(ClrObject rObject)
        {
            return (rObject == null) ? null : new ManagementClass((System.Management.ManagementClass) ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Null stays null; any other value has its held library instance wrapped by
        /// ClrUtils.AsClrObject, not the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(ManagementClass managementClass)
        {
            return (managementClass == null) ? null : ClrUtils.AsClrObject(managementClass._ManagementClass);
        }

        #endregion

        #region Members
        /// <summary>
        /// Both accessors convert: the getter wraps the library path, and the setter casts the
        /// host's value back before assigning it. Assigning it changes which WMI class later calls
        /// such as Get and Put act on.
        /// </summary>
        [DispId(0)]
        public ManagementPath Path { get => (ManagementPath)_ManagementClass.Path; set => _ManagementClass.Path = (System.Management.ManagementPath)value; }
        /// <summary>
        /// Read-only; the library's derivation list is converted to the VallaRel StringCollection
        /// on each read.
        /// </summary>
        [DispId(1)]
        public StringCollection Derivation { get => (StringCollection)_ManagementClass.Derivation; }
        /// <summary>
        /// Each read converts the library's method list again, so the host gets a new wrapper per
        /// access.
        /// </summary>
        [DispId(2)]
        public MethodDataCollection Methods { get => (MethodDataCollection)_ManagementClass.Methods; }
        /// <summary>
        /// Setting the scope forwards the converted value to the library, which decides the
        /// namespace and connection that later calls use.
        /// </summary>
        [DispId(3)]
        public ManagementScope Scope { get => (ManagementScope)_ManagementClass.Scope; set => _ManagementClass.Scope = (System.Management.ManagementScope)value; }
        [DispId(4)]
        public ObjectGetOptions Options { get => (ObjectGetOptions)_ManagementClass.Options; set => _ManagementClass.Options = (System.Management.ObjectGetOptions)value; }
        /// <summary>
        /// Read-only. Unlike Path, it has no setter.
        /// </summary>
        [DispId(5)]
        public ManagementPath ClassPath { get => (ManagementPath)_ManagementClass.ClassPath; }
        /// <summary>
        /// Properties holds the class's own properties and SystemProperties holds the WMI system
        /// properties. Both are converted to the VallaRel collection type on every read.
        /// </summary>
        [DispId(6)]
        public PropertyDataCollection Properties { get => (PropertyDataCollection)_ManagementClass.Properties; }
        [DispId(7)]
        public PropertyDataCollection SystemProperties { get => (PropertyDataCollection)_ManagementClass.SystemProperties; }
        [DispId(8)]
        public QualifierDataCollection Qualifiers { get => (QualifierDataCollection)_ManagementClass.Qualifiers; }
        /// <summary>
        /// Unlike the other property accessors, the indexer does no conversion in either direction.
        /// The host receives the raw library value, and an assigned value goes in as passed,
        /// without the ClrUtils.UnwrapObject step that SetPropertyValue applies.
        /// </summary>
        [DispId(9)]
        public System.Object this[System.String propertyName] 
        { 
            get => _ManagementClass[propertyName]; 
            set => _ManagementClass[propertyName] = value; 
        }

        #region IComponent Properties

        /// <summary>
        /// The site is wrapped on read and unwrapped to the System.ComponentModel.ISite type on
        /// write. Both steps go through the generic ClrUtils helpers instead of a conversion
        /// operator.
        /// </summary>
        [DispId(10)]
        public ISite Site { get => ClrUtils.Wrap<ISite>(_ManagementClass.Site); set => _ManagementClass.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        [DispId(11)]
        public IContainer Container { get => ClrUtils.Wrap<IContainer>(_ManagementClass.Container); }

        #endregion

        #region IComponent Events

        /// <summary>
        /// A null handler is ignored silently. Otherwise KeepHandler is given the event name, the
        /// library instance, the host handler and an adapter lambda, and the delegate it returns is
        /// subscribed to the library's Disposed event.
        /// </summary>
        [DispId(12)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ManagementClass.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ManagementClass, Event, (sender, e) => {
                    // The library's EventArgs is converted to the VallaRel type before the host
                    // handler sees it. The sender passes through unconverted.
                    Event(sender, (VallaRel.EventArgs) e);
                });
        }


        /// <summary>
        /// The lambda built here is a new delegate object that is not equal to the one built in
        /// Add_Disposed. The -= only detaches the earlier handler if TakeHandler returns a delegate
        /// equal to the one that was subscribed.
        /// </summary>
        [DispId(13)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
                _ManagementClass.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ManagementClass, Event, (sender, e) => {
                    Event(sender, (VallaRel.EventArgs) e);
                });
        }


        /// <summary>
        /// This overload does not touch the library event here. It records the host object pointer
        /// and function pointer in ClrEventCallbacks under the "Disposed" name for this library
        /// instance.
        /// </summary>
        [DispId(14)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementClass, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Unregistration is keyed by the function pointer alone, with no host object pointer. The
        /// pointer must match the one given to the registering overload above.
        /// </summary>
        [DispId(15)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementClass, FunctionPointer);
        }


        /// <summary>
        /// Same as the pointer overload above, but the callback is a managed Delegate; it is
        /// removed by passing the same Delegate to the matching Remove_Disposed.
        /// </summary>
        [DispId(16)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementClass, DelphiObject, ADelegate);
        }


        [DispId(17)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementClass, ADelegate);
        }


        #endregion
        #region ManagementClass Methods

        /// <summary>
        /// Runs synchronously and converts the library's result collection to the VallaRel
        /// collection type before returning it.
        /// </summary>
        [DispId(18)]
        public ManagementObjectCollection GetInstances()
        {
            return (ManagementObjectCollection)_ManagementClass.GetInstances();
        }


        [DispId(19)]
        public ManagementObjectCollection GetInstances(EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetInstances((System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// Returns nothing. The library delivers each instance and the completion through events on
        /// the observer, so the host must have subscribed to the observer before calling.
        /// </summary>
        [DispId(20)]
        public void GetInstances(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetInstances((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(21)]
        public void GetInstances(ManagementOperationObserver watcher, EnumerationOptions options)
        {
            _ManagementClass.GetInstances((System.Management.ManagementOperationObserver)watcher, (System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// Runs synchronously and converts the library's subclass collection before returning it.
        /// </summary>
        [DispId(22)]
        public ManagementObjectCollection GetSubclasses()
        {
            return (ManagementObjectCollection)_ManagementClass.GetSubclasses();
        }


        [DispId(23)]
        public ManagementObjectCollection GetSubclasses(EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetSubclasses((System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// The observer overloads of GetSubclasses return void, like those of GetInstances; results
        /// reach the host only through the observer's events.
        /// </summary>
        [DispId(24)]
        public void GetSubclasses(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetSubclasses((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(25)]
        public void GetSubclasses(ManagementOperationObserver watcher, EnumerationOptions options)
        {
            _ManagementClass.GetSubclasses((System.Management.ManagementOperationObserver)watcher, (System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// The library result is converted back through the implicit operator declared above, so
        /// the derived class arrives as a new wrapper, or null if the library returns null.
        /// </summary>
        [DispId(26)]
        public ManagementClass Derive(string newClassName)
        {
            return (ManagementClass)_ManagementClass.Derive(newClassName);
        }


        /// <summary>
        /// Converts the library's new instance to the VallaRel ManagementObject. Nothing is written
        /// to WMI until Put is called on that instance.
        /// </summary>
        [DispId(27)]
        public ManagementObject CreateInstance()
        {
            return (ManagementObject) _ManagementClass.CreateInstance();
        }


        /// <summary>
        /// Returns the raw library clone with no conversion. Clone_ below returns the same clone
        /// handed through ClrUtils.AsClrObject; every member here ending in an underscore follows
        /// this pairing for object results.
        /// </summary>
        [DispId(28)]
        public object Clone()
        {
            return _ManagementClass.Clone();
        }


        [DispId(29)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_ManagementClass.Clone());
        }


        [DispId(30)]
        public ManagementObjectCollection GetRelatedClasses()
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelatedClasses();
        }


        [DispId(31)]
        public ManagementObjectCollection GetRelatedClasses(string relatedClass)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelatedClasses(relatedClass);
        }


        /// <summary>
        /// All seven filters are passed to the library unchanged, and only the enumeration options
        /// are converted. Null strings are passed through to the library as they are.
        /// </summary>
        [DispId(32)]
        public ManagementObjectCollection GetRelatedClasses(string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelatedClasses(relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, (System.Management.EnumerationOptions)options);
        }


        [DispId(33)]
        public void GetRelatedClasses(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetRelatedClasses((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(34)]
        public void GetRelatedClasses(ManagementOperationObserver watcher, string relatedClass)
        {
            _ManagementClass.GetRelatedClasses((System.Management.ManagementOperationObserver)watcher, relatedClass);
        }


        /// <summary>
        /// Asynchronous form of the seven-filter query: the observer and options are converted, and
        /// the string filters pass through unchanged.
        /// </summary>
        [DispId(35)]
        public void GetRelatedClasses(ManagementOperationObserver watcher, string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, EnumerationOptions options)
        {
            _ManagementClass.GetRelatedClasses((System.Management.ManagementOperationObserver)watcher, relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, (System.Management.EnumerationOptions)options);
        }


        [DispId(36)]
        public ManagementObjectCollection GetRelationshipClasses()
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationshipClasses();
        }


        [DispId(37)]
        public ManagementObjectCollection GetRelationshipClasses(string relationshipClass)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationshipClasses(relationshipClass);
        }


        /// <summary>
        /// Same pattern as GetRelatedClasses: the strings pass through, and only options and the
        /// result are converted.
        /// </summary>
        [DispId(38)]
        public ManagementObjectCollection GetRelationshipClasses(string relationshipClass, string relationshipQualifier, string thisRole, EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationshipClasses(relationshipClass, relationshipQualifier, thisRole, (System.Management.EnumerationOptions)options);
        }


        [DispId(39)]
        public void GetRelationshipClasses(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetRelationshipClasses((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(40)]
        public void GetRelationshipClasses(ManagementOperationObserver watcher, string relationshipClass)
        {
            _ManagementClass.GetRelationshipClasses((System.Management.ManagementOperationObserver)watcher, relationshipClass);
        }


        [DispId(41)]
        public void GetRelationshipClasses(ManagementOperationObserver watcher, string relationshipClass, string relationshipQualifier, string thisRole, EnumerationOptions options)
        {
            _ManagementClass.GetRelationshipClasses((System.Management.ManagementOperationObserver)watcher, relationshipClass, relationshipQualifier, thisRole, (System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// The generated declaration is converted to the VallaRel CodeTypeDeclaration.
        /// </summary>
        [DispId(42)]
        public CodeTypeDeclaration GetStronglyTypedClassCode(bool includeSystemClassInClassDef, bool systemPropertyClass)
        {
            return (CodeTypeDeclaration)_ManagementClass.GetStronglyTypedClassCode(includeSystemClassInClassDef, systemPropertyClass);
        }


        /// <summary>
        /// Takes the library's CodeLanguage enum directly, with no wrapper type. It writes
        /// generated source to filePath and returns the library's success flag unchanged.
        /// </summary>
        [DispId(43)]
        public bool GetStronglyTypedClassCode(System.Management.CodeLanguage lang, string filePath, string classNamespace)
        {
            return _ManagementClass.GetStronglyTypedClassCode(lang, filePath, classNamespace);
        }


        #endregion
        #region ManagementObject Methods

        /// <summary>
        /// Disposes the wrapped library object; because it is a component, its Disposed event fires
        /// and any handlers registered above run. The wrapper itself stays usable as an object, but
        /// its members then act on a disposed instance.
        /// </summary>
        [DispId(44)]
        public void Dispose()
        {
            _ManagementClass.Dispose();
        }


        /// <summary>
        /// Loads the class definition named by Path from WMI into the wrapped instance. Properties,
        /// Methods and Qualifiers read after this reflect that definition.
        /// </summary>
        [DispId(45)]
        public void Get()
        {
            _ManagementClass.Get();
        }


        [DispId(46)]
        public void Get(ManagementOperationObserver watcher)
        {
            _ManagementClass.Get((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(47)]
        public ManagementObjectCollection GetRelated()
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelated();
        }


        [DispId(48)]
        public ManagementObjectCollection GetRelated(string relatedClass)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelated(relatedClass);
        }


        /// <summary>
        /// The classDefinitionsOnly flag and the string filters go through unchanged, and only the
        /// options and the result are converted.
        /// </summary>
        [DispId(49)]
        public ManagementObjectCollection GetRelated(string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly, EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelated(relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, classDefinitionsOnly, (System.Management.EnumerationOptions)options);
        }


        [DispId(50)]
        public void GetRelated(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetRelated((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(51)]
        public void GetRelated(ManagementOperationObserver watcher, string relatedClass)
        {
            _ManagementClass.GetRelated((System.Management.ManagementOperationObserver)watcher, relatedClass);
        }


        [DispId(52)]
        public void GetRelated(ManagementOperationObserver watcher, string relatedClass, string relationshipClass, string relationshipQualifier, string relatedQualifier, string relatedRole, string thisRole, bool classDefinitionsOnly, EnumerationOptions options)
        {
            _ManagementClass.GetRelated((System.Management.ManagementOperationObserver)watcher, relatedClass, relationshipClass, relationshipQualifier, relatedQualifier, relatedRole, thisRole, classDefinitionsOnly, (System.Management.EnumerationOptions)options);
        }


        [DispId(53)]
        public ManagementObjectCollection GetRelationships()
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationships();
        }


        [DispId(54)]
        public ManagementObjectCollection GetRelationships(string relationshipClass)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationships(relationshipClass);
        }


        /// <summary>
        /// Same conversion pattern as GetRelated: strings and the flag pass through, and the
        /// options and the result are converted.
        /// </summary>
        [DispId(55)]
        public ManagementObjectCollection GetRelationships(string relationshipClass, string relationshipQualifier, string thisRole, bool classDefinitionsOnly, EnumerationOptions options)
        {
            return (ManagementObjectCollection)_ManagementClass.GetRelationships(relationshipClass, relationshipQualifier, thisRole, classDefinitionsOnly, (System.Management.EnumerationOptions)options);
        }


        [DispId(56)]
        public void GetRelationships(ManagementOperationObserver watcher)
        {
            _ManagementClass.GetRelationships((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(57)]
        public void GetRelationships(ManagementOperationObserver watcher, string relationshipClass)
        {
            _ManagementClass.GetRelationships((System.Management.ManagementOperationObserver)watcher, relationshipClass);
        }


        [DispId(58)]
        public void GetRelationships(ManagementOperationObserver watcher, string relationshipClass, string relationshipQualifier, string thisRole, bool classDefinitionsOnly, EnumerationOptions options)
        {
            _ManagementClass.GetRelationships((System.Management.ManagementOperationObserver)watcher, relationshipClass, relationshipQualifier, thisRole, classDefinitionsOnly, (System.Management.EnumerationOptions)options);
        }


        /// <summary>
        /// Writes the class to WMI and returns the path it was stored under, converted to the
        /// VallaRel ManagementPath.
        /// </summary>
        [DispId(59)]
        public ManagementPath Put()
        {
            return (ManagementPath)_ManagementClass.Put();
        }


        [DispId(60)]
        public ManagementPath Put(PutOptions options)
        {
            return (ManagementPath)_ManagementClass.Put((System.Management.PutOptions)options);
        }


        /// <summary>
        /// Returns void; the written path is reported through the observer instead of a return
        /// value.
        /// </summary>
        [DispId(61)]
        public void Put(ManagementOperationObserver watcher)
        {
            _ManagementClass.Put((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(62)]
        public void Put(ManagementOperationObserver watcher, PutOptions options)
        {
            _ManagementClass.Put((System.Management.ManagementOperationObserver)watcher, (System.Management.PutOptions)options);
        }


        /// <summary>
        /// Every CopyTo overload writes the object to the target path. The synchronous ones return
        /// the converted path of the copy, and the observer ones return nothing.
        /// </summary>
        [DispId(63)]
        public ManagementPath CopyTo(ManagementPath path)
        {
            return (ManagementPath)_ManagementClass.CopyTo((System.Management.ManagementPath)path);
        }


        [DispId(64)]
        public ManagementPath CopyTo(string path)
        {
            return (ManagementPath)_ManagementClass.CopyTo(path);
        }


        [DispId(65)]
        public ManagementPath CopyTo(string path, PutOptions options)
        {
            return (ManagementPath)_ManagementClass.CopyTo(path, (System.Management.PutOptions)options);
        }


        [DispId(66)]
        public ManagementPath CopyTo(ManagementPath path, PutOptions options)
        {
            return (ManagementPath)_ManagementClass.CopyTo((System.Management.ManagementPath)path, (System.Management.PutOptions)options);
        }


        [DispId(67)]
        public void CopyTo(ManagementOperationObserver watcher, ManagementPath path)
        {
            _ManagementClass.CopyTo((System.Management.ManagementOperationObserver)watcher, (System.Management.ManagementPath)path);
        }


        [DispId(68)]
        public void CopyTo(ManagementOperationObserver watcher, string path)
        {
            _ManagementClass.CopyTo((System.Management.ManagementOperationObserver)watcher, path);
        }


        [DispId(69)]
        public void CopyTo(ManagementOperationObserver watcher, string path, PutOptions options)
        {
            _ManagementClass.CopyTo((System.Management.ManagementOperationObserver)watcher, path, (System.Management.PutOptions)options);
        }


        [DispId(70)]
        public void CopyTo(ManagementOperationObserver watcher, ManagementPath path, PutOptions options)
        {
            _ManagementClass.CopyTo((System.Management.ManagementOperationObserver)watcher, (System.Management.ManagementPath)path, (System.Management.PutOptions)options);
        }


        /// <summary>
        /// Deletes the class from WMI; the wrapper and the library object remain in memory
        /// afterwards.
        /// </summary>
        [DispId(71)]
        public void Delete()
        {
            _ManagementClass.Delete();
        }


        [DispId(72)]
        public void Delete(DeleteOptions options)
        {
            _ManagementClass.Delete((System.Management.DeleteOptions)options);
        }


        [DispId(73)]
        public void Delete(ManagementOperationObserver watcher)
        {
            _ManagementClass.Delete((System.Management.ManagementOperationObserver)watcher);
        }


        [DispId(74)]
        public void Delete(ManagementOperationObserver watcher, DeleteOptions options)
        {
            _ManagementClass.Delete((System.Management.ManagementOperationObserver)watcher, (System.Management.DeleteOptions)options);
        }


        /// <summary>
        /// The host's ObjectArray is cast to object[] before the call, and the method's return
        /// value is passed back unconverted. InvokeMethod_ returns the same value passed through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(75)]
        public object InvokeMethod(string methodName, ObjectArray args)
        {
            return _ManagementClass.InvokeMethod(methodName, (object[])args);
        }


        [DispId(76)]
        public ClrObject InvokeMethod_(string methodName, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_ManagementClass.InvokeMethod(methodName, (object[])args));
        }


        [DispId(77)]
        public void InvokeMethod(ManagementOperationObserver watcher, string methodName, ObjectArray args)
        {
            _ManagementClass.InvokeMethod((System.Management.ManagementOperationObserver)watcher, methodName, (object[])args);
        }


        /// <summary>
        /// The in-parameters object is normally obtained from GetMethodParameters further down,
        /// then filled in with SetPropertyValue before this call. The out-parameters come back
        /// converted to the VallaRel ManagementBaseObject.
        /// </summary>
        [DispId(78)]
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            return (ManagementBaseObject)_ManagementClass.InvokeMethod(methodName, (System.Management.ManagementBaseObject)inParameters, (System.Management.InvokeMethodOptions)options);
        }


        [DispId(79)]
        public void InvokeMethod(ManagementOperationObserver watcher, string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            _ManagementClass.InvokeMethod((System.Management.ManagementOperationObserver)watcher, methodName, (System.Management.ManagementBaseObject)inParameters, (System.Management.InvokeMethodOptions)options);
        }


        /// <summary>
        /// Returns the in-parameters object for the named method, converted, which the host fills
        /// in and passes to the ManagementBaseObject overload of InvokeMethod.
        /// </summary>
        [DispId(80)]
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return (ManagementBaseObject)_ManagementClass.GetMethodParameters(methodName);
        }


        #endregion
        #region ManagementBaseObject Methods

        /// <summary>
        /// Forwards to the library's ToString rather than describing the wrapper.
        /// </summary>
        [DispId(81)]
        public override string ToString()
        {
            return _ManagementClass.ToString();
        }


        /// <summary>
        /// Returns the raw library value; GetPropertyValue_ returns the same value handed through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(82)]
        public object GetPropertyValue(string propertyName)
        {
            return _ManagementClass.GetPropertyValue(propertyName);
        }


        [DispId(83)]
        public ClrObject GetPropertyValue_(string propertyName)
        {
            return ClrUtils.AsClrObject(_ManagementClass.GetPropertyValue(propertyName));
        }


        [DispId(84)]
        public object GetQualifierValue(string qualifierName)
        {
            return _ManagementClass.GetQualifierValue(qualifierName);
        }


        [DispId(85)]
        public ClrObject GetQualifierValue_(string qualifierName)
        {
            return ClrUtils.AsClrObject(_ManagementClass.GetQualifierValue(qualifierName));
        }


        /// <summary>
        /// Both SetQualifierValue overloads send the value through ClrUtils.UnwrapObject, so a
        /// plain object and a ClrObject take the same path into the library.
        /// </summary>
        [DispId(86)]
        public void SetQualifierValue(string qualifierName, object qualifierValue)
        {
            _ManagementClass.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        [DispId(87)]
        public void SetQualifierValue(string qualifierName, ClrObject qualifierValue)
        {
            _ManagementClass.SetQualifierValue(qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        [DispId(88)]
        public object GetPropertyQualifierValue(string propertyName, string qualifierName)
        {
            return _ManagementClass.GetPropertyQualifierValue(propertyName, qualifierName);
        }


        [DispId(89)]
        public ClrObject GetPropertyQualifierValue_(string propertyName, string qualifierName)
        {
            return ClrUtils.AsClrObject(_ManagementClass.GetPropertyQualifierValue(propertyName, qualifierName));
        }


        /// <summary>
        /// Same unwrapping step as SetQualifierValue, applied to a qualifier on one property.
        /// </summary>
        [DispId(90)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, object qualifierValue)
        {
            _ManagementClass.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        [DispId(91)]
        public void SetPropertyQualifierValue(string propertyName, string qualifierName, ClrObject qualifierValue)
        {
            _ManagementClass.SetPropertyQualifierValue(propertyName, qualifierName, ClrUtils.UnwrapObject(qualifierValue));
        }


        /// <summary>
        /// Takes the library's TextFormat enum directly and returns the library's text unchanged.
        /// </summary>
        [DispId(92)]
        public string GetText(System.Management.TextFormat format)
        {
            return _ManagementClass.GetText(format);
        }


        /// <summary>
        /// Compares the wrapped library instance with the argument after ClrUtils.UnwrapObject. The
        /// ClrObject overload below follows the same path.
        /// </summary>
        [DispId(93)]
        public override bool Equals(object obj)
        {
            return _ManagementClass.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(94)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementClass.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Forwarded to the library so that hashing follows the wrapped instance, matching the
        /// forwarded Equals.
        /// </summary>
        [DispId(95)]
        public override int GetHashCode()
        {
            return _ManagementClass.GetHashCode();
        }


        /// <summary>
        /// The other object is converted to the library type, while the ComparisonSettings flags
        /// are the library enum and pass through unchanged.
        /// </summary>
        [DispId(96)]
        public bool CompareTo(ManagementBaseObject otherObject, System.Management.ComparisonSettings settings)
        {
            return _ManagementClass.CompareTo((System.Management.ManagementBaseObject)otherObject, settings);
        }


        /// <summary>
        /// Unlike the indexer, this setter passes the value through ClrUtils.UnwrapObject before
        /// the library stores it. The ClrObject overload below does the same.
        /// </summary>
        [DispId(97)]
        public void SetPropertyValue(string propertyName, object propertyValue)
        {
            _ManagementClass.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }


        [DispId(98)]
        public void SetPropertyValue(string propertyName, ClrObject propertyValue)
        {
            _ManagementClass.SetPropertyValue(propertyName, ClrUtils.UnwrapObject(propertyValue));
        }


        #endregion
        #region MarshalByRefObject Methods

        /// <summary>
        /// Both lifetime-service methods return the library object's result; the underscore
        /// variants hand it back through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(99)]
        public object GetLifetimeService()
        {
            return _ManagementClass.GetLifetimeService();
        }


        [DispId(100)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ManagementClass.GetLifetimeService());
        }


        [DispId(101)]
        public object InitializeLifetimeService()
        {
            return _ManagementClass.InitializeLifetimeService();
        }


        [DispId(102)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ManagementClass.InitializeLifetimeService());
        }


        [DispId(103)]
        public ObjRef CreateObjRef(VallaRel.Type requestedType)
        {
            // The VallaRel Type is converted to a System.Type before the call.
            return (ObjRef)_ManagementClass.CreateObjRef((System.Type)requestedType);
        }


        #endregion
        #region IClrObject Members
        /// <summary>
        /// Each As method returns a view of the same library instance produced by ClrUtils.Wrap for
        /// the named VallaRel interface or type. The view lets the host reach members that this
        /// wrapper does not declare.
        /// </summary>
        [DispId(104)]
        public ManagementObject AsManagementObject()
        {
            return ClrUtils.Wrap<ManagementObject>(_ManagementClass);
        }


        [DispId(105)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_ManagementClass);
        }


        [DispId(106)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ManagementClass);
        }


        [DispId(107)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ManagementClass);
        }


        [DispId(108)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_ManagementClass);
        }


        /// <summary>
        /// Hides object.GetType with new: it reports the runtime type of the wrapped library
        /// instance, not the type of this wrapper.
        /// </summary>
        [DispId(109)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_ManagementClass.GetType();
        }


        /// <summary>
        /// Despite its name, this returns base.GetType(), the runtime type of this wrapper object,
        /// converted to VallaRel.Type.
        /// </summary>
        [DispId(110)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }


        /// <summary>
        /// Returns the held library instance itself, the same reference that the implicit operator
        /// to the library type yields.
        /// </summary>
        [DispId(111)]
        public object Unwrap()
        {
            return _ManagementClass;
        }


        /// <summary>
        /// Hands the library instance, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(112)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementClass);
        }


        [DispId(113)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementClass);
        }


        #endregion

        #endregion
    }
}
