/*
 * Wraps five System.DirectoryServices types (DirectorySearcher, SortOption,
 * DirectorySynchronization, DirectoryVirtualListView and SearchResult) in classes of the same
 * names. Each class holds the platform instance in one private field and forwards its properties
 * and most methods to it. Values cross between the two sides through implicit conversion
 * operators: a platform object returned by a forwarded call, such as a SearchResult from FindOne
 * or a SortOption from Sort, becomes a wrapper, and a wrapper handed to the platform is turned
 * back into its inner instance. Each class also converts to and from ClrObject and carries DispId
 * attributes numbered from zero per class. The searcher sends its Disposed event through the
 * shared ClrEventCallbacks.Instance registry, keyed by event name and inner searcher.
 */
using System;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;
using System.DirectoryServices;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// Each instance owns one inner searcher, set by a constructor and never reassigned afterwards.
    /// All search state (filter, scope, paging, limits, sort) therefore lives in that platform
    /// object, and two wrappers around the same instance see each other's changes.
    /// </summary>
    public class DirectorySearcher : IClrObject
    {
        /// <summary>
        /// No member checks this field for null, so a wrapper built around null throws
        /// NullReferenceException on its first forwarded member.
        /// </summary>
        private System.DirectoryServices.DirectorySearcher _DirectorySearcher;
        /// <summary>
        /// Adopts an existing platform searcher by reference. The implicit conversions and the
        /// Component constructor both reach the searcher through this constructor.
        /// </summary>
        public DirectorySearcher(System.DirectoryServices.DirectorySearcher directorySearcher)
        {
            _DirectorySearcher = directorySearcher;
        }
        
        /// <summary>
        /// Creates a platform searcher with its default settings. The constructors that follow map
        /// one to one onto the platform overloads with the same parameter lists.
        /// </summary>
        public DirectorySearcher()
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher();
        }
        
        public DirectorySearcher(VallaRel.DirectoryServices.DirectoryEntry searchRoot)
        {
            // searchRoot has the wrapper DirectoryEntry type, so this call relies on an implicit
            // conversion to the platform DirectoryEntry that is defined on that type.
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(searchRoot);
        }
        
        public DirectorySearcher(VallaRel.DirectoryServices.DirectoryEntry searchRoot, string filter)
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(searchRoot, filter);
        }
        
        public DirectorySearcher(VallaRel.DirectoryServices.DirectoryEntry searchRoot, string filter, StringArray propertiesToLoad)
        {
            // The StringArray is cast to string[] before the platform constructor sees it, so the
            // attribute list loaded is whatever that explicit conversion produces.
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(searchRoot, filter, ((string[])(propertiesToLoad)));
        }
        
        public DirectorySearcher(string filter)
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(filter);
        }
        
        public DirectorySearcher(string filter, StringArray propertiesToLoad)
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(filter, ((string[])(propertiesToLoad)));
        }
        
        public DirectorySearcher(string filter, StringArray propertiesToLoad, System.DirectoryServices.SearchScope scope)
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(filter, ((string[])(propertiesToLoad)), scope);
        }
        
        public DirectorySearcher(VallaRel.DirectoryServices.DirectoryEntry searchRoot, string filter, StringArray propertiesToLoad, System.DirectoryServices.SearchScope scope)
        {
            _DirectorySearcher = new System.DirectoryServices.DirectorySearcher(searchRoot, filter, ((string[])(propertiesToLoad)), scope);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever UnWrap yields as a platform searcher.
        /// This turns a generic component handle back into a searcher wrapper that shares the same
        /// inner instance.
        /// </summary>
        public DirectorySearcher(VallaRel.ComponentModel.Component component)
            : this(component.UnWrap<System.DirectoryServices.DirectorySearcher>())
        {
        }

        /// <summary>
        /// Builds a new wrapper on every conversion. Converting the same platform searcher twice
        /// therefore gives two distinct wrapper objects around one inner searcher: == compares them
        /// by reference, while Equals and GetHashCode forward to the inner instance.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectorySearcher(System.DirectoryServices.DirectorySearcher directorySearcher)
        {
            // A null platform searcher becomes a null wrapper rather than a wrapper around null,
            // so callers can keep testing for null after crossing to the wrapper side.
            if ((directorySearcher != null))
            {
                return new VallaRel.DirectoryServices.DirectorySearcher(directorySearcher);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner instance itself, not a copy, so settings changed through the result
        /// show up through the wrapper and the other way round.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectorySearcher(VallaRel.DirectoryServices.DirectorySearcher directorySearcher)
        {
            if ((directorySearcher != null))
            {
                return directorySearcher._DirectorySearcher;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Converts from the ClrObject form. The explicit cast throws InvalidCastException when the
        /// unwrapped object is non-null and not a platform searcher, and a null unwrapped object
        /// yields a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectorySearcher(ClrObject rObject)
        {
            // Casting null to ClrObject makes both operands ClrObject, so any inequality operator
            // that ClrObject declares is the one chosen for this test.
            if ((rObject != ((ClrObject)(null))))
            {
                return new VallaRel.DirectoryServices.DirectorySearcher(((System.DirectoryServices.DirectorySearcher)(rObject.UnwrapObject())));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Builds the ClrObject from the inner searcher, so the result refers to the platform
        /// object rather than to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(VallaRel.DirectoryServices.DirectorySearcher directorySearcher)
        {
            if ((directorySearcher != null))
            {
                return directorySearcher._DirectorySearcher.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Dispatch identifiers in this class run from 0 to 48 in declaration order, and every
        /// other wrapper class here restarts at 0. Renumbering an existing member changes the
        /// identifier that late-bound callers use for it.
        /// </summary>
        [DispId(0)]
        public bool CacheResults
        {
            get
            {
                return _DirectorySearcher.CacheResults;
            }
            set
            {
                _DirectorySearcher.CacheResults = value;
            }
        }
        
        [DispId(1)]
        public TimeSpan ClientTimeout
        {
            get
            {
                return _DirectorySearcher.ClientTimeout;
            }
            set
            {
                _DirectorySearcher.ClientTimeout = value;
            }
        }
        
        [DispId(2)]
        public bool PropertyNamesOnly
        {
            get
            {
                return _DirectorySearcher.PropertyNamesOnly;
            }
            set
            {
                _DirectorySearcher.PropertyNamesOnly = value;
            }
        }
        
        [DispId(3)]
        public string Filter
        {
            get
            {
                return _DirectorySearcher.Filter;
            }
            set
            {
                _DirectorySearcher.Filter = value;
            }
        }
        
        /// <summary>
        /// The value goes through unchecked. Any range check on it is done by the platform searcher
        /// when the setter runs.
        /// </summary>
        [DispId(4)]
        public int PageSize
        {
            get
            {
                return _DirectorySearcher.PageSize;
            }
            set
            {
                _DirectorySearcher.PageSize = value;
            }
        }
        
        /// <summary>
        /// Read-only. The getter converts the platform StringCollection to the wrapper collection
        /// type through an implicit conversion defined on that type; there is no setter to replace
        /// the list.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.Specialized.StringCollection PropertiesToLoad
        {
            get
            {
                return _DirectorySearcher.PropertiesToLoad;
            }
        }
        
        [DispId(6)]
        public System.DirectoryServices.ReferralChasingOption ReferralChasing
        {
            get
            {
                return _DirectorySearcher.ReferralChasing;
            }
            set
            {
                _DirectorySearcher.ReferralChasing = value;
            }
        }
        
        [DispId(7)]
        public System.DirectoryServices.SearchScope SearchScope
        {
            get
            {
                return _DirectorySearcher.SearchScope;
            }
            set
            {
                _DirectorySearcher.SearchScope = value;
            }
        }
        
        [DispId(8)]
        public TimeSpan ServerPageTimeLimit
        {
            get
            {
                return _DirectorySearcher.ServerPageTimeLimit;
            }
            set
            {
                _DirectorySearcher.ServerPageTimeLimit = value;
            }
        }
        
        [DispId(9)]
        public TimeSpan ServerTimeLimit
        {
            get
            {
                return _DirectorySearcher.ServerTimeLimit;
            }
            set
            {
                _DirectorySearcher.ServerTimeLimit = value;
            }
        }
        
        [DispId(10)]
        public int SizeLimit
        {
            get
            {
                return _DirectorySearcher.SizeLimit;
            }
            set
            {
                _DirectorySearcher.SizeLimit = value;
            }
        }
        
        /// <summary>
        /// Both directions go through implicit conversions defined on the wrapper DirectoryEntry
        /// type, so the root stored is always a platform entry.
        /// </summary>
        [DispId(11)]
        public VallaRel.DirectoryServices.DirectoryEntry SearchRoot
        {
            get
            {
                return _DirectorySearcher.SearchRoot;
            }
            set
            {
                _DirectorySearcher.SearchRoot = value;
            }
        }
        
        /// <summary>
        /// The getter wraps the platform SortOption through SortOption's implicit operator below,
        /// giving a new wrapper on each read and null for a null sort. Changes made through that
        /// wrapper go to the platform object it wraps. The setter unwraps with the reverse
        /// operator.
        /// </summary>
        [DispId(12)]
        public VallaRel.DirectoryServices.SortOption Sort
        {
            get
            {
                return _DirectorySearcher.Sort;
            }
            set
            {
                _DirectorySearcher.Sort = value;
            }
        }
        
        [DispId(13)]
        public bool Asynchronous
        {
            get
            {
                return _DirectorySearcher.Asynchronous;
            }
            set
            {
                _DirectorySearcher.Asynchronous = value;
            }
        }
        
        [DispId(14)]
        public bool Tombstone
        {
            get
            {
                return _DirectorySearcher.Tombstone;
            }
            set
            {
                _DirectorySearcher.Tombstone = value;
            }
        }
        
        [DispId(15)]
        public string AttributeScopeQuery
        {
            get
            {
                return _DirectorySearcher.AttributeScopeQuery;
            }
            set
            {
                _DirectorySearcher.AttributeScopeQuery = value;
            }
        }
        
        [DispId(16)]
        public System.DirectoryServices.DereferenceAlias DerefAlias
        {
            get
            {
                return _DirectorySearcher.DerefAlias;
            }
            set
            {
                _DirectorySearcher.DerefAlias = value;
            }
        }
        
        [DispId(17)]
        public System.DirectoryServices.SecurityMasks SecurityMasks
        {
            get
            {
                return _DirectorySearcher.SecurityMasks;
            }
            set
            {
                _DirectorySearcher.SecurityMasks = value;
            }
        }
        
        [DispId(18)]
        public System.DirectoryServices.ExtendedDN ExtendedDN
        {
            get
            {
                return _DirectorySearcher.ExtendedDN;
            }
            set
            {
                _DirectorySearcher.ExtendedDN = value;
            }
        }
        
        /// <summary>
        /// Converted in both directions by the DirectorySynchronization wrapper's operators below,
        /// which map null to null.
        /// </summary>
        [DispId(19)]
        public VallaRel.DirectoryServices.DirectorySynchronization DirectorySynchronization
        {
            get
            {
                return _DirectorySearcher.DirectorySynchronization;
            }
            set
            {
                _DirectorySearcher.DirectorySynchronization = value;
            }
        }
        
        /// <summary>
        /// Converted in both directions by the DirectoryVirtualListView wrapper's operators below,
        /// which map null to null.
        /// </summary>
        [DispId(20)]
        public VallaRel.DirectoryServices.DirectoryVirtualListView VirtualListView
        {
            get
            {
                return _DirectorySearcher.VirtualListView;
            }
            set
            {
                _DirectorySearcher.VirtualListView = value;
            }
        }
        
        /// <summary>
        /// The getter passes the platform site through Wrap. The setter converts back with UnWrap
        /// and then an explicit cast to the platform ISite, which throws InvalidCastException if
        /// UnWrap yields an object of another type.
        /// </summary>
        [DispId(21)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return _DirectorySearcher.Site.Wrap<VallaRel.ComponentModel.ISite>();
            }
            set
            {
                _DirectorySearcher.Site = (System.ComponentModel.ISite) value.UnWrap<System.ComponentModel.ISite>();
            }
        }
        
        /// <summary>
        /// Read-only, and converted the same way as Site.
        /// </summary>
        [DispId(22)]
        public VallaRel.ComponentModel.IContainer Container
        {
            get
            {
                return _DirectorySearcher.Container.Wrap<VallaRel.ComponentModel.IContainer>();
            }
        }
        
        /// <summary>
        /// A null handler is ignored. Otherwise a fresh System.EventHandler lambda that forwards to
        /// the handler is passed to KeepHandler, together with the event name and the inner
        /// searcher, and the inner searcher's Disposed event is subscribed with whatever delegate
        /// KeepHandler returns.
        /// </summary>
        [DispId(23)]
        public void Add_Disposed(EventHandler Event)
        {
            if ((Event != null))
            {
                _DirectorySearcher.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DirectorySearcher, Event, ((sender, e) => Event.Invoke(sender, e)));
            }
        }
        
        /// <summary>
        /// Each call builds a new closure, and a new closure never equals the delegate built during
        /// the add, so unsubscribing it directly would leave the subscription in place. Instead,
        /// the delegate that TakeHandler returns for the same name, inner searcher and handler is
        /// removed. A null handler is again ignored.
        /// </summary>
        [DispId(24)]
        public void Remove_Disposed(EventHandler Event)
        {
            if ((Event != null))
            {
                _DirectorySearcher.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DirectorySearcher, Event, ((sender, e) => Event.Invoke(sender, e)));
            }
        }
        
        /// <summary>
        /// Registers the pointer pair with the shared registry under the event name and the inner
        /// searcher. DelphiObject and FunctionPointer are passed through as they are.
        /// </summary>
        [DispId(25)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DirectorySearcher, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal passes only the function pointer, so the registry has to identify the entry from
        /// the event name, the inner searcher and that pointer alone.
        /// </summary>
        [DispId(26)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DirectorySearcher, FunctionPointer);
        }
        
        /// <summary>
        /// Same registration as the pointer overload, except that a managed delegate takes the
        /// place of the function pointer.
        /// </summary>
        [DispId(27)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DirectorySearcher, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Like the pointer removal, this takes no DelphiObject and matches the entry by name,
        /// inner searcher and delegate.
        /// </summary>
        [DispId(28)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DirectorySearcher, ADelegate);
        }
        
        /// <summary>
        /// The platform FindOne returns null when nothing matches, and SearchResult's implicit
        /// operator turns that null into a null wrapper. Callers must test the result before
        /// reading Path or Properties.
        /// </summary>
        [DispId(29)]
        public VallaRel.DirectoryServices.SearchResult FindOne()
        {
            return _DirectorySearcher.FindOne();
        }
        
        /// <summary>
        /// The platform collection is converted through an implicit operator defined on the wrapper
        /// SearchResultCollection type.
        /// </summary>
        [DispId(30)]
        public VallaRel.DirectoryServices.SearchResultCollection FindAll()
        {
            return _DirectorySearcher.FindAll();
        }
        
        /// <summary>
        /// Disposes the shared inner searcher, so every wrapper and platform reference to that
        /// instance is affected. The delegate subscribed by Add_Disposed(EventHandler) is raised
        /// during this call.
        /// </summary>
        [DispId(31)]
        public void Dispose()
        {
            _DirectorySearcher.Dispose();
        }
        
        [DispId(32)]
        public override string ToString()
        {
            return _DirectorySearcher.ToString();
        }
        
        /// <summary>
        /// GetLifetimeService and InitializeLifetimeService each come in two forms: one returns the
        /// plain object and one returns ClrObject. Overloads cannot differ only in return type, so
        /// the ClrObject forms carry a trailing underscore.
        /// </summary>
        [DispId(33)]
        public object GetLifetimeService()
        {
            return _DirectorySearcher.GetLifetimeService();
        }
        
        [DispId(34)]
        public ClrObject GetLifetimeService_()
        {
            return _DirectorySearcher.GetLifetimeService().AsClrObject();
        }
        
        [DispId(35)]
        public object InitializeLifetimeService()
        {
            return _DirectorySearcher.InitializeLifetimeService();
        }
        
        [DispId(36)]
        public ClrObject InitializeLifetimeService_()
        {
            return _DirectorySearcher.InitializeLifetimeService().AsClrObject();
        }
        
        /// <summary>
        /// The platform ObjRef is converted to the wrapper ObjRef type through an implicit
        /// conversion defined on that type.
        /// </summary>
        [DispId(37)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _DirectorySearcher.CreateObjRef(requestedType);
        }
        
        /// <summary>
        /// Compares the inner searcher with whatever obj.UnwrapObject() yields, so the answer comes
        /// from the platform type's Equals, not from comparing wrapper objects.
        /// </summary>
        [DispId(38)]
        public override bool Equals(object obj)
        {
            return _DirectorySearcher.Equals(obj.UnwrapObject());
        }
        
        /// <summary>
        /// When the argument's static type is ClrObject, overload resolution picks this more
        /// specific overload, and the argument is unwrapped the same way as in the object overload.
        /// </summary>
        [DispId(39)]
        public bool Equals(ClrObject obj)
        {
            return _DirectorySearcher.Equals(obj.UnwrapObject());
        }
        
        /// <summary>
        /// Forwards to the inner instance, so wrappers around the same platform searcher report the
        /// same hash code, which fits the forwarded Equals.
        /// </summary>
        [DispId(40)]
        public override int GetHashCode()
        {
            return _DirectorySearcher.GetHashCode();
        }
        
        /// <summary>
        /// AsComponent, AsIComponent and AsIDisposable each pass the same inner searcher through
        /// Wrap, typed as a base class or interface. None of them creates a new platform object.
        /// </summary>
        [DispId(41)]
        public VallaRel.ComponentModel.Component AsComponent()
        {
            return _DirectorySearcher.Wrap<VallaRel.ComponentModel.Component>();
        }
        
        [DispId(42)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _DirectorySearcher.Wrap<VallaRel.ComponentModel.IComponent>();
        }
        
        [DispId(43)]
        public IDisposable AsIDisposable()
        {
            return _DirectorySearcher.Wrap<IDisposable>();
        }
        
        /// <summary>
        /// Hides object.GetType with new, so the result depends on the static type of the
        /// reference. Through this class it is the inner searcher's type, while a call through an
        /// object-typed reference still reaches object.GetType and reports this wrapper class.
        /// </summary>
        [DispId(44)]
        public new Type GetType()
        {
            return _DirectorySearcher.GetType();
        }
        
        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
        /// instance itself.
        /// </summary>
        [DispId(45)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same inner instance that the implicit conversion to the platform type
        /// returns.
        /// </summary>
        [DispId(46)]
        public object Unwrap()
        {
            return _DirectorySearcher;
        }
        
        [DispId(47)]
        public VallaRel.IntPtr AsPointer()
        {
            return _DirectorySearcher.AsPointer();
        }
        
        [DispId(48)]
        public ClrObject AsClrObject()
        {
            return _DirectorySearcher.AsClrObject();
        }
    }
    
    /// <summary>
    /// Holds one platform SortOption. The searcher's Sort property creates instances of this class
    /// when it reads and unwraps them when it writes.
    /// </summary>
    public class SortOption : IClrObject
    {
        private System.DirectoryServices.SortOption _SortOption;
        public SortOption(System.DirectoryServices.SortOption sortOption)
        {
            _SortOption = sortOption;
        }
        
        public SortOption()
        {
            _SortOption = new System.DirectoryServices.SortOption();
        }
        
        /// <summary>
        /// Sorts on one attribute name in the given direction. Both values remain changeable
        /// afterwards through PropertyName and Direction.
        /// </summary>
        public SortOption(string propertyName, System.DirectoryServices.SortDirection direction)
        {
            _SortOption = new System.DirectoryServices.SortOption(propertyName, direction);
        }
        
        /// <summary>
        /// Same pattern as the searcher: null maps to null, and each conversion builds a new
        /// wrapper around the shared platform instance.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.SortOption(System.DirectoryServices.SortOption sortOption)
        {
            if ((sortOption != null))
            {
                return new VallaRel.DirectoryServices.SortOption(sortOption);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.DirectoryServices.SortOption(VallaRel.DirectoryServices.SortOption sortOption)
        {
            if ((sortOption != null))
            {
                return sortOption._SortOption;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.SortOption(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new VallaRel.DirectoryServices.SortOption(((System.DirectoryServices.SortOption)(rObject.UnwrapObject())));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.DirectoryServices.SortOption sortOption)
        {
            if ((sortOption != null))
            {
                return sortOption._SortOption.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Identifiers restart at 0 in this class and run to 10.
        /// </summary>
        [DispId(0)]
        public string PropertyName
        {
            get
            {
                return _SortOption.PropertyName;
            }
            set
            {
                _SortOption.PropertyName = value;
            }
        }
        
        [DispId(1)]
        public System.DirectoryServices.SortDirection Direction
        {
            get
            {
                return _SortOption.Direction;
            }
            set
            {
                _SortOption.Direction = value;
            }
        }
        
        [DispId(2)]
        public override string ToString()
        {
            return _SortOption.ToString();
        }
        
        /// <summary>
        /// Equality is decided by the inner SortOption against the unwrapped argument, so two
        /// wrappers around one platform instance are judged by the platform type's Equals.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _SortOption.Equals(obj.UnwrapObject());
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _SortOption.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public override int GetHashCode()
        {
            return _SortOption.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType exactly as the searcher does, reporting the platform SortOption
        /// type only through a reference of this class's type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _SortOption.GetType();
        }
        
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(8)]
        public object Unwrap()
        {
            return _SortOption;
        }
        
        [DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return _SortOption.AsPointer();
        }
        
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _SortOption.AsClrObject();
        }
    }
    
    /// <summary>
    /// Holds the platform object that carries the synchronization options and cookie. The
    /// searcher's DirectorySynchronization property converts between this wrapper and the platform
    /// type.
    /// </summary>
    public class DirectorySynchronization : IClrObject
    {
        private System.DirectoryServices.DirectorySynchronization _DirectorySynchronization;
        public DirectorySynchronization(System.DirectoryServices.DirectorySynchronization directorySynchronization)
        {
            _DirectorySynchronization = directorySynchronization;
        }
        
        public DirectorySynchronization()
        {
            _DirectorySynchronization = new System.DirectoryServices.DirectorySynchronization();
        }
        
        public DirectorySynchronization(System.DirectoryServices.DirectorySynchronizationOptions option)
        {
            _DirectorySynchronization = new System.DirectoryServices.DirectorySynchronization(option);
        }
        
        /// <summary>
        /// sync has the wrapper type, so the implicit operator below unwraps it before the platform
        /// copy constructor runs, and a null wrapper reaches that constructor as null.
        /// </summary>
        public DirectorySynchronization(VallaRel.DirectoryServices.DirectorySynchronization sync)
        {
            _DirectorySynchronization = new System.DirectoryServices.DirectorySynchronization(sync);
        }
        
        /// <summary>
        /// The ByteArray is cast to byte[] through that type's explicit conversion before the
        /// platform constructor receives it.
        /// </summary>
        public DirectorySynchronization(ByteArray cookie)
        {
            _DirectorySynchronization = new System.DirectoryServices.DirectorySynchronization(((byte[])(cookie)));
        }
        
        public DirectorySynchronization(System.DirectoryServices.DirectorySynchronizationOptions option, ByteArray cookie)
        {
            _DirectorySynchronization = new System.DirectoryServices.DirectorySynchronization(option, ((byte[])(cookie)));
        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper that shares the platform instance.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectorySynchronization(System.DirectoryServices.DirectorySynchronization directorySynchronization)
        {
            if ((directorySynchronization != null))
            {
                return new VallaRel.DirectoryServices.DirectorySynchronization(directorySynchronization);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.DirectoryServices.DirectorySynchronization(VallaRel.DirectoryServices.DirectorySynchronization directorySynchronization)
        {
            if ((directorySynchronization != null))
            {
                return directorySynchronization._DirectorySynchronization;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectorySynchronization(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new VallaRel.DirectoryServices.DirectorySynchronization(((System.DirectoryServices.DirectorySynchronization)(rObject.UnwrapObject())));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.DirectoryServices.DirectorySynchronization directorySynchronization)
        {
            if ((directorySynchronization != null))
            {
                return directorySynchronization._DirectorySynchronization.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Identifiers here run from 0 to 13.
        /// </summary>
        [DispId(0)]
        public System.DirectoryServices.DirectorySynchronizationOptions Option
        {
            get
            {
                return _DirectorySynchronization.Option;
            }
            set
            {
                _DirectorySynchronization.Option = value;
            }
        }
        
        /// <summary>
        /// The platform byte[] cookie is returned as a ByteArray through an implicit conversion
        /// defined on that type.
        /// </summary>
        [DispId(1)]
        public ByteArray GetDirectorySynchronizationCookie()
        {
            return _DirectorySynchronization.GetDirectorySynchronizationCookie();
        }
        
        /// <summary>
        /// The parameterless form and the ByteArray form both forward to the matching platform
        /// overload, and the ByteArray form casts its argument to byte[] first.
        /// </summary>
        [DispId(2)]
        public void ResetDirectorySynchronizationCookie()
        {
            _DirectorySynchronization.ResetDirectorySynchronizationCookie();
        }
        
        [DispId(3)]
        public void ResetDirectorySynchronizationCookie(ByteArray cookie)
        {
            _DirectorySynchronization.ResetDirectorySynchronizationCookie(((byte[])(cookie)));
        }
        
        /// <summary>
        /// The platform Copy result goes through the implicit operator. The caller gets a new
        /// wrapper around a separate platform object, unlike the conversions, which share one
        /// instance.
        /// </summary>
        [DispId(4)]
        public VallaRel.DirectoryServices.DirectorySynchronization Copy()
        {
            return _DirectorySynchronization.Copy();
        }
        
        [DispId(5)]
        public override string ToString()
        {
            return _DirectorySynchronization.ToString();
        }
        
        /// <summary>
        /// As in the other wrappers, equality and hashing are delegated to the inner platform
        /// object.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _DirectorySynchronization.Equals(obj.UnwrapObject());
        }
        
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DirectorySynchronization.Equals(obj.UnwrapObject());
        }
        
        [DispId(8)]
        public override int GetHashCode()
        {
            return _DirectorySynchronization.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType. GetWrappedType, by contrast, reports this wrapper class.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _DirectorySynchronization.GetType();
        }
        
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(11)]
        public object Unwrap()
        {
            return _DirectorySynchronization;
        }
        
        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return _DirectorySynchronization.AsPointer();
        }
        
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return _DirectorySynchronization.AsClrObject();
        }
    }
    
    /// <summary>
    /// Holds one platform virtual list view. The searcher's VirtualListView property converts
    /// between this wrapper and the platform type.
    /// </summary>
    public class DirectoryVirtualListView : IClrObject
    {
        private System.DirectoryServices.DirectoryVirtualListView _DirectoryVirtualListView;
        public DirectoryVirtualListView(System.DirectoryServices.DirectoryVirtualListView directoryVirtualListView)
        {
            _DirectoryVirtualListView = directoryVirtualListView;
        }
        
        public DirectoryVirtualListView()
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView();
        }
        
        /// <summary>
        /// Only afterCount is given, so the platform object keeps its defaults for the before count
        /// and the anchor.
        /// </summary>
        public DirectoryVirtualListView(int afterCount)
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView(afterCount);
        }
        
        /// <summary>
        /// The window spans beforeCount entries, the anchor and afterCount entries. For example, 2
        /// and 3 around offset 10 ask for up to six entries.
        /// </summary>
        public DirectoryVirtualListView(int beforeCount, int afterCount, int offset)
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView(beforeCount, afterCount, offset);
        }
        
        /// <summary>
        /// Same window as the offset form, but the anchor is chosen by the target string instead of
        /// by a position.
        /// </summary>
        public DirectoryVirtualListView(int beforeCount, int afterCount, string target)
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView(beforeCount, afterCount, target);
        }
        
        /// <summary>
        /// The context has the wrapper type and is converted to the platform context through an
        /// implicit conversion defined on that type.
        /// </summary>
        public DirectoryVirtualListView(int beforeCount, int afterCount, int offset, VallaRel.DirectoryServices.DirectoryVirtualListViewContext context)
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView(beforeCount, afterCount, offset, context);
        }
        
        public DirectoryVirtualListView(int beforeCount, int afterCount, string target, VallaRel.DirectoryServices.DirectoryVirtualListViewContext context)
        {
            _DirectoryVirtualListView = new System.DirectoryServices.DirectoryVirtualListView(beforeCount, afterCount, target, context);
        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper over the shared platform instance.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectoryVirtualListView(System.DirectoryServices.DirectoryVirtualListView directoryVirtualListView)
        {
            if ((directoryVirtualListView != null))
            {
                return new VallaRel.DirectoryServices.DirectoryVirtualListView(directoryVirtualListView);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.DirectoryServices.DirectoryVirtualListView(VallaRel.DirectoryServices.DirectoryVirtualListView directoryVirtualListView)
        {
            if ((directoryVirtualListView != null))
            {
                return directoryVirtualListView._DirectoryVirtualListView;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.DirectoryVirtualListView(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new VallaRel.DirectoryServices.DirectoryVirtualListView(((System.DirectoryServices.DirectoryVirtualListView)(rObject.UnwrapObject())));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.DirectoryServices.DirectoryVirtualListView directoryVirtualListView)
        {
            if ((directoryVirtualListView != null))
            {
                return directoryVirtualListView._DirectoryVirtualListView.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Identifiers here run from 0 to 15.
        /// </summary>
        [DispId(0)]
        public int BeforeCount
        {
            get
            {
                return _DirectoryVirtualListView.BeforeCount;
            }
            set
            {
                _DirectoryVirtualListView.BeforeCount = value;
            }
        }
        
        [DispId(1)]
        public int AfterCount
        {
            get
            {
                return _DirectoryVirtualListView.AfterCount;
            }
            set
            {
                _DirectoryVirtualListView.AfterCount = value;
            }
        }
        
        [DispId(2)]
        public int Offset
        {
            get
            {
                return _DirectoryVirtualListView.Offset;
            }
            set
            {
                _DirectoryVirtualListView.Offset = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged. Any relation between this value, Offset and ApproximateTotal is
        /// kept by the platform object, not by the wrapper.
        /// </summary>
        [DispId(3)]
        public int TargetPercentage
        {
            get
            {
                return _DirectoryVirtualListView.TargetPercentage;
            }
            set
            {
                _DirectoryVirtualListView.TargetPercentage = value;
            }
        }
        
        [DispId(4)]
        public string Target
        {
            get
            {
                return _DirectoryVirtualListView.Target;
            }
            set
            {
                _DirectoryVirtualListView.Target = value;
            }
        }
        
        [DispId(5)]
        public int ApproximateTotal
        {
            get
            {
                return _DirectoryVirtualListView.ApproximateTotal;
            }
            set
            {
                _DirectoryVirtualListView.ApproximateTotal = value;
            }
        }
        
        /// <summary>
        /// Both directions go through implicit conversions defined on the wrapper context type.
        /// </summary>
        [DispId(6)]
        public VallaRel.DirectoryServices.DirectoryVirtualListViewContext DirectoryVirtualListViewContext
        {
            get
            {
                return _DirectoryVirtualListView.DirectoryVirtualListViewContext;
            }
            set
            {
                _DirectoryVirtualListView.DirectoryVirtualListViewContext = value;
            }
        }
        
        [DispId(7)]
        public override string ToString()
        {
            return _DirectoryVirtualListView.ToString();
        }
        
        /// <summary>
        /// Equality and hashing are delegated to the inner platform object, as in the other
        /// wrappers.
        /// </summary>
        [DispId(8)]
        public override bool Equals(object obj)
        {
            return _DirectoryVirtualListView.Equals(obj.UnwrapObject());
        }
        
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryVirtualListView.Equals(obj.UnwrapObject());
        }
        
        [DispId(10)]
        public override int GetHashCode()
        {
            return _DirectoryVirtualListView.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType. The result reports the platform type only through a reference of
        /// this class's type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _DirectoryVirtualListView.GetType();
        }
        
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(13)]
        public object Unwrap()
        {
            return _DirectoryVirtualListView;
        }
        
        [DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return _DirectoryVirtualListView.AsPointer();
        }
        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _DirectoryVirtualListView.AsClrObject();
        }
    }
    
    /// <summary>
    /// The only constructor adopts an existing platform result, so instances come from conversions
    /// such as FindOne's result, never from an empty state.
    /// </summary>
    public class SearchResult : IClrObject
    {
        private System.DirectoryServices.SearchResult _SearchResult;
        public SearchResult(System.DirectoryServices.SearchResult searchResult)
        {
            _SearchResult = searchResult;
        }

        /// <summary>
        /// A null platform result becomes a null wrapper. This is how FindOne reports that nothing
        /// matched.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.SearchResult(System.DirectoryServices.SearchResult searchResult)
        {
            if ((searchResult != null))
            {
                return new VallaRel.DirectoryServices.SearchResult(searchResult);
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator System.DirectoryServices.SearchResult(VallaRel.DirectoryServices.SearchResult searchResult)
        {
            if ((searchResult != null))
            {
                return searchResult._SearchResult;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is a non-null object of
        /// another type.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.SearchResult(ClrObject rObject)
        {
            if ((rObject != ((ClrObject)(null))))
            {
                return new VallaRel.DirectoryServices.SearchResult(((System.DirectoryServices.SearchResult)(rObject.UnwrapObject())));
            }
            else
            {
                return null;
            }
        }
        
        public static implicit operator ClrObject(VallaRel.DirectoryServices.SearchResult searchResult)
        {
            if ((searchResult != null))
            {
                return searchResult._SearchResult.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Read-only, as are Properties. Identifiers in this class run from 0 to 11.
        /// </summary>
        [DispId(0)]
        public string Path
        {
            get
            {
                return _SearchResult.Path;
            }
        }
        
        /// <summary>
        /// The platform ResultPropertyCollection is converted through an implicit conversion
        /// defined on the wrapper collection type.
        /// </summary>
        [DispId(1)]
        public VallaRel.DirectoryServices.ResultPropertyCollection Properties
        {
            get
            {
                return _SearchResult.Properties;
            }
        }
        
        /// <summary>
        /// Converts the platform DirectoryEntry to the wrapper type through that type's implicit
        /// conversion.
        /// </summary>
        [DispId(2)]
        public VallaRel.DirectoryServices.DirectoryEntry GetDirectoryEntry()
        {
            return _SearchResult.GetDirectoryEntry();
        }
        
        [DispId(3)]
        public override string ToString()
        {
            return _SearchResult.ToString();
        }
        
        /// <summary>
        /// Equality and hashing are delegated to the inner result.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _SearchResult.Equals(obj.UnwrapObject());
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SearchResult.Equals(obj.UnwrapObject());
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
            return _SearchResult.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType. Through this class the result is the platform SearchResult type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _SearchResult.GetType();
        }
        
        /// <summary>
        /// Returns the runtime type of the wrapper itself, because base.GetType() is
        /// object.GetType.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(9)]
        public object Unwrap()
        {
            return _SearchResult;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer()
        {
            return _SearchResult.AsPointer();
        }
        
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _SearchResult.AsClrObject();
        }
    }
}
