/*
 * Exposes a System.Web.UI.ExpressionBindingCollection to a host through fixed dispatch IDs, with
 * nearly every member forwarding to the one inner collection held in a single field. Values cross
 * the boundary in two directions: bindings and binding arrays are cast to their inner types on the
 * way in, while enumerators, collection views and the sync root are wrapped through ClrUtils on
 * the way out. The Changed event can be hooked three ways, with managed handlers tracked by
 * ClrEventCallbacks through KeepHandler and TakeHandler, or with native object and function
 * pointer or delegate pairs registered against the inner collection. Equality and hashing are
 * delegated to the inner collection, so wrappers compare by what they wrap.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps a System.Web.UI.ExpressionBindingCollection for the host. Every implicit conversion
    /// maps null to null.
    /// </summary>
    public class ExpressionBindingCollection
        : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper. Only the constructors assign it; a null passed to the
        /// first constructor stays here, and every later forwarding member then throws
        /// NullReferenceException.
        /// </summary>
        private System.Web.UI.ExpressionBindingCollection _ExpressionBindingCollection;

        public ExpressionBindingCollection(System.Web.UI.ExpressionBindingCollection expressionBindingCollection)
        {
            _ExpressionBindingCollection = expressionBindingCollection;
        }

        public ExpressionBindingCollection()
        {
            // Creates an empty inner collection, so this wrapper holds the only reference to it
            // until Unwrap or a conversion hands it out.
            _ExpressionBindingCollection = new System.Web.UI.ExpressionBindingCollection();
        }

        public static implicit operator ExpressionBindingCollection(System.Web.UI.ExpressionBindingCollection expressionBindingCollection)
        {
            if (expressionBindingCollection != null)
                return new ExpressionBindingCollection(expressionBindingCollection);
            return null;
        }

        public static implicit operator System.Web.UI.ExpressionBindingCollection(ExpressionBindingCollection expressionBindingCollection)
        {
            // Returns the inner instance itself rather than a copy, so changes made through the
            // result show up through this wrapper.
            if (expressionBindingCollection != null)
                return expressionBindingCollection._ExpressionBindingCollection;
            return null;
        }

        public static implicit operator ExpressionBindingCollection(ClrObject rObject)
        {
            // The cast throws InvalidCastException unless the unwrapped object is a
            // System.Web.UI.ExpressionBindingCollection or derives from it.
            if (rObject != null)
                return new ExpressionBindingCollection((System.Web.UI.ExpressionBindingCollection)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ExpressionBindingCollection expressionBindingCollection)
        {
            // Wraps the inner collection, so converting back creates a new wrapper each time.
            if (expressionBindingCollection != null)
                return ClrUtils.AsClrObject(expressionBindingCollection._ExpressionBindingCollection);
            return null;
        }

        [DispId(0)]
        public int Count
        {
            get
            {
                return _ExpressionBindingCollection.Count;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _ExpressionBindingCollection.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _ExpressionBindingCollection.IsSynchronized;
            }
        }

        [DispId(3)]
        public ICollection RemovedBindings
        {
            get
            {
                // Holds property names recorded by Remove when addToRemovedList is true.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ExpressionBindingCollection.RemovedBindings);
            }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get
            {
                return _ExpressionBindingCollection.SyncRoot;
            }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_ExpressionBindingCollection.SyncRoot);
            }
        }

        [DispId(6)]
        public ExpressionBinding this[string propertyName]
        {
            get
            {
                // A propertyName with no binding yields null.
                return (ExpressionBinding)_ExpressionBindingCollection[propertyName];
            }
        }

        [DispId(7)]
        public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                // Each call attaches a new lambda, so adding the same handler twice raises it
                // twice.
                _ExpressionBindingCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _ExpressionBindingCollection, Event, (object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(8)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new object that does not equal the one attached by
                // Add_Changed, because each captures its own closure; which delegate is detached
                // depends on what TakeHandler returns for the same event name, collection and
                // Event.
                _ExpressionBindingCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _ExpressionBindingCollection, Event, (object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(9)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "Changed" must match the event name on the inner collection, because registration
            // targets the inner object, not this wrapper.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _ExpressionBindingCollection, DelphiObject, FunctionPointer);
        }

        [DispId(10)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            // Unregistration is matched by FunctionPointer under the same event name.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _ExpressionBindingCollection, FunctionPointer);
        }

        [DispId(11)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but removal is keyed by the delegate
            // through Remove_Changed(Delegate) instead of by a function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _ExpressionBindingCollection, DelphiObject, ADelegate);
        }

        [DispId(12)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _ExpressionBindingCollection, ADelegate);
        }

        [DispId(13)]
        public void Add(ExpressionBinding binding)
        {
            // The binding is cast through the ExpressionBinding wrapper's conversion to the inner
            // type before the inner collection stores it.
            _ExpressionBindingCollection.Add((System.Web.UI.ExpressionBinding)binding);
        }

        [DispId(14)]
        public bool Contains(string propName)
        {
            // Lookup is by property name, not by binding instance.
            return _ExpressionBindingCollection.Contains(propName);
        }

        [DispId(15)]
        public void Clear()
        {
            _ExpressionBindingCollection.Clear();
        }

        [DispId(16)]
        public void CopyTo(Array array, int index)
        {
            // Copies into a caller-supplied array starting at index in the destination; the
            // destination must have room from index onward.
            _ExpressionBindingCollection.CopyTo(array, index);
        }

        [DispId(17)]
        public void CopyTo(ExpressionBindingArray array, int index)
        {
            // The implicit conversion returns the array held by the wrapper itself, so the copied
            // bindings are visible through that ExpressionBindingArray afterward; a null wrapper
            // becomes a null array.
            _ExpressionBindingCollection.CopyTo((System.Web.UI.ExpressionBinding[])array, index);
        }

        [DispId(18)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator walks the live inner collection, so it is wrapped each call and not
            // cached.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ExpressionBindingCollection.GetEnumerator());
        }

        [DispId(19)]
        public void Remove(string propertyName)
        {
            _ExpressionBindingCollection.Remove(propertyName);
        }

        [DispId(20)]
        public void Remove(ExpressionBinding binding)
        {
            // Removes by binding object, while the string overloads remove by property name.
            _ExpressionBindingCollection.Remove((System.Web.UI.ExpressionBinding)binding);
        }

        [DispId(21)]
        public void Remove(string propertyName, bool addToRemovedList)
        {
            // When addToRemovedList is true, the name is also recorded in RemovedBindings.
            _ExpressionBindingCollection.Remove(propertyName, addToRemovedList);
        }

        [DispId(22)]
        public override string ToString()
        {
            return _ExpressionBindingCollection.ToString();
        }

        [DispId(23)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so two wrappers around one collection compare
            // equal. GetHashCode also uses the inner object, which keeps the two consistent.
            return _ExpressionBindingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object override, exposed under its own dispatch ID for
            // callers holding a ClrObject.
            return _ExpressionBindingCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public override int GetHashCode()
        {
            return _ExpressionBindingCollection.GetHashCode();
        }

        #region -- Methods only in Ext --

        [DispId(26)]
        public ICollection  AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ExpressionBindingCollection);
        }

        [DispId(27)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ExpressionBindingCollection);
        }

        [DispId(28)]
        public new Type GetType()
        {
            // Reports the inner collection's type. GetWrappedType returns this wrapper's type.
            return _ExpressionBindingCollection.GetType();
        }

        [DispId(29)]
        public new Type GetWrappedType()
        {
            // base.GetType bypasses the hiding GetType above and returns this wrapper's runtime
            // type.
            return base.GetType();
        }

        [DispId(30)]
        public object Unwrap()
        {
            // Returns the inner collection itself, the same object the implicit conversion to the
            // inner type yields.
            return _ExpressionBindingCollection;
        }

        [DispId(31)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner collection, not to this wrapper.
            return ClrUtils.AsPointer(_ExpressionBindingCollection);
        }

        [DispId(32)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner collection, so the result unwraps to the same object as the implicit
            // conversion to ClrObject does.
            return ClrUtils.AsClrObject(_ExpressionBindingCollection);
        }

        #endregion -- Methods only in Ext --
    }
}
