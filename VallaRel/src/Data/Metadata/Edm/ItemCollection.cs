/*
 * Wraps a native System.Data.Metadata.Edm.ItemCollection so that it can be used as an IClrObject.
 * Most members call the native collection directly and cast the results to the wrapper types. The
 * generic members, GetItem, TryGetItem and GetItems, take the type argument as a Type value at run
 * time. They therefore call the native method by name through a ClrObject handle that is created
 * on first use, passing explicit arrays of type arguments and parameter types. Implicit
 * conversions go both ways, to and from the native type and ClrObject, and map null to null.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Messaging;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Timers;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Data.Metadata.Edm;

namespace VallaRel.Data.Metadata.Edm
{
    #region "-------- ItemCollection -----------------------------------------------"

    /// <summary>Partial ClrObject interface for 'System.Data.Metadata.Edm.ItemCollection'</summary>
    public class ItemCollection : IClrObject
    {

        #region "-------- interface implementation -------------------------------------"

        /// <summary>
        /// The wrapped native collection; it is set only by the constructor, which does not check
        /// it, so a null here makes each forwarding member throw NullReferenceException.
        /// </summary>
        private System.Data.Metadata.Edm.ItemCollection _ItemCollection;
        /// <summary>
        /// Cache behind the _instance property; it stays null until a generic member first needs
        /// it.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>custom constructor</summary>
        public ItemCollection(System.Data.Metadata.Edm.ItemCollection itemCollection)
        {
            // No validation here; the conversion operators are the ones that guard against a null
            // argument.
            _ItemCollection = itemCollection;
        }

        /// <summary>custom constructor</summary>
        public ItemCollection(GenericReadOnlyMetadataCollection readonlymetadatacollection) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.ItemCollection>(readonlymetadatacollection))
        {
        }

        /// <summary>Converts from Native to </summary>
        public static implicit operator ItemCollection(System.Data.Metadata.Edm.ItemCollection itemCollection)
        {
            if (itemCollection != null)
            {
                return new ItemCollection(itemCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>Converts to Native from </summary>
        public static implicit operator System.Data.Metadata.Edm.ItemCollection(ItemCollection itemCollection)
        {
            if (itemCollection != null)
            {
                // Returns the stored native object itself, so the round trip from native to
                // wrapper and back gives the same reference.
                return (System.Data.Metadata.Edm.ItemCollection)itemCollection._ItemCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>Converts from </summary>
        public static implicit operator ItemCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the handle wraps anything other than
                // an ItemCollection.
                return new ItemCollection((System.Data.Metadata.Edm.ItemCollection)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ItemCollection itemCollection)
        {
            if (itemCollection != null)
            {
                // Builds a fresh handle on each conversion rather than reusing the cached
                // _Instance.
                return (ClrObject)ClrUtils.AsClrObject(itemCollection._ItemCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lazy accessor: the first read calls AsClrObject and stores the result, and later reads
        /// reuse that handle.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if ((_Instance == null))
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        #endregion

        [DispId(0)]
        public System.Data.Metadata.Edm.DataSpace DataSpace
        {
            get
            {
                return _ItemCollection.DataSpace;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _ItemCollection.IsReadOnly;
            }
        }

        [DispId(2)]
        public GlobalItem this[string identity]
        {
            get
            {
                // Looks up a single item by its identity string; the native result is cast to the
                // wrapper GlobalItem type.
                return (GlobalItem)(_ItemCollection[identity]);
            }
        }

        [DispId(3)]
        public int Count
        {
            get
            {
                return _ItemCollection.Count;
            }
        }

        [DispId(4)]
        public GlobalItem this[int index]
        {
            get
            {
                // Positional access; the range checks are those of the native collection.
                return (GlobalItem)(_ItemCollection[index]);
            }
        }

        [DispId(5)]
        public object GetItem(Type T, string identity)
        {
            // The first type array supplies the generic argument, for example T =
            // typeof(EntityType) calls GetItem<EntityType>. The second array selects the
            // one-string overload over the (string, bool) overload.
            return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), identity);
        }

        [DispId(6)]
        public ClrObject GetItem_(Type T, string identity)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), identity);
        }

        [DispId(7)]
        public bool TryGetItem(Type T, string identity, out object item)
        {
            // An out parameter must be assigned before it can be read, and the next line reads
            // item to fill the argument slot.
            item = ClrUtils.GetDefault<object>();
            object[] args = new object[] { identity, ClrUtils.UnwrapObject(item) };
            // T.MakeByRefType() matches the out parameter of TryGetItem<T>, so the invocation can
            // resolve that overload.
            bool retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), args);
            // The found item is read back from args[1], the slot of the by-ref argument, after the
            // call.
            item = ClrUtils.Wrap<object>(args[1]);
            return retVal;
        }

        [DispId(8)]
        public bool TryGetItem(Type T, string identity, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] args = new object[] { identity, ClrUtils.UnwrapObject(item) };
            bool retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), args);
            // Same lookup as the previous overload, but the result comes back as a ClrObject
            // handle instead of a plain object.
            item = (ClrObject)ClrUtils.AsClrObject(args[1]);
            return retVal;
        }

        [DispId(9)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, out object item)
        {
            item = ClrUtils.GetDefault<object>();
            object[] args = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) };
            // With ignoreCase taking slot 1, the by-ref argument moves to slot 2 in both the
            // signature and the args array.
            bool retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), args);
            // Read from index 2, to match the three-element args array above.
            item = ClrUtils.Wrap<object>(args[2]);
            return retVal;
        }

        [DispId(10)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            object[] args = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) };
            bool retVal = _instance.InvokeGenericMethod<bool>("TryGetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), args);
            item = (ClrObject)ClrUtils.AsClrObject(args[2]);
            return retVal;
        }

        [DispId(11)]
        public object GetItem(Type T, string identity, bool ignoreCase)
        {
            // Same name-based call as GetItem(T, identity); the (string, bool) parameter array
            // selects the overload that takes ignoreCase.
            return _instance.InvokeGenericMethod<object>("GetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), identity, ignoreCase);
        }

        [DispId(12)]
        public ClrObject GetItem_(Type T, string identity, bool ignoreCase)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetItem", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), identity, ignoreCase);
        }

        [DispId(13)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetItems(Type T)
        {
            // Only the type argument is given, because GetItems<T> takes no ordinary parameters.
            return _instance.InvokeGenericMethod<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>("GetItems", ClrUtils.CreateTypeArray(T));
        }

        [DispId(14)]
        public EdmType GetType(string name, string namespaceName)
        {
            // This overload takes parameters, so it sits next to object.GetType; it does not hide
            // it.
            return (EdmType)(_ItemCollection.GetType(name, namespaceName));
        }

        [DispId(15)]
        public bool TryGetType(string name, string namespaceName, out EdmType type)
        {
            type = ClrUtils.GetDefault<EdmType>();
            // An out argument must match the native parameter type exactly, so a local of the
            // native EdmType type receives the value before it is cast to the wrapper type.
            System.Data.Metadata.Edm.EdmType param3 = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            // Both name and namespaceName are passed to the native lookup; the bool result is
            // returned unchanged.
            bool retVal = _ItemCollection.TryGetType(name, namespaceName, out param3);
            type = (EdmType)param3;
            return retVal;
        }

        [DispId(16)]
        public EdmType GetType(string name, string namespaceName, bool ignoreCase)
        {
            return (EdmType)(_ItemCollection.GetType(name, namespaceName, ignoreCase));
        }

        [DispId(17)]
        public bool TryGetType(string name, string namespaceName, bool ignoreCase, out EdmType type)
        {
            type = ClrUtils.GetDefault<EdmType>();
            // Same pattern as TryGetType above, with ignoreCase passed through to the native
            // overload.
            System.Data.Metadata.Edm.EdmType param4 = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool retVal = _ItemCollection.TryGetType(name, namespaceName, ignoreCase, out param4);
            type = (EdmType)param4;
            return retVal;
        }

        [DispId(18)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName)
        {
            // The native read-only collection of functions is returned wrapped as a
            // GenericReadOnlyCollection.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((object)_ItemCollection.GetFunctions(functionName));
        }

        [DispId(19)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection GetFunctions(string functionName, bool ignoreCase)
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>((object)_ItemCollection.GetFunctions(functionName, ignoreCase));
        }

        [DispId(20)]
        public EntityContainer GetEntityContainer(string name)
        {
            // Native lookup by container name; the result is cast to the wrapper EntityContainer
            // type.
            return (EntityContainer)(_ItemCollection.GetEntityContainer(name));
        }

        [DispId(21)]
        public bool TryGetEntityContainer(string name, out EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            // A native-typed local is needed here for the same reason as in TryGetType.
            System.Data.Metadata.Edm.EntityContainer param1 = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool retVal = _ItemCollection.TryGetEntityContainer(name, out param1);
            entityContainer = (EntityContainer)param1;
            return retVal;
        }

        [DispId(22)]
        public EntityContainer GetEntityContainer(string name, bool ignoreCase)
        {
            return (EntityContainer)(_ItemCollection.GetEntityContainer(name, ignoreCase));
        }

        [DispId(23)]
        public bool TryGetEntityContainer(string name, bool ignoreCase, out EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<EntityContainer>();
            System.Data.Metadata.Edm.EntityContainer param2 = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool retVal = _ItemCollection.TryGetEntityContainer(name, ignoreCase, out param2);
            entityContainer = (EntityContainer)param2;
            return retVal;
        }

        [DispId(24)]
        public GlobalItem GetValue(string identity, bool ignoreCase)
        {
            // Unlike the indexer, this lookup lets the caller choose case-insensitive matching.
            return (GlobalItem)(_ItemCollection.GetValue(identity, ignoreCase));
        }

        [DispId(25)]
        public bool Contains(string identity)
        {
            // Matches by identity string, while the Contains overload below tests for a GlobalItem
            // value.
            return _ItemCollection.Contains(identity);
        }

        [DispId(26)]
        public bool TryGetValue(string identity, bool ignoreCase, out GlobalItem item)
        {
            item = ClrUtils.GetDefault<GlobalItem>();
            System.Data.Metadata.Edm.GlobalItem param0 = ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>();
            // As with the other Try methods, a native GlobalItem local receives the out value,
            // which is then cast to the wrapper type.
            bool retVal = _ItemCollection.TryGetValue(identity, ignoreCase, out param0);
            item = (GlobalItem)param0;
            return retVal;
        }

        [DispId(27)]
        public GenericReadOnlyMetadataCollection_Enumerator GetEnumerator()
        {
            // The native enumerator is wrapped in the enumerator class from the other file, so
            // iteration goes through its MoveNext and Current.
            return ClrUtils.Wrap<GenericReadOnlyMetadataCollection_Enumerator>((object)_ItemCollection.GetEnumerator());
        }

        [DispId(28)]
        public int IndexOf(GlobalItem value)
        {
            // The wrapper value is cast back to the native GlobalItem so the native IndexOf can
            // search for it.
            return _ItemCollection.IndexOf((System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(29)]
        public bool Contains(GlobalItem value)
        {
            return _ItemCollection.Contains((System.Data.Metadata.Edm.GlobalItem)value);
        }

        [DispId(30)]
        public void CopyTo(GlobalItemArray array, int index)
        {
            // The wrapper array is cast to a native GlobalItem[]; index is the start position in
            // that destination array.
            _ItemCollection.CopyTo((System.Data.Metadata.Edm.GlobalItem[])array, index);
        }

        [DispId(31)]
        public override string ToString()
        {
            return _ItemCollection.ToString();
        }

        [DispId(32)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so passing either a wrapper or its native object compares
            // against the native collection.
            return _ItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _ItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(34)]
        public override int GetHashCode()
        {
            // Taken from the native object, so equal native collections also give equal hash codes
            // for their wrappers.
            return _ItemCollection.GetHashCode();
        }

        [DispId(35)]
        public GenericReadOnlyMetadataCollection AsGenericReadOnlyMetadataCollection()
        {
            // These As methods wrap the native collection itself, each giving a different
            // interface view of it.
            return ClrUtils.Wrap<GenericReadOnlyMetadataCollection>(_ItemCollection);
        }

        [DispId(36)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ItemCollection);
        }

        [DispId(37)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_ItemCollection);
        }

        [DispId(38)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ItemCollection);
        }

        [DispId(39)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the native collection's type; GetWrappedType below
            // reports this wrapper's type.
            return _ItemCollection.GetType();
        }

        [DispId(40)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(41)]
        public object Unwrap()
        {
            // Returns the stored native reference directly.
            return _ItemCollection;
        }

        [DispId(42)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ItemCollection);
        }

        [DispId(43)]
        public ClrObject AsClrObject()
        {
            // Creates a new handle on each call; the _instance property is what caches the first
            // one.
            return ClrUtils.AsClrObject(_ItemCollection);
        }

    }

    #endregion

}
