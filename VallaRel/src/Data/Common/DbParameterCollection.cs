/*
 * Wraps a framework System.Data.Common.DbParameterCollection for COM dispatch callers and forwards
 * every call to the one inner collection held in a private field. Arguments that arrive as object
 * or ClrObject pass through ClrUtils.UnwrapObject before they reach the framework collection.
 * Results that are objects come back through ClrUtils.AsClrObject, ClrUtils.Wrap or a cast into a
 * VallaRel wrapper type. The four implicit operators convert between the wrapper, the framework
 * type and ClrObject, and each one maps null to null. The wrapper keeps no state beyond the inner
 * reference, so count, order and contents are always those of the framework collection.
 */
namespace VallaRel.Data.Common
{
    /// <summary>
    /// Public members carry DispIds 0 to 44 in declaration order. Late-bound callers address
    /// members by these numbers, so inserting or renumbering a member changes what an existing
    /// number reaches.
    /// </summary>
    public class DbParameterCollection : IClrObject
    {
        /// <summary>
        /// Starts as null and is set only by the constructor. Most members dereference it directly,
        /// so a wrapper built around null throws NullReferenceException on its first such call
        /// rather than at construction.
        /// </summary>
        private System.Data.Common.DbParameterCollection _DbParameterCollection = default(System.Data.Common.DbParameterCollection);
        
        /// <summary>
        /// Stores the reference as given, with no null check and no copy, so changes made through
        /// other holders of the same collection show up here.
        /// </summary>
        public DbParameterCollection(System.Data.Common.DbParameterCollection dbParameterCollection)
        {
            _DbParameterCollection = dbParameterCollection;
        }

        /// <summary>
        /// Returning null instead of wrapping a null collection keeps a null framework reference
        /// from becoming a non-null wrapper whose members would throw.
        /// </summary>
        public static implicit operator DbParameterCollection(System.Data.Common.DbParameterCollection dbParameterCollection)
        {
            if (dbParameterCollection != null)
            {
                return new DbParameterCollection(dbParameterCollection);
            }
            return null;
        }

