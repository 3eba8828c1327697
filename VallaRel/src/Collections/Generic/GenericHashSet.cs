using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Collections.Generic
{
    /// <summary>
    /// Late-bound COM wrapper around a System.Collections.Generic.HashSet&lt;T&gt; held in
    /// _instance, with T recorded in _t. Every member forwards by name through reflection, so
    /// member names and parameter type arrays must match the HashSet&lt;T&gt; signatures exactly.
    /// </summary>
    public class GenericHashSet : IClrObject
    {
        private ClrObject _instance;
        private Type _t;
    
        /// <summary>
        /// Shared validating constructor. The public constructors unwrap their argument first and
        /// pass their own parameter name, so exception messages name the argument the caller
        /// actually supplied.
        /// </summary>
        internal GenericHashSet(object genericObject, string paramName)
        {
            if (genericObject == null)
                throw new ArgumentNullException(paramName);
    
            // For COM InteropMarshall, if generic type is same as the extended class
            // this code will correctly identify it. 
            // For example a GenericList<T> called on a GenericList<T> instance.
            // The ClrUtils.WrapAsType tries to Wrap with base class which cannot be 
            // normally passed into Wrap as GenericList<int> would normally be passed in
            // as a GenericList<T> object type where T is an int.
    
            // ALSO: Handles just a plain Generic object as well incase a plain 
            //       wrapper is passed.
            // OR: If this wasn't a valid generic either it might be passed as a
            //     concrete type: GenericList<int> REQL but it can also be GenericList
            //     to match the C# implementation of the same code
    
            Type wrappedType = genericObject.GetType();
            // A non-generic runtime type is accepted only when its direct base type is generic.
            // Only one level of inheritance is checked, so a generic type two levels up is
            // rejected.
            if (!wrappedType.IsGenericType)
            {
                if (wrappedType.BaseType != null && wrappedType.BaseType.IsGenericType)
                    wrappedType = wrappedType.BaseType;
                else                
                    throw new ApplicationException(paramName + " is not a generic type");                    
            }
    
            // This check runs on the possibly substituted base type, while _instance below still
            // wraps the original object.
            if (!ClrUtils.ValidateGenericType(wrappedType, typeof(System.Collections.Generic.HashSet<>)))
                throw new ApplicationException(paramName +
                                                            " object is not of generic type 'System.Collections.Generic.HashSet<>'");
                
            _instance = ClrUtils.AsClrObject(genericObject);
            // HashSet<> has exactly one type argument, so index 0 is the element type used to
            // resolve every overload below.
            _t = wrappedType.GetGenericArguments()[0];                
        }
    
        /// <summary>
        /// Generic III Unbound 
        /// </summary>    
        public GenericHashSet(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        /// <summary>
        /// These overloads do not copy the source. They wrap it directly and throw unless the
        /// underlying object is itself a HashSet&lt;&gt;.
        /// </summary>
        public GenericHashSet(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }
        public GenericHashSet(GenericISet set) : this(ClrUtils.UnwrapObject(set), "set") { }
        public GenericHashSet(GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }
    
        /// <summary>
        /// Creates an Bound Generic of a HashSet.
        /// </summary>
        public GenericHashSet(Type t)
        {
            // Creates an empty set with the default equality comparer for t.
            CreateGenericHashSet(t);
        }
    
        public GenericHashSet(GenericIEqualityComparer comparer)
        {
            // The element type is taken from the comparer's T, so the set is built as
            // HashSet<comparer.T>.
            CreateGenericHashSet(comparer.T, ClrUtils.UnwrapObject(comparer));
        }
    
        public GenericHashSet(GenericIEnumerable collection)
        {
            // The element type comes from the source's T. Activator then picks the
            // HashSet<T>(IEnumerable<T>) constructor and copies the source, so duplicates
            // collapse.
            CreateGenericHashSet(collection.T,  ClrUtils.UnwrapObject(collection));
        }
    
        public GenericHashSet(GenericIEnumerable collection, GenericIEqualityComparer comparer)
        {
            // Both arguments are passed positionally, so the constructor taking an IEnumerable<T>
            // and then an IEqualityComparer<T> is chosen.
            CreateGenericHashSet(collection.T, ClrUtils.UnwrapObject(collection), ClrUtils.UnwrapObject(comparer));
        }
    
        /// <summary>
        /// Allow assignment of object as a GenericListObject. 
        /// </summary>                    
        public static implicit operator GenericHashSet(ClrObject rObject)
        {
            // A null input maps to null instead of throwing, so COM clients can assign Nothing.
            if (rObject != null) 
                return new GenericHashSet(ClrUtils.UnwrapObject(rObject),"CorObject");
    
            // A null ClrObject gives a null wrapper.
            return null;
        }

        /// <summary>
        /// Implicit conversion for COM assignment to Generic object.
        /// </summary>
        public static implicit operator ClrObject(GenericHashSet genericObj)
        {
            // Returns the shared inner ClrObject itself, not a new wrapper, so the result stays
            // tied to this set.
            if (genericObj != null)
                return genericObj._instance;
    
            return null;
        }
    
        #region DLR Methods / Members
        /// <summary>
        /// The DispIds are the late-bound contract with COM clients; renumbering them breaks
        /// compiled callers.
        /// </summary>
        [DispId(0)]
        public Type T { get { return _t;} }                
    
        [DispId(1)]
        public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }        
    
        [DispId(2)]
        public GenericIEqualityComparer Comparer { get { return _instance.GetPropertyValue<GenericIEqualityComparer>("Comparer"); } }        
    
        /// <summary>
        /// An empty args array selects the parameterless constructor. Otherwise Activator matches a
        /// constructor from the runtime types of args, and throws MissingMethodException if none
        /// fits.
        /// </summary>
        private void CreateGenericHashSet(Type t, params object[] args)
        {
            Type type = typeof(System.Collections.Generic.HashSet<>).MakeGenericType(t);
    
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(type));
    
            _t = t;
        }

        [DispId(3)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(4)]
        public bool Contains(object item)
        {
            // The type array pins the Contains(T) overload. Without it, a null item gives the
            // binder no type to resolve against.
            return _instance.InvokeMethod<bool>("Contains",
                ClrUtils.CreateTypeArray(_t),
                item);
        }

        [DispId(5)]
        public bool Contains(ClrObject item)
        {
            // The ClrObject overload unwraps the item so that the underlying value, not the
            // wrapper, is compared.
            return _instance.InvokeMethod<bool>("Contains",
                ClrUtils.CreateTypeArray(_t),
                ClrUtils.UnwrapObject(item));
        }

        [DispId(6)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // The signature is resolved as CopyTo(T[], int), so the array's runtime element type
            // must be exactly T.
            _instance.InvokeMethod("CopyTo",
                ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)),
                array,
                arrayIndex);
        }

        [DispId(7)]
        public bool Remove(object item)
        {
            return _instance.InvokeMethod<bool>("Remove",
                ClrUtils.CreateTypeArray(_t),
                item);
        }

        [DispId(8)]
        public bool Remove(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Remove",
                ClrUtils.CreateTypeArray(_t),
                ClrUtils.UnwrapObject(item));
        }

        [DispId(9)]
        public GenericHashSet_Enumerator GetEnumerator()
        {
            // HashSet<T>.Enumerator is a struct, so it comes back boxed. The wrapper then advances
            // that boxed copy, not a copy held by the set.
            return _instance.InvokeMethod<GenericHashSet_Enumerator>("GetEnumerator");
        }

        [DispId(10)]
        public bool Add(object item)
        {
            return _instance.InvokeMethod<bool>("Add",
                ClrUtils.CreateTypeArray(_t),
                item);
        }

        [DispId(11)]
        public bool Add(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Add",
                ClrUtils.CreateTypeArray(_t),
                ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// The parameter type is IEnumerable&lt;other.T&gt;. If other.T differs from _t, no
        /// overload matches and the call fails.
        /// </summary>
        [DispId(12)]
        public void UnionWith(GenericIEnumerable other)
        {
            // The wrapper itself is passed as the argument here; it is not unwrapped first as in
            // the item overloads.
            _instance.InvokeMethod("UnionWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(13)]
        public void CopyTo(GenericArray array)
        {
            _instance.InvokeMethod("CopyTo",
                ClrUtils.CreateTypeArray(_t.MakeArrayType()),
                array);
        }

        [DispId(14)]
        public void CopyTo(GenericArray array, int arrayIndex, int count)
        {
            // Resolved as CopyTo(T[], int, int). If count is larger than the set, it copies only
            // Count items.
            _instance.InvokeMethod("CopyTo",
                ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int), typeof(int)),
                array,
                arrayIndex,
                count);
        }

        [DispId(15)]
        public void TrimExcess()
        {
            _instance.InvokeMethod("TrimExcess");
        }

        [DispId(16)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These serialization types come from System.Runtime.Serialization, written out in
            // full because the file also imports the library's own serialization namespace.
            _instance.InvokeMethod("GetObjectData",
                ClrUtils.CreateTypeArray(typeof(System.Runtime.Serialization.SerializationInfo),
                                         typeof(System.Runtime.Serialization.StreamingContext)),
                info, context);
        }

        [DispId(17)]
        public void OnDeserialization(object sender)
        {
            _instance.InvokeMethod("OnDeserialization",
                ClrUtils.CreateTypeArray(typeof(object)),
                sender);
        }

        [DispId(18)]
        public void OnDeserialization(ClrObject sender)
        {
            // The sender is unwrapped before the call.
            _instance.InvokeMethod("OnDeserialization",
                ClrUtils.CreateTypeArray(typeof(object)),
                ClrUtils.UnwrapObject(sender));
        }

        [DispId(19)]
        public void IntersectWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("IntersectWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(20)]
        public void ExceptWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("ExceptWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(21)]
        public void SymmetricExceptWith(GenericIEnumerable other)
        {
            _instance.InvokeMethod("SymmetricExceptWith",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(22)]
        public bool IsSubsetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsSubsetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(23)]
        public bool IsProperSubsetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsProperSubsetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(24)]
        public bool IsSupersetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsSupersetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(25)]
        public bool IsProperSupersetOf(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("IsProperSupersetOf",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(26)]
        public bool Overlaps(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("Overlaps",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(27)]
        public bool SetEquals(GenericIEnumerable other)
        {
            return _instance.InvokeMethod<bool>("SetEquals",
                ClrUtils.CreateTypeArray(typeof(IEnumerable<>).MakeGenericType(other.T)),
                other);
        }

        [DispId(28)]
        public int RemoveWhere(GenericPredicate match)
        {
            // The match must be a Predicate of _t. Returns how many items were removed, which is 0
            // when nothing matched.
            return _instance.InvokeMethod<int>("RemoveWhere",
                ClrUtils.CreateTypeArray(typeof(Predicate<>).MakeGenericType(match.T)),
                ClrUtils.UnwrapObject(match));
        }

        [DispId(29)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(30)]
        public override bool Equals(object obj)
        {
            // Equals forwards to the inner set, which compares references, so two wrappers of the
            // same set are equal.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                obj);
        }

        [DispId(31)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)),
                ClrUtils.UnwrapObject(obj));
        }

        [DispId(32)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(33)]
        public new Type GetType()
        {
            // Gives the type of the inner ClrObject, not of the wrapped set.
            return _instance.GetType();
        }

        /// <summary>
        /// Returns the instance as a 'ICollection' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ICollection' instance.</returns>
        [DispId(34)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerable' instance.</returns>
        [DispId(35)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IEnumerable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IEnumerable' instance.</returns>
        [DispId(36)]
        public new System.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<System.Collections.IEnumerable>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'ISerializable' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ISerializable' instance.</returns>
        [DispId(37)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IDeserializationCallback' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IDeserializationCallback' instance.</returns>
        [DispId(38)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<IDeserializationCallback>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'ISet' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ISet' instance.</returns>
        [DispId(39)]
        public GenericISet AsGenericISet()
        {
            return ClrUtils.Wrap<GenericISet>(Unwrap());
        }

        /// <summary>
        /// Returns the instance as a 'IReadOnlyCollection' instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'IReadOnlyCollection' instance.</returns>
        [DispId(40)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }

        /// <summary>
        /// Returns the internally wrapped type of the transparent proxy.
        /// </summary>
        /// <returns>A 'System.Type' instance for the parent wrapped class.</returns>
    	[DispId(41)]
    	public new Type GetWrappedType()
    	{
    		// base.GetType() returns this wrapper class, not the wrapped collection.
    		return (System.Type) base.GetType();
    	}

        /// <summary>
        /// Returns an unwrapped object from the Transparent Proxy class
        /// Useful for COM when .NET cannot properly unwrap objects in the
        /// COM context.
        /// </summary>
        /// <returns>The unwrapped core object.</returns>
    	[DispId(42)]
    	public new object Unwrap()
    	{
    		return _instance.Unwrap();
    	}

        /// <summary>
        /// Returns an Pointer to the object as an IUnknown pointer.
        /// </summary>
        /// <returns></returns>
        [DispId(43)]
        public new IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Returns the instance as a 'ClrObject` instance. Useful for
        /// COM clients that can't directly cast to the interface.
        /// </summary>
        /// <returns>A 'ClrObject' instance.</returns>
        [DispId(44)]
        public new ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
