 /*
  * Wraps a System.ServiceModel KeyedByTypeCollection<TItem>, a collection whose items are keyed by
  * their runtime type, behind a non-generic surface with numbered DispIds. It can adopt an
  * existing collection or build a new one by reflection from an element type. To adopt one, the
  * internal constructor finds the closed generic type on the object or on its direct base type. It
  * checks that type against KeyedByTypeCollection<> and records the type argument in _t. Most
  * members then forward to the wrapped ClrObject by member name. Where overloads differ only in
  * parameter type, an explicit parameter-type array built from _t or Type picks the right one.
  */
 using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Text;
using VallaRel.Threading;

using VallaRel.Security;
using VallaRel.Security.Cryptography;

namespace VallaRel.Collections.Generic
{
    #region K E Y E D . B Y . T Y P E . C O L L E C T I O N

    public class GenericKeyedByTypeCollection : IClrObject
    {
        #region F I E L D S

        /// <summary>
        /// The wrapped collection; members reach it only by property or method name, so a
        /// misspelled or renamed member string fails at run time, not at compile time.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The collection's TItem type argument, set on every constructor path; it builds the
        /// parameter-type arrays that select the item-typed overloads of Add, Contains, IndexOf,
        /// Insert, Remove and CopyTo.
        /// </summary>
        private Type _t;

        #endregion // F I E L D S

        /// <summary>
        /// Adopts an existing collection object; paramName is used only in the exception messages,
        /// so each public overload passes its own parameter name.
        /// </summary>
        internal GenericKeyedByTypeCollection(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            // If the runtime type is not generic, one base level is tried. A class declared as
            // MyBehaviors : KeyedByTypeCollection<IEndpointBehavior> is accepted with _t =
            // IEndpointBehavior, but a subclass of MyBehaviors has a non-generic base and throws
            // ApplicationException here.
            var objTypeCreateTypeCode = genericObject.GetType();
            if (!objTypeCreateTypeCode.IsGenericType)
            {
                if ((objTypeCreateTypeCode.BaseType != null) && objTypeCreateTypeCode.BaseType.IsGenericType)
                {
                    objTypeCreateTypeCode = objTypeCreateTypeCode.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }

            // A generic type must also pass ClrUtils.ValidateGenericType against the open
            // KeyedByTypeCollection<> definition; on failure the exception is thrown before either
            // field is assigned.
            if (!ClrUtils.ValidateGenericType(objTypeCreateTypeCode, typeof(KeyedByTypeCollection<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.KeyedByTypeCollection<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // KeyedByTypeCollection<TItem> has exactly one type argument, so index 0 is the item
            // type.
            _t = objTypeCreateTypeCode.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each wrapper-typed overload unwraps its argument and reuses the same validation, so a
        /// list or collection wrapper is accepted only if the object inside is really a
        /// KeyedByTypeCollection&lt;&gt;.
        /// </summary>
        public GenericKeyedByTypeCollection(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericKeyedByTypeCollection(GenericIList list)
            : this(ClrUtils.UnwrapObject(list), "list")
        {
        }

        public GenericKeyedByTypeCollection(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        public GenericKeyedByTypeCollection(GenericIReadOnlyList readonlylist)
            : this(ClrUtils.UnwrapObject(readonlylist), "readonlylist")
        {
        }

        public GenericKeyedByTypeCollection(GenericIReadOnlyCollection readonlycollection)
            : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
        {
        }

        public GenericKeyedByTypeCollection(GenericKeyedCollection keyedcollection)
            : this(ClrUtils.UnwrapObject(keyedcollection), "keyedcollection")
        {
        }

        /// <summary>
        /// Builds a new, empty KeyedByTypeCollection&lt;t&gt; by reflection instead of adopting
        /// one; t becomes _t.
        /// </summary>
        public GenericKeyedByTypeCollection(Type t)
        {
            CreateGenericKeyedByTypeCollection(t);
        }

        public GenericKeyedByTypeCollection(GenericIEnumerable items)
        {
            // Passing the unwrapped sequence makes args non-empty, so Activator picks the
            // collection's constructor that takes a sequence of items, filling it from items.
            CreateGenericKeyedByTypeCollection(items.T, ClrUtils.UnwrapObject(items));
        }

        #region C A S T S

        ///////////////////
        // OPERATOR CASTS
        ///////////////////

        public static implicit operator GenericKeyedByTypeCollection(ClrObject rObject)
        {
            // Null maps to null; any other ClrObject goes through the full validation, with
            // "CorObject" as the name shown in error messages.
            return (rObject != null) ? new GenericKeyedByTypeCollection(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
        }

        public static implicit operator ClrObject(GenericKeyedByTypeCollection genericObj)
        {
            return (genericObj != null) ? genericObj._instance : null;
        }

        #endregion // C A S T S

        #region M E M B E R S

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public GenericIEqualityComparer Comparer
        {
            get { return _instance.GetPropertyValue<GenericIEqualityComparer>("Comparer"); }
        }

        [DispId(2)]
        public object this[Type key]
        {
            // The collection has both a Type-keyed and an int-indexed Item indexer, so the { Type
            // } parameter-type array is what selects lookup by key instead of by position.
            get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(System.Type)), (object)new object[] { key }); }
        }

        [DispId(3)]
        public int Count
        {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        [DispId(4)]
        public object this[int index]
        {
            // The { int } parameter-type array selects the positional indexer, used by both the
            // getter and the setter.
            get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object)new object[] { index }); }
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray)new object[] { index }); }
        }

