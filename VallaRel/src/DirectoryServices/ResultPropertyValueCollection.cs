/*
 * Wraps a System.DirectoryServices.ResultPropertyValueCollection, the read-only list of values for
 * one property of a search result, so it can be passed as an IClrObject and reached by dispatch
 * ID. Its single field holds the library instance, and each member forwards to it. Contains,
 * IndexOf and Equals first pass their arguments through Common.ClrUtils.UnwrapObject, while
 * collection-typed results come back through ClrUtils.Wrap. Implicit conversions to and from the
 * library type and ClrObject keep null as null, and ResultPropertyCollection's indexer relies on
 * one of them to return this type.
 */
using VallaRel.Collections;
using System;

namespace VallaRel.DirectoryServices
{
    public class ResultPropertyValueCollection : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned. If it is null, most of the forwarding
        /// members throw NullReferenceException.
        /// </summary>
        System.DirectoryServices.ResultPropertyValueCollection _ResultPropertyValueCollection;

        public ResultPropertyValueCollection(System.DirectoryServices.ResultPropertyValueCollection resultPropertyValueCollection)
        {
            _ResultPropertyValueCollection = resultPropertyValueCollection;
        }

        /// <summary>
        /// Takes the ReadOnlyCollectionBase wrapper of the same object and recovers the library
        /// instance with ClrUtils.UnWrap&lt;T&gt;.
        /// </summary>
        public ResultPropertyValueCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this(Common.ClrUtils.UnWrap<System.DirectoryServices.ResultPropertyValueCollection>(readonlycollectionbase))
        {
        }

        public static implicit operator ResultPropertyValueCollection(System.DirectoryServices.ResultPropertyValueCollection resultPropertyValueCollection)
        {
            if (resultPropertyValueCollection != null)
            {
                return new ResultPropertyValueCollection(resultPropertyValueCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.DirectoryServices.ResultPropertyValueCollection(ResultPropertyValueCollection resultPropertyValueCollection)
        {
            if (resultPropertyValueCollection != null)
            {
                return resultPropertyValueCollection._ResultPropertyValueCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject holds something other
        /// than a library value collection.
        /// </summary>
        public static implicit operator ResultPropertyValueCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ResultPropertyValueCollection((System.DirectoryServices.ResultPropertyValueCollection)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ResultPropertyValueCollection resultPropertyValueCollection)
        {
            if (resultPropertyValueCollection != null)
            {
                return Common.ClrUtils.AsClrObject(resultPropertyValueCollection._ResultPropertyValueCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the raw stored value without wrapping it. An index outside 0 to Count-1 reaches
        /// the inner indexer unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object this[int index]
        {
            get
            {
                return this._ResultPropertyValueCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return this._ResultPropertyValueCollection.Count;
            }
        }

        /// <summary>
        /// Both Contains overloads unwrap the argument first, so the inner collection compares
        /// against whatever UnwrapObject returns. The ClrObject overload lets callers pass that
        /// type directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(object value)
        {
            return this._ResultPropertyValueCollection.Contains(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Contains(ClrObject value)
        {
            return this._ResultPropertyValueCollection.Contains(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Works the same way as Contains and returns the inner collection's position for the
        /// value, or -1 when it is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int IndexOf(object value)
        {
            return this._ResultPropertyValueCollection.IndexOf(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int IndexOf(ClrObject value)
        {
            return this._ResultPropertyValueCollection.IndexOf(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The inner CopyTo needs an object[], so this call compiles through an implicit conversion
        /// from ObjectArray. Whether the copied values reach the caller's ObjectArray depends on
        /// that conversion handing over the same underlying array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(ObjectArray values, int index)
        {
            this._ResultPropertyValueCollection.CopyTo(values, index);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IEnumerator GetEnumerator()
        {
            // The inner enumerator is wrapped rather than returned raw, so callers enumerate
            // through the wrapper type.
            return Common.ClrUtils.Wrap<IEnumerator>(this._ResultPropertyValueCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._ResultPropertyValueCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code both come from the inner collection, and the argument is
            // unwrapped first.
            return this._ResultPropertyValueCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._ResultPropertyValueCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return this._ResultPropertyValueCollection.GetHashCode();
        }

        /// <summary>
        /// Exposes the same inner instance as its base class and interfaces, each through
        /// ClrUtils.Wrap with the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return Common.ClrUtils.Wrap<ReadOnlyCollectionBase>(this._ResultPropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<ICollection>(this._ResultPropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<IEnumerable>(this._ResultPropertyValueCollection);
        }

        /// <summary>
        /// Returns the inner object's runtime type, while GetWrappedType returns this wrapper's
        /// type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return this._ResultPropertyValueCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Gives back the stored reference, the same object the implicit conversion to the
            // library type returns.
            return this._ResultPropertyValueCollection;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._ResultPropertyValueCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._ResultPropertyValueCollection);
        }
    }
}
