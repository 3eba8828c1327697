/*
 * Wraps a System.Web.Services.Description.BindingCollection so it can be used through this
 * library's wrapper types and COM dispatch. One private field holds the library collection, and
 * the members forward to it, casting Binding and array arguments to library types and passing
 * results through casts or ClrUtils helpers. Wrappers come from the constructors or from the
 * implicit conversions, which map null to null in both directions. List operations act directly on
 * the held collection.
 */
using System;
using System.Web.Services.Description;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    public class BindingCollection : IClrObject
    {
        #region ReflectedObject
        /// <summary>
        /// The fully qualified name is needed because, inside this namespace, the simple name
        /// BindingCollection means this wrapper class. The field keeps the caller's reference, so
        /// changes made through the wrapper change that same collection.
        /// </summary>
        private System.Web.Services.Description.BindingCollection _BindingCollection;

        public BindingCollection(System.Web.Services.Description.BindingCollection bindingCollection)
        {
            _BindingCollection = bindingCollection;
        }

        public BindingCollection(ServiceDescriptionBaseCollection servicedescriptionbasecollection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.BindingCollection>(servicedescriptionbasecollection))
        { }

        #region Implicit Type Conversions
        /// <summary>
        /// A null reference yields null rather than a wrapper around null. Each non-null conversion
        /// builds a new wrapper, so converting one collection twice gives two distinct wrapper
        /// objects.
        /// </summary>
        public static implicit operator BindingCollection(System.Web.Services.Description.BindingCollection bindingCollection)
        { if (bindingCollection != null) { return new BindingCollection(bindingCollection); } else { return null; } }

        public static implicit operator System.Web.Services.Description.BindingCollection(BindingCollection bindingCollection)
        { if (bindingCollection != null) { return bindingCollection._BindingCollection; } else { return null; } }

        /// <summary>
        /// The explicit cast of UnwrapObject's result throws InvalidCastException when that result
        /// is not a library BindingCollection.
        /// </summary>
        public static implicit operator BindingCollection(ClrObject rObject) { if (rObject != (ClrObject)null) { return new BindingCollection((System.Web.Services.Description.BindingCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(BindingCollection bindingCollection) { if (bindingCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(bindingCollection._BindingCollection); } else { return null; } }

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// DispId values are explicit and unique within this class; changing one changes the id
        /// that late-bound COM callers use. Valid indexes run from 0 to Count - 1.
        /// </summary>
        [DispId(0)]
        public Binding this[int index]
        {
            get { return (Binding)_BindingCollection[index]; }
            set { _BindingCollection[index] = (System.Web.Services.Description.Binding)value; }
        }

        [DispId(1)]
        public Binding this[string name]
        {
            get { return (Binding)_BindingCollection[name]; }
        }

        /// <summary>
        /// Capacity counts allocated slots and Count counts stored bindings. The library rejects a
        /// Capacity below Count: setting 2 while Count is 3 throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(2)]
        public int Capacity
        {
            get { return _BindingCollection.Capacity; }
            set { _BindingCollection.Capacity = value; }
        }

        [DispId(3)]
        public int Count
        {
            get { return _BindingCollection.Count; }
        }

        [DispId(4)]
        public int Add(Binding binding)
        {
            return _BindingCollection.Add((System.Web.Services.Description.Binding)binding);
        }

        /// <summary>
        /// index may run from 0 to Count, and Count appends. With two bindings, Insert(2, b) adds
        /// at the end and Insert(3, b) throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(5)]
        public void Insert(int index, Binding binding)
        {
            _BindingCollection.Insert(index, (System.Web.Services.Description.Binding)binding);
        }

        [DispId(6)]
        public int IndexOf(Binding binding)
        {
            return _BindingCollection.IndexOf((System.Web.Services.Description.Binding)binding);
        }

        [DispId(7)]
        public bool Contains(Binding binding)
        {
            return _BindingCollection.Contains((System.Web.Services.Description.Binding)binding);
        }

        [DispId(8)]
        public void Remove(Binding binding)
        {
            _BindingCollection.Remove((System.Web.Services.Description.Binding)binding);
        }

        /// <summary>
        /// The cast turns the wrapper array into a library Binding[]. Copying starts at index and
        /// needs Count free slots: three bindings fit a length-5 array at index 2 (slots 2 to 4),
        /// but at index 3 the call throws ArgumentException.
        /// </summary>
        [DispId(9)]
        public void CopyTo(BindingArray array, int index)
        {
            _BindingCollection.CopyTo((System.Web.Services.Description.Binding[])array, index);
        }

        [DispId(10)]
        public void Clear()
        {
            _BindingCollection.Clear();
        }

        [DispId(11)]
        public void RemoveAt(int index)
        {
            _BindingCollection.RemoveAt(index);
        }

        /// <summary>
        /// The library enumerator is wrapped; changing the collection during enumeration makes the
        /// next MoveNext throw InvalidOperationException.
        /// </summary>
        [DispId(12)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_BindingCollection.GetEnumerator());
        }

        [DispId(13)]
        public override string ToString()
        {
            return _BindingCollection.ToString();
        }

        /// <summary>
        /// The argument passes through UnwrapObject first, so comparing against another wrapper
        /// compares with what UnwrapObject returns for it.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return _BindingCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _BindingCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _BindingCollection.GetHashCode();
        }

        [DispId(17)]
        public ServiceDescriptionBaseCollection AsServiceDescriptionBaseCollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ServiceDescriptionBaseCollection>(_BindingCollection);
        }

        [DispId(18)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_BindingCollection);
        }

        [DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_BindingCollection);
        }

        [DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_BindingCollection);
        }

        /// <summary>
        /// Hides object.GetType and returns the held collection's type. A call through a variable
        /// typed object still reaches object.GetType.
        /// </summary>
        [DispId(21)]
        public new Type GetType() { return (Type)_BindingCollection.GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper class
        /// type.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(23)]
        public object Unwrap() { return _BindingCollection; }

        [DispId(24)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BindingCollection);
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BindingCollection);
        }

        #endregion
    }
}