        /// <summary>
        /// Shared by the two creating constructors: an empty args selects the parameterless
        /// constructor, while one sequence argument lets Activator match a constructor by that
        /// argument's runtime type.
        /// </summary>
        private void CreateGenericKeyedByTypeCollection(Type t, params object[] args)
        {
            var genericType = typeof(KeyedByTypeCollection<>);
            // For example, t = IEndpointBehavior yields KeyedByTypeCollection<IEndpointBehavior>.
            var concreteType = genericType.MakeGenericType(t);
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(concreteType, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(concreteType));
            }
            _t = t;
        }

        [DispId(5)]
        public object Find()
        {
            return _instance.InvokeMethod<object>("Find");
        }

        [DispId(6)]
        public ClrObject Find_()
        {
            return _instance.InvokeMethod<ClrObject>("Find");
        }

        [DispId(7)]
        public object Remove()
        {
            return _instance.InvokeMethod<object>("Remove");
        }

        [DispId(8)]
        public ClrObject Remove_()
        {
            return _instance.InvokeMethod<ClrObject>("Remove");
        }

        [DispId(9)]
        public GenericCollection FindAll()
        {
            return _instance.InvokeMethod<GenericCollection>("FindAll");
        }

        [DispId(10)]
        public GenericCollection RemoveAll()
        {
            return _instance.InvokeMethod<GenericCollection>("RemoveAll");
        }

        [DispId(11)]
        public bool Contains(Type key)
        {
            // The { Type } array selects Contains(Type key), which tests for an item stored under
            // that type, rather than the item-typed Contains at DispId 17.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(typeof(System.Type)), key);
        }

        [DispId(12)]
        public bool Remove(Type key)
        {
            // Likewise selects Remove(Type key), removing by type key, not by item.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.Type)), key);
        }

        [DispId(13)]
        public void Add(object item)
        {
            // The { TItem } array selects Add(TItem); because items are keyed by runtime type,
            // adding a second item of a type already present throws from the wrapped collection.
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(14)]
        public void Add(ClrObject item)
        {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(15)]
        public void Clear()
        {
            _instance.InvokeMethod("Clear");
        }

        [DispId(16)]
        public void CopyTo(GenericArray array, int index)
        {
            // The array parameter type is TItem[], e.g. IEndpointBehavior[] when _t =
            // IEndpointBehavior, matching CopyTo(TItem[], int); index is the starting position in
            // the destination.
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), array, index);
        }

        [DispId(17)]
        public bool Contains(object item)
        {
            // Selects the item-typed Contains(TItem), which looks for the item itself rather than
            // a type key.
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(18)]
        public bool Contains(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(19)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(20)]
        public int IndexOf(object item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(21)]
        public int IndexOf(ClrObject item)
        {
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(22)]
        public void Insert(int index, object item)
        {
            // Parameter types are { int, TItem } in that order, matching Insert(int index, TItem
            // item).
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
        }

        [DispId(23)]
        public void Insert(int index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), index, item);
        }

        [DispId(24)]
        public bool Remove(object item)
        {
            // Item-typed Remove, distinct from Remove(Type key) at DispId 12.
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(25)]
        public bool Remove(ClrObject item)
        {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(_t), item);
        }

        [DispId(26)]
        public void RemoveAt(int index)
        {
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), index);
        }

        [DispId(27)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(28)]
        public override bool Equals(object obj)
        {
            // obj is handed to the wrapped collection's Equals as is, so equality is decided by
            // the collection, not by this wrapper.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(29)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(30)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(31)]
        public new Type GetType()
        {
            // Declared with new, so it hides object.GetType only for callers typed as this class;
            // code holding the wrapper as object still gets the wrapper's own type.
            return _instance.GetType();
        }

        #endregion // M E M B E R S

        #region W R A P S

        [DispId(32)]
        public GenericKeyedCollection AsGenericKeyedCollection()
        {
            // Unlike the other As* methods, this passes the ClrObject itself, not the result of
            // Unwrap(), to ClrUtils.Wrap.
            return ClrUtils.Wrap<GenericKeyedCollection>(_instance);
        }

        [DispId(33)]
        public GenericIList AsGenericIList()
        {
            return ClrUtils.Wrap<GenericIList>(Unwrap());
        }

        [DispId(34)]
        public GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(35)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(36)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(Unwrap());
        }

        [DispId(37)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(Unwrap());
        }

        [DispId(38)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(Unwrap());
        }

        [DispId(39)]
        public GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
        }

        [DispId(40)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
        }

        #endregion // W R A P S

        #region I C L R O B J E C T

        [DispId(41)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper's runtime type,
            // whereas GetType above goes to _instance.
            return base.GetType();
        }

        [DispId(42)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(43)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(44)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion // I C L R O B J E C T

        [DispId(45)]
        public ClrObject GetValue(Type key)
        {
            // Reads through the Type-keyed indexer; a null result is returned as null instead of
            // being wrapped in a new ClrObject.
            var rObj = this[key];
            return (rObj != null) ? new ClrObject(rObj) : null;
        }
    }

    #endregion // K E Y E D . B Y . T Y P E . C O L L E C T I O N
}
