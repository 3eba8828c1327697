/*
 * Wraps one System.DirectoryServices.PropertyValueCollection, the list of values held for a single
 * directory attribute. Every read and change goes straight to the wrapped framework collection, so
 * the wrapper keeps no state of its own. Most value-taking members come in pairs: one takes object
 * and one takes ClrObject, and both pass the argument through ClrUtils.UnwrapObject before the
 * framework call. Implicit operators convert to and from the framework type and ClrObject and
 * return null for null. DispId values 0 through 34 are the dispatch numbers late-bound COM callers
 * use.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Nullables = System.Nullable;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Diagnostics.SymbolStore;
using System.IdentityModel;
using System.Reflection.Emit;
using System.ServiceModel;
using System.ServiceProcess;
using System.Speech;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Runtime.Caching;
using System.Configuration.Internal;
using System.IdentityModel.Tokens;
using System.Runtime;
using System.Xml.Linq;
using System.Xaml;
using System.ServiceModel.Activities;
using System.ServiceModel.Activities.Activation;
using System.ServiceModel.Activities.Description;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;
using System.Xml.Serialization.Configuration;
using System.Diagnostics.Design; 

namespace VallaRel.DirectoryServices
{
    public class PropertyValueCollection : IClrObject
    {




        /// <summary>
        /// The framework collection; only the constructors assign it, and every member works on it
        /// directly.
        /// </summary>
        private System.DirectoryServices.PropertyValueCollection _PropertyValueCollection;

        /// <summary>
        /// Stores the argument with no null check, so a null argument makes later member calls
        /// throw NullReferenceException.
        /// </summary>
        public PropertyValueCollection(System.DirectoryServices.PropertyValueCollection propertyValueCollection)
        {
            _PropertyValueCollection = propertyValueCollection;
        }

        /// <summary>
        /// Recovers the framework PropertyValueCollection from a VallaRel CollectionBase wrapper
        /// through ClrUtils.UnWrap, then stores it through the first constructor.
        /// </summary>
        public PropertyValueCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.PropertyValueCollection>((VallaRel.Collections.CollectionBase) collectionbase))
        {
        }


        public static implicit operator VallaRel.DirectoryServices.PropertyValueCollection(System.DirectoryServices.PropertyValueCollection propertyValueCollection)
        {
            if (propertyValueCollection != null)
            {
                return new VallaRel.DirectoryServices.PropertyValueCollection((System.DirectoryServices.PropertyValueCollection) propertyValueCollection);
            }
            return null;
        }


        /// <summary>
        /// Returns the stored collection itself, so changes made through either side show up in
        /// both.
        /// </summary>
        public static implicit operator System.DirectoryServices.PropertyValueCollection(VallaRel.DirectoryServices.PropertyValueCollection propertyValueCollection)
        {
            if (propertyValueCollection != null)
            {
                return propertyValueCollection._PropertyValueCollection;
            }
            return null;
        }


        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a framework
        /// PropertyValueCollection.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.PropertyValueCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.DirectoryServices.PropertyValueCollection((System.DirectoryServices.PropertyValueCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }


        public static implicit operator ClrObject(VallaRel.DirectoryServices.PropertyValueCollection propertyValueCollection)
        {
            if (propertyValueCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(propertyValueCollection._PropertyValueCollection);
            }
            return null;
        }


        /// <summary>
        /// Valid indexes run from 0 to Count minus one. With two values, 0 and 1 work, and 2 throws
        /// ArgumentOutOfRangeException from the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[int index]
        {
            get
            {
                return _PropertyValueCollection[(int) index];
            }
            set
            {
                // The setter hands the value to the framework as is, without
                // ClrUtils.UnwrapObject.
                _PropertyValueCollection[(int) index] = (object) value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string PropertyName
        {
            get
            {
                // The name of the attribute whose values this collection holds, as reported by the
                // framework.
                return _PropertyValueCollection.PropertyName;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object Value
        {
            get
            {
                // The framework shapes the result by count. An empty collection gives null, a
                // single value {"a"} gives "a", and {"a","b"} gives an object[] holding both.
                return _PropertyValueCollection.Value;
            }
            set
            {
                // The value goes to the framework unconverted, and setting null clears the
                // collection. Value_ is the route that passes a ClrObject through
                // ClrUtils.UnwrapObject first.
                _PropertyValueCollection.Value = (object) value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject Value_
        {
            get
            {
                // Wraps whatever Value returns, so an empty collection's null reaches
                // ClrUtils.AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_PropertyValueCollection.Value);
            }
            set
            {
                _PropertyValueCollection.Value = VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public int Capacity
        {
            get
            {
                return _PropertyValueCollection.Capacity;
            }
            set
            {
                // Setting a capacity below Count makes the framework throw
                // ArgumentOutOfRangeException.
                _PropertyValueCollection.Capacity = (int) value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Count
        {
            get
            {
                return _PropertyValueCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int Add(object value)
        {
            // Returns the index the new value landed at, so adding to a collection of two values
            // returns 2.
            return _PropertyValueCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(7)]
        public int Add(ClrObject value)
        {
            return _PropertyValueCollection.Add(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value));
        }


        [System.Runtime.InteropServices.DispId(8)]
        public void AddRange(VallaRel.ObjectArray value)
        {
            // The VallaRel.ObjectArray is converted to object[] before the framework adds its
            // values in order.
            _PropertyValueCollection.AddRange((object[]) value);
        }


        [System.Runtime.InteropServices.DispId(9)]
        public void AddRange(VallaRel.DirectoryServices.PropertyValueCollection value)
        {
            // The cast uses this class's implicit operator, so the framework receives the other
            // wrapper's own collection.
            _PropertyValueCollection.AddRange((System.DirectoryServices.PropertyValueCollection) value);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public bool Contains(object value)
        {
            return _PropertyValueCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(ClrObject value)
        {
            return _PropertyValueCollection.Contains(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value));
        }


        [System.Runtime.InteropServices.DispId(12)]
        public void CopyTo(VallaRel.ObjectArray array, int index)
        {
            // The values are copied into the object[] that the conversion from
            // VallaRel.ObjectArray produces, starting at index.
            _PropertyValueCollection.CopyTo((object[]) array, (int) index);
        }


        [System.Runtime.InteropServices.DispId(13)]
        public int IndexOf(object value)
        {
            // Returns -1 when no value matches.
            return _PropertyValueCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(14)]
        public int IndexOf(ClrObject value)
        {
            return _PropertyValueCollection.IndexOf(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value));
        }


        [System.Runtime.InteropServices.DispId(15)]
        public void Insert(int index, object value)
        {
            // An index equal to Count appends. An index above Count or below 0 throws
            // ArgumentOutOfRangeException.
            _PropertyValueCollection.Insert((int) index, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(16)]
        public void Insert(int index, ClrObject value)
        {
            _PropertyValueCollection.Insert((int) index, VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value));
        }


        [System.Runtime.InteropServices.DispId(17)]
        public void Remove(object value)
        {
            _PropertyValueCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject(value));
        }


        [System.Runtime.InteropServices.DispId(18)]
        public void Remove(ClrObject value)
        {
            _PropertyValueCollection.Remove(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) value));
        }


        [System.Runtime.InteropServices.DispId(19)]
        public void Clear()
        {
            // Empties the wrapped collection.
            _PropertyValueCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void RemoveAt(int index)
        {
            // Values after index move down by one, so with {"a","b","c"}, RemoveAt(0) leaves "b"
            // at 0.
            _PropertyValueCollection.RemoveAt((int) index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Wraps the framework enumerator, which walks the live collection. Changing the
            // collection during enumeration makes the next MoveNext throw
            // InvalidOperationException.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_PropertyValueCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _PropertyValueCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and compared by the framework collection's own Equals.
            // GetHashCode comes from the same object, so the two stay consistent.
            return _PropertyValueCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool Equals(ClrObject obj)
        {
            // A ClrObject argument binds here instead of Equals(object); both overloads reach the
            // same comparison.
            return _PropertyValueCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject((ClrObject) obj));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override int GetHashCode()
        {
            return _PropertyValueCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            // This method and the three after it wrap the same framework collection, each cast to
            // a base class or interface.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>((System.Collections.CollectionBase) _PropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>((System.Collections.IList) _PropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>((System.Collections.ICollection) _PropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>((System.Collections.IEnumerable) _PropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the framework collection's type, but only when
            // called through this class's type.
            return (Type) _PropertyValueCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's own type, since base.GetType is object's non-virtual
            // GetType.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            return _PropertyValueCollection;
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_PropertyValueCollection);
        }


        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PropertyValueCollection);
        }

    }

}
