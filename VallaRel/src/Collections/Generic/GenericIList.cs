/*
 * Presents any object implementing System.Collections.Generic.IList<T> to COM callers as a
 * non-generic list. The wrapper keeps the target in a ClrObject together with its element type T.
 * Every list operation names a member and builds a parameter-type array from that element type, so
 * the call binds to the IList<T> signature. Construction either validates an existing object,
 * unwrapped first when it arrives inside another wrapper, or copies an array into a new List<T>.
 * The As... methods unwrap the target and return it as other collection views.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.IO;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Threading.Tasks;
using VallaRel.Windows.Forms;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.IO.Ports;
using VallaRel.Media;
using VallaRel.Globalization;
using VallaRel.Data.Common;
using VallaRel.Net.NetworkInformation;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Diagnostics.Tracing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.ServiceProcess;
using VallaRel.Threading;
using VallaRel.Reflection;
using VallaRel.Text;
using VallaRel.Windows;
using Microsoft.Win32;
using System.Speech.Synthesis;

namespace VallaRel.Collections.Generic
{
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.Guid("485E07E5-086E-3288-83E9-1C11187DA993")]
    public class GenericIList : IClrObject
    {
        /// <summary>
        /// Set by a constructor or CreateGenericList together with _t, and the two must describe
        /// the same list for the typed calls to bind.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type T of the wrapped IList&lt;T&gt;, used to build the parameter-type arrays
        /// for IndexOf and Insert.
        /// </summary>
        private Type _t;
        
        /// <summary>
        /// Validates the <paramref name="genericObject"/> reference against the <see cref="System.Collections.Generic.IList{T}"/>
        /// interface and then wraps the object in the framework specific implementation of this interface.
        /// </summary>
        internal GenericIList(object genericObject, string paramName)
        {
            // Null is rejected with the caller's parameter name, so the error names the argument
            // that the public constructor or conversion received.
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            else
            {
                System.Type type = genericObject.GetType();
                // Accepts a closed generic type or a type whose direct base is generic; for
                // example, a non-generic class derived from List<string> is checked as
                // List<string>. Only one base level is examined, so a class two levels below a
                // generic list reaches the ApplicationException.
                if (type.IsGenericType)
                {}
                else if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }

                // A generic type still fails here unless ValidateGenericType accepts it against
                // the open IList<> definition.
                if (!type.ValidateGenericType(typeof(System.Collections.Generic.IList<>)))
                {
                    throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.IList<>'");
                }
                _instance = genericObject.AsClrObject();
                // The element type is read from the implemented IList<>, so for List<int> _t
                // becomes Int32 and for a SortedList's Values it is the value type.
                _t = (type.GetInterface(typeof(System.Collections.Generic.IList<>).FullName) ?? type).GetGenericArguments()[0];
            }
        }
        
        /// <summary>
        /// Unwraps the argument first, so an already wrapped object is validated by the object it
        /// holds.
        /// </summary>
        public GenericIList(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {}
        
        public GenericIList(Array array)
        {
            // Copies the elements into a new List of the array's element type; for example, int[]
            // {1, 2, 3} becomes a List<int> holding 1, 2 and 3, and later changes to the array do
            // not reach the wrapper. GetValue with one index needs a one-dimensional array, and a
            // null array throws at GetType.
            Type T = array.GetType().GetElementType();
            System.Collections.IList _list = (System.Collections.IList) System.Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(T));
            for (int i = 0; i < array.Length; i++)
            {
                _list.Add(array.GetValue(i));
            }
            _instance = new ClrObject(_list);
            _t = T;
        }
        
        /// <summary>
        /// The collection's underlying object must still implement IList&lt;&gt;, otherwise the
        /// internal constructor throws ApplicationException.
        /// </summary>
        public GenericIList(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection")
        {}
        
        public GenericIList(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {}
        
        public static implicit operator GenericIList(ClrObject rObject)
        {
            // Passes "CorObject" as the parameter name, so validation errors from a conversion
            // mention that name.
            return rObject == null ? null : new GenericIList(ClrUtils.UnwrapObject(rObject), "CorObject");
        }
        
        public static implicit operator ClrObject(GenericIList genericObj)
        {
            // Returns the stored ClrObject itself rather than building a new one.
            return genericObj == null ? null : genericObj._instance;
        }
        
        /// <summary>
        /// Replaces the wrapped list and its element type together. With args, Activator picks the
        /// List&lt;t&gt; constructor whose parameters match them, so a single int 10 selects the
        /// capacity constructor; with none the parameterless one is used.
        /// </summary>
        private void CreateGenericList(Type t, params object[] args)
        {
            Type gList = typeof(System.Collections.Generic.List<>).MakeGenericType(t);
            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gList, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(gList));
            }
            _t = t;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return _t; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public object this[int index]
        {
            // Item with one int parameter is the indexer, and the typed array selects it by
            // signature; an out-of-range index fails inside the wrapped list.
            get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index }); }
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, new object[] { index }); }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public int IndexOf(object item)
        {
            // Passing _t as the parameter type binds IndexOf(T), and an absent item gives -1 under
            // the IList<T> contract.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { item });
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(ClrObject item)
        {
            // Same call as the object overload, with the ClrObject placed unchanged in the
            // argument array.
            return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { item });
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public void Insert(int index, object item)
        {
            // Parameter types (int, T) bind Insert(int, T); for a List<T>, an index equal to Count
            // appends the item.
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[] { index, item });
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public void Insert(int index, ClrObject item)
        {
            _instance.InvokeMethod("Insert", ClrUtils.CreateTypeArray(typeof(int), _t), new object[] { index, item });
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public void RemoveAt(int index)
        {
            // For a List<T>, later items shift down by one, so any index a caller holds past this
            // point moves.
            _instance.InvokeMethod("RemoveAt", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index });
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public GenericICollection AsGenericICollection()
        {
            // Unwraps the target and wraps it again as another collection view of the same object.
            return Unwrap().Wrap<GenericICollection>();
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return Unwrap().Wrap<GenericIEnumerable>();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public IEnumerable AsIEnumerable()
        {
            return Unwrap().Wrap<IEnumerable>();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Delegates to the stored ClrObject, while GetWrappedType reports this wrapper's own
            // class.
            return _instance.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns whatever the stored ClrObject unwraps to, which for the array constructor is
            // the newly built List.
            return _instance.Unwrap();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }
}
