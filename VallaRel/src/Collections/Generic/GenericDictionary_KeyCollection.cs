/*
 * Exposes a Dictionary<TKey,TValue>.KeyCollection to COM callers by holding it in a ClrObject and
 * forwarding each call by member name through InvokeMethod or GetPropertyValue. The constructors
 * either validate an existing object and take the key and value types from its generic arguments,
 * or build a new key collection over a wrapped dictionary by reflection. Both paths set _instance,
 * _t1 and _t2 before any other member runs. T1 and T2 then drive overload selection, as in CopyTo,
 * and the As... methods rewrap the same underlying object as other collection wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class GenericDictionary_KeyCollection : IClrObject
    {
        #region ---------------- Members ----------------

        /// <summary>
        /// Holds the wrapped key collection; every forwarding member reads it, so a constructor has
        /// to set it first.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// _t1 and _t2 are the dictionary's key and value types, taken from the key collection's
        /// generic arguments; for Dictionary&lt;string,int&gt;.KeyCollection they are string and
        /// int.
        /// </summary>
        private Type _t1 = null;
        private Type _t2 = null;

        #endregion //EOF


        #region ---------------- Constructor / Destructor ----------------

        /// <summary>
        /// Shared validating constructor; paramName only labels the exceptions, so callers see
        /// which public argument was rejected.
        /// </summary>
        internal GenericDictionary_KeyCollection(object genericObject, string paramName)
        {
            if (genericObject == null) throw new ArgumentNullException(paramName);
            Type type = genericObject.GetType();
            // A subclass of a closed key-collection type is not generic itself, so its base type
            // is checked instead; only one level up is tried before throwing.
            if (!(type.IsGenericType))
            {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                    type = type.BaseType;
                else
                    throw new ApplicationException(paramName + " is not a generic type");
            }
            // The generic type must match the open KeyCollection definition, otherwise any other
            // generic type would pass the check above.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.Dictionary<,>.KeyCollection)))
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.Dictionary<,>.KeyCollection'");

            _instance = ClrUtils.AsClrObject(genericObject);
            // The nested KeyCollection carries both outer type arguments, so index 0 is the key
            // type and index 1 the value type.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
        }

        /// <summary>
        /// Each public constructor unwraps its argument first, so a wrapper and a raw object both
        /// reach the same validation.
        /// </summary>
        public GenericDictionary_KeyCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }

        public GenericDictionary_KeyCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }

        public GenericDictionary_KeyCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }

        public GenericDictionary_KeyCollection(GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection") { }

        /// <summary>
        /// Creates a new key collection over the given dictionary rather than validating an
        /// existing one; dictionary.T1 and T2 choose the closed type.
        /// </summary>
        public GenericDictionary_KeyCollection(VallaRel.Collections.Generic.GenericDictionary dictionary)
        {
            CreateGenericDictionary_KeyCollection((Type)dictionary.T1, (Type)dictionary.T2, ClrUtils.UnwrapObject(dictionary));
        }

        public static implicit operator GenericDictionary_KeyCollection(ClrObject rObject)
        {
            // Null maps to null; any other ClrObject is unwrapped and validated, so an object that
            // is not a key collection throws ApplicationException.
            return (rObject != null) ? new GenericDictionary_KeyCollection(ClrUtils.UnwrapObject(rObject), "CorObject")
                                     : null;
        }

        public static implicit operator ClrObject(GenericDictionary_KeyCollection genericObj)
        {
            return (genericObj != null) ? genericObj._instance
                                        : null;
        }
        #endregion

        #region  ---------------- Properties ----------------

        [System.Runtime.InteropServices.DispId(0)]
        public Type T1
        {
            get { return this._t1; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Type T2
        {
            get { return this._t2; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                // Read by name through the ClrObject on every access, so it follows the
                // dictionary's current number of keys.
                return this._instance.GetPropertyValue<int>("Count");
            }
        }

        #endregion //EOF Properites


        #region ---------------- Constructor/ Destructor ----------------

        /// <summary>
        /// Closes the open KeyCollection type over t1 and t2 and instantiates it; with one
        /// argument, such as a Dictionary&lt;string,int&gt;, Activator picks the constructor that
        /// takes that dictionary, while an empty args array creates the type without constructor
        /// arguments.
        /// </summary>
        private void CreateGenericDictionary_KeyCollection(Type t1, Type t2, params object[] args)
        {
            Type dicType = typeof(System.Collections.Generic.Dictionary<,>.KeyCollection).MakeGenericType(t1, t2);
            if (args.Length != 0)
                this._instance = new ClrObject(
                    System.Activator.CreateInstance(
                        dicType
                        , args));
            else
                this._instance = new ClrObject(System.Activator.CreateInstance(dicType));
            _t1 = t1;
            _t2 = t2;
        }
        #endregion //EOF Constructor/Destructor


        #region ----------------  Member Functions ----------------

        [System.Runtime.InteropServices.DispId(3)]
        public GenericKeyCollection_Enumerator GetEnumerator()

        { 
            return _instance.InvokeMethod<GenericKeyCollection_Enumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(GenericArray array, int index) 

        {
            // The explicit parameter types (T1[], Int32) select the CopyTo overload; for string
            // keys they are string[] and int, and index is the start position in the target array.
            _instance.InvokeMethod(
                "CopyTo"
                , ClrUtils.CreateTypeArray(_t1.MakeArrayType(), typeof(Int32))
                , new object[] { array, index } );
        }

        #endregion //EOF Member Functions


        #region ---------------- IObject Members ----------------

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // Compares through the wrapped object's own Equals(object), so equality follows the
            // underlying key collection, not this wrapper.
            return _instance.InvokeMethod<bool>("Equals"
                , ClrUtils.CreateTypeArray(typeof(object))
                , new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals"
                , ClrUtils.CreateTypeArray(typeof(object))
                , new object[] { obj });
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType and reports what the ClrObject holder returns.
            return _instance.GetType();
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(10)]
        public GenericICollection AsGenericICollection()
        {
            // Each As... method rewraps the same unwrapped object as another wrapper type, giving
            // COM callers access to that interface's members.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(Unwrap());
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(11)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(Unwrap());
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(13)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(Unwrap());
        }

        //AUTOGEN : is used for invoking a generic instance [from com]
        [System.Runtime.InteropServices.DispId(14)]
        public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIReadOnlyCollection>(Unwrap());
        }

        #endregion //EOF IObject

        #region ---------------- IClrObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            // Because GetType is hidden in this class, base.GetType() is object.GetType and
            // returns this wrapper's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // will use the clr object underneath
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion
    }
}
