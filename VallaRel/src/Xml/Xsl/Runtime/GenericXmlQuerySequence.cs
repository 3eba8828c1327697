/*
 * Wraps an XmlQuerySequence<T> in one of two ways: it adopts an existing object after checking
 * that its runtime type is generic and matches XmlQuerySequence<>, or it builds a new one for a
 * given element type through Activator. Either way, the sequence ends up in a ClrObject and its
 * element type in T. Members then call the sequence by reflection, naming the member and its
 * parameter types, most of them built from T so that the right overload is chosen. The As* methods
 * wrap the same underlying object as other collection wrappers.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class GenericXmlQuerySequence : IClrObject
    {
        /// <summary>
        /// Holds the sequence after construction; every member call goes through it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type, taken from the adopted object's type or from the Type given to a creating
        /// constructor.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared by every object-adopting constructor and by the ClrObject conversion; paramName
        /// only shapes the exception text. Unlike GenericIEnumerator, it has no base-type fallback,
        /// so an object whose own runtime type is not generic is rejected.
        /// </summary>
        internal GenericXmlQuerySequence(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }

            System.Type type = genericObject.GetType();

            if (!type.IsGenericType)
            {
                throw new ApplicationException($"{paramName} is not a generic type");
            }

            if (!ClrUtils.ValidateGenericType(type, typeof(XmlQuerySequence<>)))
            {
                throw new ApplicationException($"{paramName} object is not of generic type 'System.Xml.Xsl.Runtime.XmlQuerySequence<>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // Takes the type's own first generic argument, e.g. string for
            // XmlQuerySequence<string>.
            _t = (Type)type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each wrapper-typed constructor unwraps its argument first and passes its own parameter
        /// name for the error messages.
        /// </summary>
        public GenericXmlQuerySequence(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericXmlQuerySequence(VallaRel.Collections.Generic.GenericIList list)
            : this(ClrUtils.UnwrapObject(list), "list")
        {
        }

        public GenericXmlQuerySequence(GenericICollection collection)
            : this(ClrUtils.UnwrapObject(collection), "collection")
        {
        }

        public GenericXmlQuerySequence(GenericIEnumerable enumerable)
            : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {
        }

        /// <summary>
        /// The Type-based constructors skip the generic-type checks, since they build the closed
        /// XmlQuerySequence&lt;T&gt; type themselves.
        /// </summary>
        public GenericXmlQuerySequence(Type t)
        {
            CreateGenericXmlQuerySequence(t);
        }

        public GenericXmlQuerySequence(Type t, int capacity)
        {
            CreateGenericXmlQuerySequence(t, capacity);
        }

        public GenericXmlQuerySequence(Type t, GenericArray array, int size)
        {
            // array is unwrapped, so the underlying T[] and size reach the sequence constructor
            // that takes an array and a size.
            CreateGenericXmlQuerySequence(t, ClrUtils.UnwrapObject(array), size);
        }

        public GenericXmlQuerySequence(Type t, object value)
        {
            // Builds a sequence from one value; the object and ClrObject overloads both unwrap the
            // value before passing it on.
            CreateGenericXmlQuerySequence(t, ClrUtils.UnwrapObject(value));
        }

        public GenericXmlQuerySequence(Type t, ClrObject value)
        {
            CreateGenericXmlQuerySequence(t, ClrUtils.UnwrapObject(value));
        }

        public static implicit operator GenericXmlQuerySequence(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Conversion from a ClrObject runs the same checks and can throw
                // ApplicationException; the name CorObject appears only in those messages.
                return new GenericXmlQuerySequence(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(GenericXmlQuerySequence genericObj)
        {
            if (genericObj != null)
            {
                // Hands back the held ClrObject itself, not a new one.
                return genericObj._instance;
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return this._instance.GetPropertyValue<int>("Count");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object this[int index]
        {
            get
            {
                // The one-element parameter-type array selects the int-indexed Item indexer, and
                // the index travels in a matching one-element argument array.
                return this._instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), (object)new object[1]
                    {
                        index
                    });
            }
            set
            {
                // The setter uses the same int-indexed Item lookup, assigning value at index.
                this._instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(int)), value, (ObjectArray)new object[1]
                    {
                        index
                    });
            }
        }

        /// <summary>
        /// Closes XmlQuerySequence&lt;&gt; over t and lets Activator pick the constructor that fits
        /// the arguments. For example, t = string with a boxed 16 reaches the constructor taking an
        /// int capacity. With no arguments, the parameterless overload of CreateInstance is used. T
        /// is set only after creation succeeds.
        /// </summary>
        private void CreateGenericXmlQuerySequence(Type t, params object[] args)
        {
            var type = typeof(XmlQuerySequence<>).MakeGenericType(t);

            if (args.Length > 0)
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type, args));
            }
            else
            {
                _instance = new ClrObject(System.Activator.CreateInstance(type));
            }

            _t = t;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            return this._instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>("GetEnumerator");
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(object value)
        {
            // Parameter types built from T select the overload that takes a T, so value has to be
            // usable as a T.
            return this._instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Contains(ClrObject value)
        {
            // The ClrObject overloads pass the ClrObject as the argument, with the same T-based
            // parameter lookup as the object overloads.
            return this._instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(GenericArray array, int index)
        {
            // Looks up CopyTo(T[], int): MakeArrayType turns T into T[], e.g. string into
            // string[], and index is the starting position in array.
            this._instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[2]
                {
                    array, index
                });
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int IndexOf(object value)
        {
            // Same T-based lookup as Contains; the position comes back from the underlying
            // sequence.
            return this._instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(ClrObject value)
        {
            return this._instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            this._instance.InvokeMethod("Clear");
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Add(object value)
        {
            // Add is looked up with a T parameter, so value must be usable as the element type
            // this wrapper recorded.
            this._instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Add(ClrObject value)
        {
            this._instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(_t), new object[1]
                {
                    value
                });
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void SortByKeys(Array keys)
        {
            // keys is matched against a System.Array parameter, and the sequence is reordered by
            // these keys.
            this._instance.InvokeMethod("SortByKeys", ClrUtils.CreateTypeArray(typeof(System.Array)), new object[1]
                {
                    keys
                });
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj)
        {
            // Equals, ToString and GetHashCode are all answered by the underlying sequence through
            // reflection rather than by this wrapper, and obj is passed on as given.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[1]
                {
                   obj
                });
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[1]
                {
                    obj
                });
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return this._instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.Generic.GenericIList AsGenericIList()
        {
            // Each As* method wraps the object that Unwrap returns, so every one of them is built
            // over the same underlying sequence.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            // Gives the wrapper class's own type, in contrast to GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }
    }

}
