/*
 * Exposes a framework System.Data.Metadata.Edm.StoreItemCollection, the store-side metadata
 * collection, to COM clients by forwarding each member to the single wrapped instance in
 * _StoreItemCollection. Non-generic members call the framework object directly and cast results to
 * this library's Edm wrapper types. The framework's generic members (GetItem, TryGetItem and
 * GetItems) cannot carry type parameters across COM, so here they take a Type instead. Those calls
 * reach the framework method through _instance, a ClrObject view that is created lazily. Out
 * values come back in two ways: direct calls receive them into a framework-typed temporary, while
 * calls through _instance read them back from the argument array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Common.CommandTrees;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Security.Cryptography;

namespace VallaRel.Data.Metadata.Edm
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("StoreItemCollection")]
    [Guid("1EB0EEAA-28C1-4D7E-86EC-E25962327E89"), ComVisible(true)]
    public class StoreItemCollection : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, so the cached _Instance built from it keeps referring
        /// to the same collection for the wrapper's whole lifetime.
        /// </summary>
        private System.Data.Metadata.Edm.StoreItemCollection _StoreItemCollection = null;

        /// <summary>
        /// Backing field for _instance; it stays null until the first generic call.
        /// </summary>
        private ClrObject _Instance = null;

        public StoreItemCollection(System.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            this._StoreItemCollection = storeItemCollection;
        }
        
        /// <summary>
        /// The wrapper enumerable is unwrapped and cast to IEnumerable&lt;XmlReader&gt;, so any
        /// other content fails with InvalidCastException before the framework constructor reads
        /// store schema definitions from the readers.
        /// </summary>
        public StoreItemCollection(GenericIEnumerable xmlReaders)
        {
            this._StoreItemCollection = new System.Data.Metadata.Edm.StoreItemCollection((System.Collections.Generic.IEnumerable<XmlReader>)ClrUtils.UnwrapObject(xmlReaders));
        }        
        
        /// <summary>
        /// Converted to a string array of paths for the framework constructor, which loads the
        /// store schema files they name.
        /// </summary>
        public StoreItemCollection(StringArray filePaths)
        {
            this._StoreItemCollection = new System.Data.Metadata.Edm.StoreItemCollection((string[])filePaths);
        }
        
        /// <summary>
        /// Chains to the wrapping constructor after extracting the framework StoreItemCollection
        /// from the general ItemCollection wrapper with ClrUtils.UnWrap.
        /// </summary>
        public StoreItemCollection(ItemCollection temcollection) : this(ClrUtils.UnWrap<System.Data.Metadata.Edm.StoreItemCollection>((object)temcollection)) {}

        public static implicit operator StoreItemCollection(System.Data.Metadata.Edm.StoreItemCollection storeItemCollection)
        {
            // Casting to object makes this a reference check; a null framework collection becomes
            // a null wrapper.
            if((object)storeItemCollection != null)
            {
                return new StoreItemCollection(storeItemCollection);
            }
            return null;
        }
        public static implicit operator System.Data.Metadata.Edm.StoreItemCollection(StoreItemCollection storeItemCollection)
        {
            if(storeItemCollection != null)
            {
                return storeItemCollection._StoreItemCollection;
            }
            return null;
        }
        
        public static implicit operator StoreItemCollection(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
            {
                // A ClrObject that holds anything other than a framework StoreItemCollection fails
                // this cast with InvalidCastException.
                return new StoreItemCollection((System.Data.Metadata.Edm.StoreItemCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(StoreItemCollection storeItemCollection)
        {
            if(storeItemCollection != null)
            {
                return  ClrUtils.AsClrObject(storeItemCollection._StoreItemCollection);
            }
            return null;
        }

        /// <summary>
        /// Built through AsClrObject on first access and reused afterwards. Because
        /// _StoreItemCollection never changes after construction, reflected calls and direct calls
        /// always act on the same collection.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (this._Instance == null)
                {
                    this._Instance = this.AsClrObject();    
                }
                return this._Instance;
            }
        }

        [DispId(0)]
        public double StoreSchemaVersion { get => _StoreItemCollection.StoreSchemaVersion; }
        [DispId(1)]
        public System.Data.Metadata.Edm.DataSpace DataSpace { get => _StoreItemCollection.DataSpace; }
        [DispId(2)]
        public bool IsReadOnly { get => _StoreItemCollection.IsReadOnly; }
        /// <summary>
        /// Looks an item up by its identity string, whereas the int indexer at DispId 5 reads by
        /// position; both cast the framework GlobalItem to this library's GlobalItem.
        /// </summary>
        [DispId(3)]
        public VallaRel.Data.Metadata.Edm.GlobalItem this[string identity] => (GlobalItem)_StoreItemCollection[identity];
        [DispId(4)]
        public int Count { get => _StoreItemCollection.Count; }
        [DispId(5)]
        public VallaRel.Data.Metadata.Edm.GlobalItem this[int index] => (VallaRel.Data.Metadata.Edm.GlobalItem)_StoreItemCollection[index];
        /// <summary>
        /// The framework's read-only collection of primitive types is wrapped with ClrUtils.Wrap
        /// rather than copied.
        /// </summary>
        [DispId(6)]
        public GenericReadOnlyCollection GetPrimitiveTypes()
        {
            return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_StoreItemCollection.GetPrimitiveTypes());
        }
        /// <summary>
        /// Calls the framework's generic GetItem&lt;T&gt;(string). The first type array supplies T
        /// as the generic argument, the second lists the parameter types that pick the one-argument
        /// overload, and the object array carries identity. This member is hidden from COM;
        /// GetItem_ at DispId 8 returns the same result as a ClrObject.
        /// </summary>
        [DispId(7), ComVisible(false)]
        public object GetItem(Type T, string identity)
        {
            return (object)_instance.InvokeGenericMethod<object>(nameof(GetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new object[] { identity });
        }
        [DispId(8)]
        public ClrObject GetItem_(Type T, string identity)
        {
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>(nameof(GetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string)), new object[] { identity });
        }
        /// <summary>
        /// The argument array doubles as the out channel: slot 0 holds identity and slot 1 holds
        /// the out item, seeded with the unwrapped default. The parameter types string and
        /// T.MakeByRefType() select the TryGetItem&lt;T&gt;(string, out T) overload. After the call
        /// the item is read back from argOut[1] and wrapped, so the array built here is { identity,
        /// default } and the returned item is whatever the call left in its second slot.
        /// </summary>
        [DispId(9)]
        public bool TryGetItem(Type T, string identity, out object item)
        {
            item = ClrUtils.GetDefault<object>();
            var argOut = new object[] { identity, ClrUtils.UnwrapObject(item) };
            var result = _instance.InvokeGenericMethod<bool>(nameof(TryGetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), argOut);
            item = ClrUtils.Wrap<object>(argOut[1]);
            return result;
        }
        /// <summary>
        /// Same call as the object overload above, except that the value found in argOut[1] is
        /// returned as a ClrObject.
        /// </summary>
        [DispId(10)]
        public bool TryGetItem(Type T, string identity, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var argOut = new object[] { identity, ClrUtils.UnwrapObject(item) };
            var result = _instance.InvokeGenericMethod<bool>(nameof(TryGetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), T.MakeByRefType()), argOut);
            item = ClrUtils.AsClrObject(argOut[1]);
            return result;
        }
        /// <summary>
        /// With ignoreCase added, the array becomes { identity, ignoreCase, default }, so the out
        /// item moves to slot 2. The parameter types (string, bool, T by reference) select the
        /// three-parameter overload. Reading slot 1 here would return the ignoreCase flag instead
        /// of the item.
        /// </summary>
        [DispId(11), ComVisible(false)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, out object item)
        {
            item = ClrUtils.GetDefault<object>();
            var argOut = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) };
            var result = _instance.InvokeGenericMethod<bool>(nameof(TryGetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), argOut);
            item = ClrUtils.Wrap<object>(argOut[2]);
            return result;
        }
        [DispId(12)]
        public bool TryGetItem(Type T, string identity, bool ignoreCase, out ClrObject item)
        {
            item = ClrUtils.GetDefault<ClrObject>();
            var argOut = new object[] { identity, ignoreCase, ClrUtils.UnwrapObject(item) };
            var result = _instance.InvokeGenericMethod<bool>(nameof(TryGetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool), T.MakeByRefType()), argOut);
            item = ClrUtils.AsClrObject(argOut[2]);
            return result;
        }
        /// <summary>
        /// The extra bool parameter type selects GetItem&lt;T&gt;(string, bool) rather than the
        /// one-argument form.
        /// </summary>
        [DispId(13), ComVisible(false)]
        public object GetItem(Type T, string identity, bool ignoreCase)
        {
            return (object)_instance.InvokeGenericMethod<object>(nameof(GetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), new object[] { identity, ignoreCase });
        }
        [DispId(14)]
        public ClrObject GetItem_(Type T, string identity, bool ignoreCase)
        {
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>(nameof(GetItem), ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(string), typeof(bool)), new object[] { identity, ignoreCase });
        }

        /// <summary>
        /// Only a type argument is passed, with no parameter types or arguments, so this reaches
        /// the parameterless GetItems&lt;T&gt;() and wraps its read-only collection.
        /// </summary>
        [DispId(15)]
        public GenericReadOnlyCollection GetItems(Type T)
        {
           return (GenericReadOnlyCollection)_instance.InvokeGenericMethod<GenericReadOnlyCollection>(nameof(GetItems), ClrUtils.CreateTypeArray(T));
        }

        /// <summary>
        /// An overload of the name GetType with parameters, separate from the parameterless GetType
        /// at DispId 41 that reports the wrapped object's runtime type.
        /// </summary>
        [DispId(16)]
        public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName)
        {
            return (VallaRel.Data.Metadata.Edm.EdmType)_StoreItemCollection.GetType(name, namespaceName);
        }
        
        /// <summary>
        /// The framework writes its out value into typeTemp, which is typed as the framework
        /// EdmType because an out argument must match the parameter type exactly. Only afterwards
        /// is the value cast to the wrapper type, so on a failed lookup type receives the cast of
        /// whatever the framework left in typeTemp.
        /// </summary>
        [DispId(17)]
        public bool TryGetType(string name, string namespaceName, out VallaRel.Data.Metadata.Edm.EdmType type)
        {
          type = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>();
          System.Data.Metadata.Edm.EdmType typeTemp = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
          bool result = _StoreItemCollection.TryGetType(name, namespaceName, out typeTemp);
          type = (VallaRel.Data.Metadata.Edm.EdmType)typeTemp;
          return result;
        }

        [DispId(18)]
        public VallaRel.Data.Metadata.Edm.EdmType GetType(string name, string namespaceName, bool ignoreCase)
        {
            return (VallaRel.Data.Metadata.Edm.EdmType)_StoreItemCollection.GetType(name, namespaceName, ignoreCase);
        }

        [DispId(19)]
        public bool TryGetType(string name, string namespaceName, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EdmType type)
        {
            type = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EdmType>();
            System.Data.Metadata.Edm.EdmType typeTemp = ClrUtils.GetDefault<System.Data.Metadata.Edm.EdmType>();
            bool result = _StoreItemCollection.TryGetType(name, namespaceName, ignoreCase, out typeTemp);
            type = (VallaRel.Data.Metadata.Edm.EdmType)typeTemp;
            return result;
        }

        [DispId(20)]
        public GenericReadOnlyCollection GetFunctions(string functionName)
        {
            return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_StoreItemCollection.GetFunctions(functionName));
        }
        
        [DispId(21)]
        public GenericReadOnlyCollection GetFunctions(string functionName, bool ignoreCase)
        {
            return (VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_StoreItemCollection.GetFunctions(functionName, ignoreCase));
        }
        
        [DispId(22)]
        public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name)
        {
            return (VallaRel.Data.Metadata.Edm.EntityContainer)_StoreItemCollection.GetEntityContainer(name);
        }
        
        /// <summary>
        /// Uses the same temporary as TryGetType: the framework writes entityContainerTemp, which
        /// is then cast to the wrapper EntityContainer.
        /// </summary>
        [DispId(23)]
        public bool TryGetEntityContainer(string name, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>();
            System.Data.Metadata.Edm.EntityContainer entityContainerTemp = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _StoreItemCollection.TryGetEntityContainer(name, out entityContainerTemp);
            entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)entityContainerTemp;
            return result;
        }

        [DispId(24)]
        public VallaRel.Data.Metadata.Edm.EntityContainer GetEntityContainer(string name, bool ignoreCase)
        {
            return (VallaRel.Data.Metadata.Edm.EntityContainer)_StoreItemCollection.GetEntityContainer(name, ignoreCase);
        }
        
        [DispId(25)]
        public bool TryGetEntityContainer(string name, bool ignoreCase, out VallaRel.Data.Metadata.Edm.EntityContainer entityContainer)
        {
            entityContainer = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.EntityContainer>();
            System.Data.Metadata.Edm.EntityContainer entityContainerTemp = ClrUtils.GetDefault<System.Data.Metadata.Edm.EntityContainer>();
            bool result = _StoreItemCollection.TryGetEntityContainer(name, ignoreCase, out entityContainerTemp);
            entityContainer = (VallaRel.Data.Metadata.Edm.EntityContainer)entityContainerTemp;
            return result;
        }        
        
        [DispId(26)]
        public VallaRel.Data.Metadata.Edm.GlobalItem GetValue(string identity, bool ignoreCase)
        {
            return (VallaRel.Data.Metadata.Edm.GlobalItem)_StoreItemCollection.GetValue(identity, ignoreCase);
        }
        
        /// <summary>
        /// Tests by identity string, while the Contains overload at DispId 31 tests for a
        /// particular item after casting the wrapper back to a framework GlobalItem.
        /// </summary>
        [DispId(27)]
        public bool Contains(string identity)
        {
            return _StoreItemCollection.Contains(identity);
        }
        
        [DispId(28)]
        public bool TryGetValue(string identity, bool ignoreCase, out VallaRel.Data.Metadata.Edm.GlobalItem item)
        {
            item = ClrUtils.GetDefault<VallaRel.Data.Metadata.Edm.GlobalItem>();
            System.Data.Metadata.Edm.GlobalItem itemTemp = ClrUtils.GetDefault<System.Data.Metadata.Edm.GlobalItem>();
            bool result = _StoreItemCollection.TryGetValue(identity, ignoreCase, out itemTemp);
            item = (VallaRel.Data.Metadata.Edm.GlobalItem)itemTemp;
            return result;
        }

        /// <summary>
        /// Wraps the framework enumerator, so iteration walks the live wrapped collection.
        /// </summary>
        [DispId(29)]
        public GenericReadOnlyMetadataCollection_Enumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericReadOnlyMetadataCollection_Enumerator>((object)_StoreItemCollection.GetEnumerator());
        }
        
        [DispId(30)]
        public int IndexOf(GlobalItem value)
        {
            return _StoreItemCollection.IndexOf((System.Data.Metadata.Edm.GlobalItem)value);
        }
        
        [DispId(31)]
        public bool Contains(GlobalItem value)
        {
            return _StoreItemCollection.Contains((System.Data.Metadata.Edm.GlobalItem)value);
        }

        /// <summary>
        /// The wrapper array is converted to a framework GlobalItem array, and the framework copies
        /// the items into it starting at position index.
        /// </summary>
        [DispId(32)]
        public void CopyTo(GlobalItemArray array, int index)
        {
            _StoreItemCollection.CopyTo((System.Data.Metadata.Edm.GlobalItem[])array, index);
        }

        [DispId(33)]
        public override string ToString()
        {
            return _StoreItemCollection.ToString();
        }
        
        /// <summary>
        /// Equality unwraps the argument and defers to the wrapped collection's Equals, and
        /// GetHashCode below defers to the same object.
        /// </summary>
        [DispId(34)]
        public override bool Equals(object obj)
        {
            return _StoreItemCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _StoreItemCollection.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(36)]
        public override int GetHashCode()
        {
            return _StoreItemCollection.GetHashCode();
        }
        
        /// <summary>
        /// This and the following As* methods return views typed as a base class or interface of
        /// the framework collection, each built by ClrUtils.Wrap over the wrapped object itself.
        /// </summary>
        [DispId(37)]
        public ItemCollection AsItemCollection()
        {
            return (ItemCollection)ClrUtils.Wrap<VallaRel.Data.Metadata.Edm.ItemCollection>((object)_StoreItemCollection);
        }

        [DispId(38)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((object)_StoreItemCollection);
        }
        
        [DispId(39)]
        public VallaRel.Collections.IList AsIList()
        {
            return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>((object)_StoreItemCollection);
        }
        
        [DispId(40)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>((object)_StoreItemCollection);
        }

        /// <summary>
        /// Hides object.GetType with new to report the wrapped collection's type; GetWrappedType
        /// returns this wrapper's own runtime type.
        /// </summary>
        [DispId(41)]
        public new Type GetType()
        {
            return (Type)_StoreItemCollection.GetType();
        }

        [DispId(42)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(43)]
        public object Unwrap()
        {
            return _StoreItemCollection;
        }

        /// <summary>
        /// Both AsPointer and AsClrObject hand the wrapped framework collection to ClrUtils, not
        /// this wrapper.
        /// </summary>
        [DispId(44)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer((object)this._StoreItemCollection);
        }
        
        [DispId(45)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)this._StoreItemCollection);
        }
    }
}
