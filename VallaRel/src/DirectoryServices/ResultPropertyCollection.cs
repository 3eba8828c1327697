/*
 * Wraps a System.DirectoryServices.ResultPropertyCollection, the map from property names to value
 * lists for one search result, as an IClrObject whose members carry fixed dispatch IDs. Its only
 * state is the reference to the inner collection, and every member forwards to it.
 * Collection-typed results come back through Common.ClrUtils.Wrap, and incoming objects pass
 * through UnwrapObject. Implicit conversions move between this wrapper, the library type and
 * ClrObject, and each one maps null to null. The indexer returns the companion
 * ResultPropertyValueCollection wrapper through that type's own implicit conversion.
 */
using VallaRel.Collections;
using System;

namespace VallaRel.DirectoryServices
{
    public class ResultPropertyCollection : IClrObject
    {
        /// <summary>
        /// Holds the instance passed to the constructor, not a copy, so a change such as Clear is
        /// seen by every other holder of that inner object and by anyone who called Unwrap. The
        /// constructors store whatever they receive, including null; only the implicit conversions
        /// test for null.
        /// </summary>
        System.DirectoryServices.ResultPropertyCollection _ResultPropertyCollection;

        public ResultPropertyCollection(System.DirectoryServices.ResultPropertyCollection resultPropertyCollection)
        {
            _ResultPropertyCollection = resultPropertyCollection;
        }

        /// <summary>
        /// Takes the same collection viewed as its DictionaryBase wrapper, recovers the library
        /// instance with ClrUtils.UnWrap, and then hands it to the main constructor.
        /// </summary>
        public ResultPropertyCollection(DictionaryBase dictionarybase)
            : this(Common.ClrUtils.UnWrap<System.DirectoryServices.ResultPropertyCollection>(dictionarybase))
        {
        }

        /// <summary>
        /// A null library collection converts to null instead of to a wrapper around null.
        /// </summary>
        public static implicit operator ResultPropertyCollection(System.DirectoryServices.ResultPropertyCollection resultPropertyCollection)
        {
            if (resultPropertyCollection != null)
            {
                return new ResultPropertyCollection(resultPropertyCollection);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.DirectoryServices.ResultPropertyCollection(ResultPropertyCollection resultPropertyCollection)
        {
            if (resultPropertyCollection != null)
            {
                return resultPropertyCollection._ResultPropertyCollection;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object goes through an explicit cast, so a ClrObject that holds any other
        /// type throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator ResultPropertyCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ResultPropertyCollection((System.DirectoryServices.ResultPropertyCollection)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ResultPropertyCollection resultPropertyCollection)
        {
            if (resultPropertyCollection != null)
            {
                return Common.ClrUtils.AsClrObject(resultPropertyCollection._ResultPropertyCollection);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The DispId values are the dispatch IDs that late-bound COM callers use, so renumbering
        /// them changes which member those callers reach. The library result converts to the
        /// wrapper through ResultPropertyValueCollection's implicit operator, which turns a null
        /// into null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ResultPropertyValueCollection this[string name]
        {
            get
            {
                return this._ResultPropertyCollection[name];
            }
        }

        /// <summary>
        /// Names and values are not returned raw; they pass through
        /// ClrUtils.Wrap&lt;ICollection&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ICollection PropertyNames
        {
            get
            {
                return Common.ClrUtils.Wrap<ICollection>(this._ResultPropertyCollection.PropertyNames);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ICollection Values
        {
            get
            {
                return Common.ClrUtils.Wrap<ICollection>(this._ResultPropertyCollection.Values);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                return this._ResultPropertyCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(string propertyName)
        {
            return this._ResultPropertyCollection.Contains(propertyName);
        }

        /// <summary>
        /// The cast depends on a conversion from ResultPropertyValueCollectionArray to an array of
        /// library value collections, and entries are copied into it starting at index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(ResultPropertyValueCollectionArray array, int index)
        {
            this._ResultPropertyCollection.CopyTo((System.DirectoryServices.ResultPropertyValueCollection[])array, index);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array array, int index)
        {
            this._ResultPropertyCollection.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Empties the shared inner collection itself, so other references to it see the change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Clear()
        {
            this._ResultPropertyCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IDictionaryEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<IDictionaryEnumerator>(this._ResultPropertyCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return this._ResultPropertyCollection.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject first, so the inner collection's own Equals
        /// decides equality. GetHashCode also delegates to the inner object, which keeps the two
        /// consistent with each other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return this._ResultPropertyCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return this._ResultPropertyCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return this._ResultPropertyCollection.GetHashCode();
        }

        /// <summary>
        /// Each As* method exposes the same inner instance under one of its base types or
        /// interfaces, wrapped through ClrUtils.Wrap with that target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public DictionaryBase AsDictionaryBase()
        {
            return Common.ClrUtils.Wrap<DictionaryBase>(this._ResultPropertyCollection);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IDictionary AsIDictionary()
        {
            return Common.ClrUtils.Wrap<IDictionary>(this._ResultPropertyCollection);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<ICollection>(this._ResultPropertyCollection);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<IEnumerable>(this._ResultPropertyCollection);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the inner library object.
        /// GetWrappedType returns this wrapper's own type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return this._ResultPropertyCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same object that the implicit conversion to the
        /// library type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return this._ResultPropertyCollection;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._ResultPropertyCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._ResultPropertyCollection);
        }
    }
}