        /// <summary>
        /// Hands back the inner instance itself, so changes made through the result are visible
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Data.Common.DbParameterCollection(DbParameterCollection dbParameterCollection)
        {
            if (dbParameterCollection != null)
            {
                return dbParameterCollection._DbParameterCollection;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework collection type. If UnwrapObject yields
        /// any other type, the cast throws InvalidCastException before a wrapper is created.
        /// </summary>
        public static implicit operator DbParameterCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DbParameterCollection((System.Data.Common.DbParameterCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(DbParameterCollection dbParameterCollection)
        {
            if (dbParameterCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(dbParameterCollection._DbParameterCollection);
            }
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return _DbParameterCollection.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsFixedSize
        {
            get
            {
                return _DbParameterCollection.IsFixedSize;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _DbParameterCollection.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSynchronized
        {
            get
            {
                return _DbParameterCollection.IsSynchronized;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public object SyncRoot
        {
            get
            {
                return _DbParameterCollection.SyncRoot;
            }
        }
        
        /// <summary>
        /// Same lock object as SyncRoot, but returned through AsClrObject. The trailing underscore
        /// marks this ClrObject-returning variant here and on the lifetime-service methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_DbParameterCollection.SyncRoot);
            }
        }
        
        /// <summary>
        /// Reads and writes convert between the framework DbParameter and the VallaRel DbParameter
        /// wrapper with casts. Index range checks are left to the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Data.Common.DbParameter this[int index]
        {
            get
            {
                return (VallaRel.Data.Common.DbParameter)_DbParameterCollection[index];
            }
            set
            {
                _DbParameterCollection[index] = (System.Data.Common.DbParameter)value;
            }
        }
        
        /// <summary>
        /// The name lookup is done entirely by the framework collection. This wrapper adds nothing
        /// for names that are missing or null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Data.Common.DbParameter this[string parameterName]
        {
            get
            {
                return (VallaRel.Data.Common.DbParameter)_DbParameterCollection[parameterName];
            }
            set
            {
                _DbParameterCollection[parameterName] = (System.Data.Common.DbParameter)value;
            }
        }
        
        /// <summary>
        /// Both Add overloads unwrap the argument first, so the framework collection stores the raw
        /// parameter and not a wrapper. The returned int is the index that collection reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int Add(object value)
        {
            return _DbParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public int Add(ClrObject value)
        {
            return _DbParameterCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Only the array itself is cast to System.Array. This method does not unwrap its elements,
        /// so any wrappers inside reach the framework collection unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void AddRange(Array values)
        {
            _DbParameterCollection.AddRange((System.Array)values);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(object value)
        {
            return _DbParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public bool Contains(ClrObject value)
        {
            return _DbParameterCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Looks up by parameter name and skips unwrapping. Overload resolution picks this overload
        /// over Contains(object) whenever the argument's static type is string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Contains(string value)
        {
            return _DbParameterCollection.Contains(value);
        }
        
        /// <summary>
        /// The destination receives the items stored in the framework collection, with no wrapping
        /// applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void CopyTo(Array array, int index)
        {
            _DbParameterCollection.CopyTo((System.Array)array, index);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void Clear()
        {
            _DbParameterCollection.Clear();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DbParameterCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(17)]
        public int IndexOf(object value)
        {
            return _DbParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public int IndexOf(ClrObject value)
        {
            return _DbParameterCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// Like Contains(string), this overload resolves by name. The object and ClrObject
        /// overloads above search for a specific parameter instance after unwrapping it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public int IndexOf(string parameterName)
        {
            return _DbParameterCollection.IndexOf(parameterName);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void Insert(int index, object value)
        {
            _DbParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void Insert(int index, ClrObject value)
        {
            _DbParameterCollection.Insert(index, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove(object value)
        {
            _DbParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public void Remove(ClrObject value)
        {
            _DbParameterCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index)
        {
            _DbParameterCollection.RemoveAt(index);
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public void RemoveAt(string parameterName)
        {
            _DbParameterCollection.RemoveAt(parameterName);
        }

        /// <summary>
        /// These members and CreateObjRef forward the remoting support that the framework
        /// collection inherits from MarshalByRefObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object GetLifetimeService()
        {
            return _DbParameterCollection.GetLifetimeService();
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DbParameterCollection.GetLifetimeService());
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public object InitializeLifetimeService()
        {
            return _DbParameterCollection.InitializeLifetimeService();
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DbParameterCollection.InitializeLifetimeService());
        }
        
        /// <summary>
        /// requestedType is cast to System.Type on the way in, and the framework ObjRef is cast to
        /// the VallaRel ObjRef wrapper on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_DbParameterCollection.CreateObjRef((System.Type)requestedType);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public override string ToString()
        {
            return _DbParameterCollection.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before comparison, and GetHashCode also delegates to the inner
        /// collection, so equality and hashing both follow the wrapped object rather than this
        /// wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public override bool Equals(object obj)
        {
            return _DbParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _DbParameterCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public override int GetHashCode()
        {
            return _DbParameterCollection.GetHashCode();
        }
        
        /// <summary>
        /// Each As method passes the same inner collection to ClrUtils.Wrap with a different target
        /// type, giving a base-class or interface view of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<MarshalByRefObject>(_DbParameterCollection);
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public IDataParameterCollection AsIDataParameterCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataParameterCollection>(_DbParameterCollection);
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DbParameterCollection);
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DbParameterCollection);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DbParameterCollection);
        }
        
        /// <summary>
        /// Hides object.GetType only when called through this class's static type. It returns the
        /// runtime type of the inner framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public new Type GetType()
        {
            return (Type)_DbParameterCollection.GetType();
        }
        
        /// <summary>
        /// Returns base.GetType(), the runtime type of this wrapper class itself, whereas GetType
        /// above reports the inner collection's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public object Unwrap()
        {
            return _DbParameterCollection;
        }
        
        /// <summary>
        /// Both the pointer and the ClrObject form are computed by ClrUtils from the inner
        /// collection, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DbParameterCollection);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DbParameterCollection);
        }


    }
}
