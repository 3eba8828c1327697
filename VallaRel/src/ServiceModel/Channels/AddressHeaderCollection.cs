/*
 * Wraps a System.ServiceModel.Channels.AddressHeaderCollection so its members can be reached
 * through numbered dispatch IDs, and forwards each call to the wrapped collection. Wrappers hold a
 * reference, not a copy. The constructors that take an existing collection, the implicit
 * conversions and Unwrap all pass the same instance in and out, so every wrapper made from one
 * collection sees the same headers. Values that cross the boundary are unwrapped through ClrUtils,
 * and results are cast back to the AddressHeader or AddressHeaderArray wrapper types.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class AddressHeaderCollection :
        IClrObject
    {
        /// <summary>
        /// The only state, and every member reads it. A constructor sets it once and nothing
        /// reassigns it.
        /// </summary>
        private System.ServiceModel.Channels.AddressHeaderCollection
            _AddressHeaderCollection;


        /// <summary>
        /// Stores the given collection as it is. A null argument is kept, and later member calls
        /// would then dereference null.
        /// </summary>
        public AddressHeaderCollection (System.ServiceModel.Channels.AddressHeaderCollection addressHeaderCollection)
        {
            _AddressHeaderCollection = addressHeaderCollection;
        }

        public AddressHeaderCollection ()
        {
            _AddressHeaderCollection = new System.ServiceModel.Channels.AddressHeaderCollection ();
        }

        public AddressHeaderCollection (GenericIEnumerable addressHeaders)
        {
            // The unwrapped object must be an IEnumerable of the native AddressHeader, or the cast
            // throws InvalidCastException. The native constructor then takes these headers into a
            // new collection.
            _AddressHeaderCollection = new System.ServiceModel.Channels.AddressHeaderCollection (
                (System.Collections.Generic.IEnumerable<System.ServiceModel.Channels.AddressHeader>) ClrUtils.UnwrapObject (addressHeaders));
        }

        /// <summary>
        /// Unwraps to the native collection and chains to the storing constructor, so the new
        /// wrapper shares that collection instead of copying it.
        /// </summary>
        public AddressHeaderCollection (GenericReadOnlyCollection readonlycollection) :
            this (
            ClrUtils.UnWrap<System.ServiceModel.Channels.AddressHeaderCollection> (readonlycollection)
            )
        {
        }

        /// <summary>
        /// Each conversion builds a fresh wrapper, so converting one collection twice gives two
        /// distinct wrappers over the same instance. Null maps to null rather than to a wrapper
        /// around null.
        /// </summary>
        public static implicit operator AddressHeaderCollection (System.ServiceModel.Channels.AddressHeaderCollection
            addressHeaderCollection)
        {
            if (addressHeaderCollection != null) {
                return new AddressHeaderCollection (addressHeaderCollection);
            }
            return (AddressHeaderCollection) null;
        }

        public static implicit operator System.ServiceModel.Channels.AddressHeaderCollection (
            AddressHeaderCollection addressHeaderCollection)
        {
            if (addressHeaderCollection != null) {
                return addressHeaderCollection._AddressHeaderCollection;
            }
            return null;
        }

        public static implicit operator AddressHeaderCollection (ClrObject rObject)
        {
            if (rObject != (ClrObject) null) {
                // The unwrapped object must be the native collection, or the cast throws
                // InvalidCastException.
                return new AddressHeaderCollection ((System.ServiceModel.Channels.AddressHeaderCollection) ClrUtils.UnwrapObject (rObject));
            }
            return null;
        }

        public static implicit operator ClrObject (AddressHeaderCollection addressHeaderCollection)
        {
            if (addressHeaderCollection != null) {
                // Yields a ClrObject over the inner collection rather than over this wrapper, the
                // same result AsClrObject gives.
                return ClrUtils.AsClrObject (addressHeaderCollection._AddressHeaderCollection);
            }
            return null;
        }

        #region 属性
        [DispId (0)]
        public int Count
        {
            get { return _AddressHeaderCollection.Count; }
        }

        [DispId (1)]
        public AddressHeader this[int index]
        {
            // Only a getter is exposed here. The native header is cast to the AddressHeader type
            // this class uses.
            get { return (AddressHeader) _AddressHeaderCollection[index]; }
        }
        #endregion

        #region 方法
        [DispId (2)]
        public void AddHeadersTo (Message message)
        {
            _AddressHeaderCollection.AddHeadersTo (message);
        }

        [DispId (3)]
        public AddressHeaderArray FindAll (string name, string ns)
        {
            // The cast goes through AddressHeaderArray's implicit conversion, which wraps the
            // returned array without copying it and gives null for null.
            return (AddressHeaderArray) _AddressHeaderCollection.FindAll (name, ns);
        }

        [DispId (4)]
        public AddressHeader FindHeader (string name, string ns)
        {
            return (AddressHeader) _AddressHeaderCollection.FindHeader (name, ns);
        }

        [DispId (5)]
        public bool Contains (AddressHeader value)
        {
            return _AddressHeaderCollection.Contains (value);
        }

        [DispId (6)]
        public void CopyTo (AddressHeaderArray array, int index)
        {
            // The implicit conversion hands in the very array the wrapper holds, so the copied
            // headers show up for every holder of that array. A null wrapper arrives as null.
            _AddressHeaderCollection.CopyTo (array, index);
        }

        [DispId (7)]
        public GenericIEnumerator GetEnumerator ()
        {
            return ClrUtils.Wrap<GenericIEnumerator> (_AddressHeaderCollection.GetEnumerator ());
        }

        [DispId (8)]
        public int IndexOf (AddressHeader value)
        {
            return _AddressHeaderCollection.IndexOf (value);
        }

        [DispId (9)]
        public override string ToString ()
        {
            return _AddressHeaderCollection.ToString ();
        }

        [DispId (10)]
        public override bool Equals (object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, and the inner collection's Equals
            // compares against whatever that call returns.
            return _AddressHeaderCollection.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId (11)]
        public bool Equals (ClrObject obj)
        {
            return _AddressHeaderCollection.Equals (ClrUtils.UnwrapObject (obj));
        }

        [DispId (12)]
        public override int GetHashCode ()
        {
            return _AddressHeaderCollection.GetHashCode ();
        }

        [DispId (13)]
        public GenericReadOnlyCollection AsGenericReadOnlyCollection ()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection> (_AddressHeaderCollection);
        }

        [DispId (14)]
        public IEnumerable AsIEnumerable ()
        {
            return ClrUtils.Wrap<IEnumerable> (_AddressHeaderCollection);
        }

        [DispId (15)]
        public IList AsIList ()
        {
            return ClrUtils.Wrap<IList> (_AddressHeaderCollection);
        }

        [DispId (16)]
        public ICollection AsICollection ()
        {
            return ClrUtils.Wrap<ICollection> (_AddressHeaderCollection);
        }

        [DispId (17)]
        public Type GetType ()
        {
            // Hides object.GetType without the new modifier and reports the inner collection's
            // type. GetWrappedType below returns this wrapper's own runtime type through
            // base.GetType.
            return _AddressHeaderCollection.GetType ();
        }

        [DispId (18)]
        public Type GetWrappedType ()
        {
            return base.GetType ();
        }

        #region .net clr obj相关(obj)
        /// <summary>Gets the object this wrapper wraps.</summary>
        /// <returns>The object that this wrapper wraps.</returns>
        [DispId (19)]
        public object Unwrap ()
        {
            // Returns the same instance this wrapper holds, not a copy.
            return _AddressHeaderCollection;
        }
        #endregion

        #region .net clr obj相关(obj)
        [DispId (20)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer (_AddressHeaderCollection);
        }
        #endregion

        [DispId (21)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject (_AddressHeaderCollection);
        }
        #endregion
    }
}
