/*
 * Wraps a System.DirectoryServices.DirectoryEntry so that late-bound callers can reach it by the
 * DispIds on each member. The members forward to the single framework entry held in
 * _DirectoryEntry. Arguments and results move between VallaRel wrapper types and framework types
 * through casts, ClrUtils wrapping and unwrapping, or the implicit operators declared here.
 * Members ending in an underscore return the same value as their plain twin, but passed through
 * ClrUtils.AsClrObject. Disposed subscriptions go through the ClrEventCallbacks singleton, which
 * files each handler under the event name and this entry, so the matching Remove_Disposed overload
 * must be given the same handler, pointer or delegate.
 */
using System;
using VallaRel.Common;
using System.ComponentModel;

namespace VallaRel.DirectoryServices
{
    public class DirectoryEntry : IClrObject
    {
        #region Fields

        /// <summary>
        /// Sole state of the wrapper; only the constructors assign it, and the properties, events
        /// and methods all act on this one entry.
        /// </summary>
        private System.DirectoryServices.DirectoryEntry _DirectoryEntry;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given entry as is, without a null check; a null here leaves a wrapper whose
        /// forwarding members throw when they dereference it.
        /// </summary>
        public DirectoryEntry(System.DirectoryServices.DirectoryEntry directoryEntry)
        {
            _DirectoryEntry = directoryEntry;
        }
        /// <summary>
        /// Creates a framework entry with no path; setting Path supplies one before the entry is
        /// used against a directory.
        /// </summary>
        public DirectoryEntry()
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry();
        }
        /// <summary>
        /// The framework constructors used by this and the next overloads do not bind to the
        /// directory, so a bad path or bad credentials surface on the first call that needs the
        /// directory, not here.
        /// </summary>
        public DirectoryEntry(string path)
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry(path);
        }
        public DirectoryEntry(string path, string username, string password)
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry(path, username, password);
        }
        public DirectoryEntry(string path, string username, string password, System.DirectoryServices.AuthenticationTypes authenticationType)
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry(path, username, password, authenticationType);
        }
        /// <summary>
        /// adsObject goes straight to the framework constructor as the native directory object to
        /// bind to.
        /// </summary>
        public DirectoryEntry(Object adsObject)
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry(adsObject);
        }
        /// <summary>
        /// The ClrObject is unwrapped first, so the framework constructor receives the underlying
        /// object rather than the ClrObject itself.
        /// </summary>
        public DirectoryEntry(ClrObject adsObject)
        {
            _DirectoryEntry = new System.DirectoryServices.DirectoryEntry(ClrUtils.UnwrapObject(adsObject));
        }
        /// <summary>
        /// Pulls the framework entry out of the Component with ClrUtils.UnWrap and chains to the
        /// first constructor, so the new wrapper shares that same entry.
        /// </summary>
        public DirectoryEntry(VallaRel.ComponentModel.Component component)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.DirectoryEntry>(component))
        { }

        #endregion

        #region Operators

        /// <summary>
        /// Builds a fresh wrapper per conversion and maps null to null; Parent, SchemaEntry and
        /// CopyTo cast through this, so a null framework result stays null.
        /// </summary>
        public static implicit operator DirectoryEntry(System.DirectoryServices.DirectoryEntry directoryEntry)
        {
            if (directoryEntry != null)
                return new DirectoryEntry(directoryEntry);
            else
                return null;
        }

        /// <summary>
        /// Returns the inner entry itself; this is how CopyTo and MoveTo pass newParent to
        /// framework methods that expect the framework type.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryEntry(DirectoryEntry directoryEntry)
        {
            if (directoryEntry != null)
                return directoryEntry._DirectoryEntry;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework entry, so a ClrObject holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryEntry(ClrObject rObject)
        {
            if (rObject != null)
                return new DirectoryEntry((System.DirectoryServices.DirectoryEntry)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Wraps the inner entry, not this wrapper, in a ClrObject; null stays null.
        /// </summary>
        public static implicit operator ClrObject(DirectoryEntry directoryEntry)
        {
            if (directoryEntry != null)
                return ClrUtils.AsClrObject(directoryEntry._DirectoryEntry);
            else
                return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// DispIds run from 0 to 57 in declaration order across the class; late-bound callers
        /// resolve members by these numbers, so a new member needs an unused id and renumbering
        /// redirects existing calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.DirectoryServices.AuthenticationTypes AuthenticationType
        {
            get { return _DirectoryEntry.AuthenticationType; }
            set { _DirectoryEntry.AuthenticationType = value; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.DirectoryServices.DirectoryEntries Children
        {
            get { return (DirectoryEntries)_DirectoryEntry.Children; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Guid Guid
        {
            get { return (Guid)_DirectoryEntry.Guid; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.DirectoryServices.ActiveDirectorySecurity ObjectSecurity
        {
            get { return (ActiveDirectorySecurity)_DirectoryEntry.ObjectSecurity; }
            set { _DirectoryEntry.ObjectSecurity = (System.DirectoryServices.ActiveDirectorySecurity)value; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string Name
        {
            get { return _DirectoryEntry.Name; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string NativeGuid
        {
            get { return _DirectoryEntry.NativeGuid; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Object NativeObject
        {
            get { return _DirectoryEntry.NativeObject; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject NativeObject_
        {
            // Same native object as NativeObject, returned through ClrUtils.AsClrObject for
            // callers that work with ClrObject.
            get { return ClrUtils.AsClrObject(_DirectoryEntry.NativeObject); }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.DirectoryServices.DirectoryEntry Parent
        {
            // The cast uses the implicit operator declared above, so an entry with no parent
            // yields null.
            get { return (DirectoryEntry)_DirectoryEntry.Parent; }
        }
        /// <summary>
        /// Write-only: with no getter, a password can be set on the entry but not read back through
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public string Password
        {
            set { _DirectoryEntry.Password = value; }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string Path
        {
            get { return _DirectoryEntry.Path; }
            set { _DirectoryEntry.Path = value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.DirectoryServices.PropertyCollection Properties
        {
            // The cast turns the framework collection into the PropertyCollection wrapper from
            // this namespace; values read through it come from the entry's property cache.
            get { return (PropertyCollection)_DirectoryEntry.Properties; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public string SchemaClassName
        {
            get { return _DirectoryEntry.SchemaClassName; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.DirectoryServices.DirectoryEntry SchemaEntry
        {
            get { return (DirectoryEntry)_DirectoryEntry.SchemaEntry; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool UsePropertyCache
        {
            // While the cache is on, property changes stay local until CommitChanges writes them
            // to the directory.
            get { return _DirectoryEntry.UsePropertyCache; }
            set { _DirectoryEntry.UsePropertyCache = value; }
        }
        [System.Runtime.InteropServices.DispId(15)]
        public string Username
        {
            get { return _DirectoryEntry.Username; }
            set { _DirectoryEntry.Username = value; }
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.DirectoryServices.DirectoryEntryConfiguration Options
        {
            get { return (DirectoryEntryConfiguration)_DirectoryEntry.Options; }
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ComponentModel.ISite Site
        {
            // Wrapped on get and unwrapped on set, so the framework entry is always handed the
            // framework ISite.
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_DirectoryEntry.Site); }
            set { _DirectoryEntry.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_DirectoryEntry.Container); }
        }

        #endregion

        #region Events

        [System.Runtime.InteropServices.DispId(19)]
        public void Add_Disposed(EventHandler Event)
        {
            // Null handlers are ignored. The caller's handler is adapted to System.EventHandler,
            // and KeepHandler files the adapter under the event name, this entry and the handler.
            // A later -= needs that exact delegate, because a new anonymous delegate never equals
            // an earlier one.
            if (Event != null)
                _DirectoryEntry.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DirectoryEntry, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (EventArgs)e);
                    return;
                });
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Remove_Disposed(EventHandler Event)
        {
            // ClrEventCallbacks hands back the delegate that Add_Disposed subscribed for this
            // handler, so this detaches it.
            if (Event != null)
                _DirectoryEntry.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DirectoryEntry, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event.Invoke(sender, (EventArgs)e);
                    return;
                });
        }
        /// <summary>
        /// No handler is attached to _DirectoryEntry.Disposed here; ClrEventCallbacks records the
        /// object and function pointer under "Disposed" and this entry, and Remove_Disposed finds
        /// it by the same FunctionPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DirectoryEntry, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DirectoryEntry, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, but keyed by ADelegate, so removal must pass
        /// that same delegate instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DirectoryEntry, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DirectoryEntry, ADelegate);
        }
        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(25)]
        public void Close()
        {
            _DirectoryEntry.Close();
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void CommitChanges()
        {
            // Writes cached property changes to the directory; without this call, edits made while
            // UsePropertyCache is on are not stored.
            _DirectoryEntry.CommitChanges();
        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.DirectoryServices.DirectoryEntry CopyTo(VallaRel.DirectoryServices.DirectoryEntry newParent)
        {
            // newParent is unwrapped by the implicit operator, and the framework's copy comes back
            // wrapped by the operator that maps null to null.
            return (DirectoryEntry)_DirectoryEntry.CopyTo(newParent);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.DirectoryServices.DirectoryEntry CopyTo(VallaRel.DirectoryServices.DirectoryEntry newParent, string newName)
        {
            return (DirectoryEntry)_DirectoryEntry.CopyTo(newParent, newName);
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void DeleteTree()
        {
            // Deletes this entry together with every entry beneath it in the directory.
            _DirectoryEntry.DeleteTree();
        }
        [System.Runtime.InteropServices.DispId(30)]
        public System.Object Invoke(string methodName, VallaRel.ObjectArray args)
        {
            // The ObjectArray is converted to object[] by a cast that the ObjectArray type
            // defines, then the framework invokes methodName on the native directory object.
            return _DirectoryEntry.Invoke(methodName, (object[])args);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public ClrObject Invoke_(string methodName, VallaRel.ObjectArray args)
        {
            return ClrUtils.AsClrObject(_DirectoryEntry.Invoke(methodName, (object[])args));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public System.Object InvokeGet(string propertyName)
        {
            return _DirectoryEntry.InvokeGet(propertyName);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public ClrObject InvokeGet_(string propertyName)
        {
            return ClrUtils.AsClrObject(_DirectoryEntry.InvokeGet(propertyName));
        }
        [System.Runtime.InteropServices.DispId(34)]
        public void InvokeSet(string propertyName, VallaRel.ObjectArray args)
        {
            // The array holds the value or values that the framework assigns to the named native
            // property.
            _DirectoryEntry.InvokeSet(propertyName, (object[])args);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void MoveTo(VallaRel.DirectoryServices.DirectoryEntry newParent)
        {
            // newParent reaches the framework as the inner entry via the implicit operator; a null
            // wrapper becomes a null framework argument.
            _DirectoryEntry.MoveTo(newParent);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public void MoveTo(VallaRel.DirectoryServices.DirectoryEntry newParent, string newName)
        {
            _DirectoryEntry.MoveTo(newParent, newName);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public void RefreshCache()
        {
            _DirectoryEntry.RefreshCache();
        }
        /// <summary>
        /// Refreshes only the listed properties; the StringArray is cast to string[] through that
        /// type's conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public void RefreshCache(VallaRel.StringArray propertyNames)
        {
            _DirectoryEntry.RefreshCache((string[])propertyNames);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public void Rename(string newName)
        {
            _DirectoryEntry.Rename(newName);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public void Dispose()
        {
            // Disposes the inner entry, but the wrapper keeps its reference, so later member calls
            // reach a disposed entry.
            _DirectoryEntry.Dispose();
        }

        #endregion

        #region _System.ComponentModel.Component Overrides

        [System.Runtime.InteropServices.DispId(41)]
        public override string ToString()
        {
            return _DirectoryEntry.ToString();
        }

        #endregion

        #region _System.MarshalByRefObject Overrides

        [System.Runtime.InteropServices.DispId(42)]
        public System.Object GetLifetimeService()
        {
            // Lifetime services belong to the inner entry as a MarshalByRefObject, not to this
            // wrapper.
            return _DirectoryEntry.GetLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(43)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DirectoryEntry.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(44)]
        public System.Object InitializeLifetimeService()
        {
            return _DirectoryEntry.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(45)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_DirectoryEntry.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // Converts the requested Type to System.Type and casts the framework ObjRef to the
            // VallaRel wrapper.
            return (VallaRel.Runtime.Remoting.ObjRef)_DirectoryEntry.CreateObjRef((System.Type)requestedType);
        }

        #endregion

        #region _System.Object Overrides

        [System.Runtime.InteropServices.DispId(47)]
        public override bool Equals(System.Object obj)
        {
            // Compares the inner entry with obj after ClrUtils.UnwrapObject, so the result follows
            // the framework entry's Equals rather than wrapper identity.
            return _DirectoryEntry.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(48)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryEntry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(49)]
        public override int GetHashCode()
        {
            // Taken from the inner entry, which keeps hashing consistent with Equals.
            return _DirectoryEntry.GetHashCode();
        }

        #endregion

        #region _IComponentModel Member_s

        [System.Runtime.InteropServices.DispId(50)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            // This and the next two methods each pass the inner entry to ClrUtils.Wrap under a
            // different interface type, for callers that need the component, IComponent or
            // IDisposable view.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(_DirectoryEntry);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DirectoryEntry);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_DirectoryEntry);
        }

        #region _IClrObject Member_s

        [System.Runtime.InteropServices.DispId(53)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner framework entry's type.
            return (Type)_DirectoryEntry.GetType();
        }
        [System.Runtime.InteropServices.DispId(54)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's own type through base.GetType, the reverse of what
            // GetType returns.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(55)]
        public object Unwrap()
        {
            // Hands back the same framework object that the implicit conversion to the framework
            // type yields.
            return _DirectoryEntry;
        }
        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DirectoryEntry);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DirectoryEntry);
        }

        #endregion
        #endregion
    }
}
