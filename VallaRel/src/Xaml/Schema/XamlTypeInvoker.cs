/*
 * Wraps a System.Xaml.Schema.XamlTypeInvoker so it can be used as a VallaRel object. The class
 * holds one inner invoker and forwards each call to it. On the way in, wrapper arguments are cast
 * to framework types or passed through ClrUtils.UnwrapObject. On the way out, results are returned
 * raw, cast to wrapper types, or handed to ClrUtils.AsClrObject or ClrUtils.Wrap. Implicit
 * operators let code move between the wrapper, the framework invoker and ClrObject without
 * explicit calls.
 */
using System;
using System.Xaml.Schema;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel.Xaml.Schema
{
    public class XamlTypeInvoker : IClrObject
    {
        #region Instance Variables
        /// <summary>
        /// Set once by a constructor and never reassigned. If the first constructor receives null,
        /// members that call into it, such as AddToCollection or ToString, throw
        /// NullReferenceException.
        /// </summary>
        private System.Xaml.Schema.XamlTypeInvoker _XamlTypeInvoker;
        #endregion

        #region Constructors

        public XamlTypeInvoker(System.Xaml.Schema.XamlTypeInvoker xamlTypeInvoker)
        {
            this._XamlTypeInvoker = xamlTypeInvoker;
        }

        public XamlTypeInvoker(XamlType type)
        {
            // Casts the XamlType argument to System.Xaml.XamlType and builds a new framework
            // invoker for it, so this wrapper holds an invoker that was not shared at creation.
            this._XamlTypeInvoker = new System.Xaml.Schema.XamlTypeInvoker((System.Xaml.XamlType)type);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null. Any other invoker gets a fresh wrapper on each conversion, so
        /// converting one invoker twice gives two distinct wrappers around the same inner object.
        /// </summary>
        public static implicit operator XamlTypeInvoker(System.Xaml.Schema.XamlTypeInvoker xamlTypeInvoker)
        {
            if (xamlTypeInvoker != null)
                return new XamlTypeInvoker(xamlTypeInvoker);
            else
                return null;
        }

        public static implicit operator System.Xaml.Schema.XamlTypeInvoker(XamlTypeInvoker xamlTypeInvoker)
        {
            if (xamlTypeInvoker != null)
                return xamlTypeInvoker._XamlTypeInvoker;
            else
                return null;
        }

        public static implicit operator XamlTypeInvoker(ClrObject rObject)
        {
            // UnwrapObject's result is cast to the framework invoker type, so a ClrObject holding
            // any other kind of object makes this conversion throw InvalidCastException.
            if (rObject != null)
                return new XamlTypeInvoker(((System.Xaml.Schema.XamlTypeInvoker)ClrUtils.UnwrapObject(rObject)));
            else
                return null;
        }

        public static implicit operator ClrObject(XamlTypeInvoker xamlTypeInvoker)
        {
            if (xamlTypeInvoker != null)
                return ClrUtils.AsClrObject(xamlTypeInvoker._XamlTypeInvoker);
            else
                return null;
        }

        #endregion
	
        #region Instance Methods
        /// <summary>
        /// The object and ClrObject overloads of AddToCollection, AddToDictionary and GetItems do
        /// the same work: both unwrap every argument before the framework call. Each overload
        /// carries its own DispId so COM dispatch can address it separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public void AddToCollection(object instance, object item)
        {
            _XamlTypeInvoker.AddToCollection(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void AddToCollection(ClrObject instance, ClrObject item)
        {
            _XamlTypeInvoker.AddToCollection(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void AddToDictionary(object instance, object key, object item)
        {
            _XamlTypeInvoker.AddToDictionary(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void AddToDictionary(ClrObject instance, ClrObject key, ClrObject item)
        {
            _XamlTypeInvoker.AddToDictionary(ClrUtils.UnwrapObject(instance), ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object CreateInstance(ObjectArray arguments)
        {
            // Casts the ObjectArray to a plain object array of constructor arguments and returns
            // the created instance raw. CreateInstance_ below makes the same call but wraps the
            // result with ClrUtils.AsClrObject.
            return _XamlTypeInvoker.CreateInstance((System.Object[])arguments);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject CreateInstance_(ObjectArray arguments)
        {
            return ClrUtils.AsClrObject(_XamlTypeInvoker.CreateInstance((System.Object[])arguments));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public MethodInfo GetAddMethod(XamlType contentType)
        {
            return (MethodInfo)_XamlTypeInvoker.GetAddMethod((System.Xaml.XamlType)contentType);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public MethodInfo GetEnumeratorMethod()
        {
            return (MethodInfo)_XamlTypeInvoker.GetEnumeratorMethod();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IEnumerator GetItems(object instance)
        {
            // The framework enumerator is wrapped with ClrUtils.Wrap rather than returned raw, so
            // callers step through the collection's items through the wrapper IEnumerator type.
            return ClrUtils.Wrap<IEnumerator>(_XamlTypeInvoker.GetItems(ClrUtils.UnwrapObject(instance)));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IEnumerator GetItems(ClrObject instance)
        {
            return ClrUtils.Wrap<IEnumerator>(_XamlTypeInvoker.GetItems(ClrUtils.UnwrapObject(instance)));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return this._XamlTypeInvoker.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return this._XamlTypeInvoker.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._XamlTypeInvoker.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return this._XamlTypeInvoker.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType to report the type of the wrapped invoker, cast to Type.
            // GetWrappedType instead reports this wrapper class's own runtime type through
            // base.GetType().
            return (Type)this._XamlTypeInvoker.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            // Returns the inner invoker reference itself, so anything done to it is seen through
            // this wrapper as well.
            return this._XamlTypeInvoker;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XamlTypeInvoker);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XamlTypeInvoker);
        }

        #endregion
    }
}
