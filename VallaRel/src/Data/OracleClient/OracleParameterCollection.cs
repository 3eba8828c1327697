/*
 * Wraps a System.Data.OracleClient.OracleParameterCollection so that callers binding by COM
 * dispatch id can reach it. Members forward to the single inner collection held in the private
 * field, and nothing is cached, so the wrapper and any other holder of that collection see the
 * same parameters. Arguments typed object or ClrObject go through ClrUtils.UnwrapObject before the
 * library sees them. Members whose names end in an underscore repeat a call but pass the result
 * through ClrUtils.AsClrObject. Implicit conversions let the wrapper, the library type and
 * ClrObject be assigned to one another.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Data.Common;

namespace VallaRel.Data.OracleClient
{
    public class OracleParameterCollection : IClrObject
    {
        /// <summary>
        /// The only state: the library collection that calls are forwarded to. Only the constructor
        /// sets it, so a wrapper stays tied to one collection.
        /// </summary>
        private System.Data.OracleClient.OracleParameterCollection _OracleParameterCollection;

        /// <summary>
        /// Stores the argument as given, with no null check, so a wrapper built from null throws
        /// NullReferenceException from any forwarding member. Two wrappers built from one
        /// collection share its contents.
        /// </summary>
        public OracleParameterCollection(System.Data.OracleClient.OracleParameterCollection oracleParameterCollection)
        {
            _OracleParameterCollection = oracleParameterCollection;
        }

        /// <summary>
        /// Wraps a newly created, empty library collection.
        /// </summary>
        public OracleParameterCollection() : this(new System.Data.OracleClient.OracleParameterCollection()) { }

        /// <summary>
        /// Gets the library collection out of the DbParameterCollection through ClrUtils.UnWrap and
        /// wraps what that call returns.
        /// </summary>
        public OracleParameterCollection(DbParameterCollection dbparametercollection) : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleParameterCollection>(dbparametercollection)) { }

        /// <summary>
        /// Null converts to null, so optional values need no check at the call site. Otherwise each
        /// conversion allocates a new wrapper, so converting the same collection twice gives two
        /// distinct objects and == between them, which this class does not overload, is false.
        /// </summary>
        public static implicit operator OracleParameterCollection(System.Data.OracleClient.OracleParameterCollection oracleParameterCollection)
        {
            if (oracleParameterCollection == null) return null;
            return new OracleParameterCollection(oracleParameterCollection);
        }          

        /// <summary>
        /// Returns the exact inner instance, so changes made through the result show in this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleParameterCollection(OracleParameterCollection oracleParameterCollection)
        {
            if (oracleParameterCollection == null) return null;
            return oracleParameterCollection._OracleParameterCollection;
        }

        /// <summary>
        /// Null converts to null. A non-null ClrObject is unwrapped and then cast, so an unwrapped
        /// object of another type throws InvalidCastException, while an unwrap that yields null
        /// gives a wrapper around null.
        /// </summary>
        public static implicit operator OracleParameterCollection(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new OracleParameterCollection((System.Data.OracleClient.OracleParameterCollection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Hands the inner collection, not the wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(OracleParameterCollection oracleParameterCollection)
        {
            if (oracleParameterCollection == null) return null;
            return ClrUtils.AsClrObject(oracleParameterCollection._OracleParameterCollection);
        }

        /// <summary>
        /// Late-bound callers invoke members by these dispatch ids, numbered 0 to 56, so inserting
        /// or renumbering a member changes which method an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public OracleParameter this[int index]
        {
            get
            {
                return _OracleParameterCollection[index];
            }
            set
            {
                _OracleParameterCollection[index] = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public OracleParameter this[string parameterName]
        {
            get
            {
                return _OracleParameterCollection[parameterName];
            }
            set
            {
                _OracleParameterCollection[parameterName] = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Count
        {
            get
            {
                return _OracleParameterCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool IsFixedSize
        {
            get
            {
                return _OracleParameterCollection.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsReadOnly
        {
            get
            {
                return _OracleParameterCollection.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsSynchronized
        {
            get
            {
                return _OracleParameterCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Returns the lock object of the inner collection, so locking it synchronizes with other
        /// code that locks the same collection. SyncRoot_ returns the same object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _OracleParameterCollection.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_OracleParameterCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Returns the parameter it stored, unlike the object and ClrObject Add overloads further
        /// down, which return the library's int index of the new entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public OracleParameter Add(OracleParameter value)
        {
            return _OracleParameterCollection.Add(value);
        }

        /// <summary>
        /// These overloads let the library build the parameter from a name, a type and an optional
        /// size and source column, and they return the created parameter so that its value can be
        /// set afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public OracleParameter Add(string parameterName, System.Data.OracleClient.OracleType dataType)
        {
            return _OracleParameterCollection.Add(parameterName, dataType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public OracleParameter Add(string parameterName, System.Data.OracleClient.OracleType dataType, int size)
        {
            return _OracleParameterCollection.Add(parameterName, dataType, size);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public OracleParameter Add(string parameterName, System.Data.OracleClient.OracleType dataType, int size, string srcColumn)
        {
            return _OracleParameterCollection.Add(parameterName, dataType, size, srcColumn);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void AddRange(OracleParameterArray values)
        {
            _OracleParameterCollection.AddRange(values);
        }

        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject first, so the library receives whatever
        /// that helper returns rather than the argument itself. The ClrObject overload below does
        /// the same for values already typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public OracleParameter AddWithValue(string parameterName, object value)
        {
            return _OracleParameterCollection.AddWithValue(parameterName, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public OracleParameter AddWithValue(string parameterName, ClrObject value)
        {
            return _OracleParameterCollection.AddWithValue(parameterName, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Contains(string parameterName)
        {
            return _OracleParameterCollection.Contains(parameterName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool Contains(OracleParameter value)
        {
            return _OracleParameterCollection.Contains(value);
        }

        /// <summary>
        /// Copies into the array starting at the given index, so the array needs room for Count
        /// items from that position. The Array overload at dispatch id 27 does the same for untyped
        /// arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void CopyTo(OracleParameterArray array, int index)
        {
            _OracleParameterCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Returns -1 when the parameter is absent, following the IList.IndexOf contract.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public int IndexOf(OracleParameter value)
        {
            return _OracleParameterCollection.IndexOf(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Insert(int index, OracleParameter value)
        {
            _OracleParameterCollection.Insert(index, value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Remove(OracleParameter value)
        {
            _OracleParameterCollection.Remove(value);
        }

        /// <summary>
        /// Unwraps the argument, then returns the int index from the library's IList-style Add. The
        /// library decides whether the object is accepted as a parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public int Add(object value)
        {
            return _OracleParameterCollection.Add(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public int Add(ClrObject value)
        {
            return _OracleParameterCollection.Add(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Passes the array on as given, with no unwrapping of its elements, so the elements must
        /// already be objects the library accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void AddRange(Array values)
        {
            _OracleParameterCollection.AddRange(values);
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Clear()
        {
            _OracleParameterCollection.Clear();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public bool Contains(object value)
        {
            return _OracleParameterCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public bool Contains(ClrObject value)
        {
            return _OracleParameterCollection.Contains(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void CopyTo(Array array, int index)
        {
            _OracleParameterCollection.CopyTo(array, index);
        }

        /// <summary>
        /// Hands out the library's enumerator, wrapped as IEnumerator by ClrUtils.Wrap, so
        /// iteration walks the inner collection itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_OracleParameterCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int IndexOf(string parameterName)
        {
            return _OracleParameterCollection.IndexOf(parameterName);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public int IndexOf(object value)
        {
            return _OracleParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public int IndexOf(ClrObject value)
        {
            return _OracleParameterCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void Insert(int index, object value)
        {
            _OracleParameterCollection.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void Insert(int index, ClrObject value)
        {
            _OracleParameterCollection.Insert(index, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void Remove(object value)
        {
            _OracleParameterCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void Remove(ClrObject value)
        {
            _OracleParameterCollection.Remove(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public void RemoveAt(int index)
        {
            _OracleParameterCollection.RemoveAt(index);
        }

        /// <summary>
        /// Removes by name. What happens when no parameter has that name is left to the library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public void RemoveAt(string parameterName)
        {
            _OracleParameterCollection.RemoveAt(parameterName);
        }

        /// <summary>
        /// These remoting lifetime members come from MarshalByRefObject, the base of the library
        /// collection. The underscored twins return the same lease object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public object GetLifetimeService()
        {
            return _OracleParameterCollection.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleParameterCollection.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public object InitializeLifetimeService()
        {
            return _OracleParameterCollection.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleParameterCollection.InitializeLifetimeService());
        }

        /// <summary>
        /// The ObjRef is created for the inner collection, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _OracleParameterCollection.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public override string ToString()
        {
            return _OracleParameterCollection.ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the inner collection, which keeps them consistent
        /// with each other. The argument is unwrapped before the comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public override bool Equals(object obj)
        {
            return _OracleParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public bool Equals(ClrObject obj)
        {
            return _OracleParameterCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public override int GetHashCode()
        {
            return _OracleParameterCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method returns ClrUtils.Wrap's view of the same inner collection under one base
        /// type or interface, for callers that expect that contract.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public DbParameterCollection AsDbParameterCollection()
        {
            return ClrUtils.Wrap<DbParameterCollection>(_OracleParameterCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public IDataParameterCollection AsIDataParameterCollection()
        {
            return ClrUtils.Wrap<IDataParameterCollection>(_OracleParameterCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_OracleParameterCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_OracleParameterCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_OracleParameterCollection);
        }

        /// <summary>
        /// The new modifier hides object.GetType. A call made through this class reports the inner
        /// collection's type, while a call made through an object reference still reports the
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public new Type GetType()
        {
            return _OracleParameterCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner collection itself, so changes made through it show in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public object Unwrap()
        {
            return _OracleParameterCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleParameterCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleParameterCollection);
        }
    }
}
