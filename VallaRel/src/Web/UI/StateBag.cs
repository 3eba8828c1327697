using System;
using System.Collections;
using System.Web.UI;
using VallaRel.Common;
using System.Web;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps System.Web.UI.StateBag for COM callers. Values pass through ClrUtils.UnwrapObject so
    /// that wrappers are not stored.
    /// </summary>
    public class StateBag : IClrObject
    {
        #region Constructors
        private System.Web.UI.StateBag _StateBag;

        /// <summary>
        /// Keeps the given bag as is, so the page or control owning it sees every change made
        /// through this wrapper.
        /// </summary>
        public StateBag(System.Web.UI.StateBag stateBag)
        {
            _StateBag = stateBag;
        }

        public StateBag()
        {
            _StateBag = new System.Web.UI.StateBag();
        }

        /// <summary>
        /// Initializes a new instance of the System.Web.UI.StateBag class, optionally with case-insensitive behavior.
        /// </summary>
        /// <param name="ignoreCase">
        ///   <c>true </c>to make the collection ignore case; otherwise, <c>false </c>.
        ///   The default is <c>false</c>.
        /// </param>
        public StateBag(System.Boolean ignoreCase)
        {
            // With ignoreCase true, keys differing only in letter case refer to the same item.
            _StateBag = new System.Web.UI.StateBag(ignoreCase);
        }
        #endregion
        #region Operators

        public static implicit operator VallaRel.Web.UI.StateBag(System.Web.UI.StateBag stateBag)
        {
            if (stateBag != null)
                return new VallaRel.Web.UI.StateBag((System.Web.UI.StateBag)stateBag);
            else
                return null;
        }

        public static implicit operator System.Web.UI.StateBag(VallaRel.Web.UI.StateBag stateBag)
        {
            if (stateBag != null)
                return stateBag._StateBag;
            else
                return null;
        }

        public static implicit operator VallaRel.Web.UI.StateBag(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Web.UI.StateBag.
            if (rObject != null)
                return new VallaRel.Web.UI.StateBag((System.Web.UI.StateBag)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Web.UI.StateBag stateBag)
        {
            if (stateBag != null)
                return ClrUtils.AsClrObject(stateBag._StateBag);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Gets the number of items stored in the System.Web.UI.StateBag object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return _StateBag.Count;
            }
        }

        /// <summary>
        /// Gets a collection containing the keys to all the values stored in the System.Web.UI.StateBag object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.ICollection Keys
        {
            get
            {
                // The framework keys are wrapped so COM callers get a library ICollection.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_StateBag.Keys);
            }
        }

        /// <summary>
        /// Gets a collection containing all the values stored in the System.Web.UI.StateBag object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.ICollection Values
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_StateBag.Values);
            }
        }

        /// <summary>
        /// Gets or sets the value of the System.Web.UI.StateItem object with the specified key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object this[string key]
        {
            get
            {
                // Returns null for a missing key. Like Add, the setter unwraps, so a library
                // wrapper assigned here is stored as the framework object.
                return _StateBag[key];
            }
            set
            {
                _StateBag[key] = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Adds a state item with the given key and value to the state bag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Web.UI.StateItem Add(
        string key,
        object value)
        {
            // Values are unwrapped so that the bag holds the framework object and not a library
            // wrapper. The returned StateItem is converted to the library's wrapper.
            return _StateBag.Add(key, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Adds a state item with the given key and value to the state bag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Web.UI.StateItem Add(
        string key,
        ClrObject value)
        {
            // Overload so callers holding only a ClrObject can add a value. It stores the same
            // unwrapped object as the object overload.
            return _StateBag.Add(key, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Removes all System.Web.UI.StateItem objects from the state bag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void Clear()
        {
            _StateBag.Clear();
        }
        /// <summary>
        /// Returns an dictionary enumerator for the System.Web.UI.StateBag object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_StateBag.GetEnumerator());
        }
        /// <summary>
        /// Indicates whether a System.Web.UI.StateItem object has been modified since it was loaded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsItemDirty(
        string key)
        {
            // Reports whether the item changed after tracking began, which decides if it is saved
            // into view state.
            return _StateBag.IsItemDirty(key);
        }
        /// <summary>
        /// Removes the specified System.Web.UI.StateItem from the state bag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Remove(
        string key)
        {
            _StateBag.Remove(key);
        }
        /// <summary>
        /// Marks all System.Web.UI.StateItem objects within the state bag as dirty or clean.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void SetDirty(
        bool dirty)
        {
            // Applies to every item currently in the bag. Items added later keep their own state.
            _StateBag.SetDirty(dirty);
        }
        /// <summary>
        /// Sets a System.Web.UI.StateItem object to dirty (modified since it was created or last saved) or clean (unchanged since it was created or last saved).
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void SetItemDirty(
        string key,
        bool dirty)
        {
            _StateBag.SetItemDirty(key, dirty);
        }
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _StateBag.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(
        object obj)
        {
            return _StateBag.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(
        ClrObject obj)
        {
            return _StateBag.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _StateBag.GetHashCode();
        }
        /// <summary>
        /// Returns a wrapped reference of AsIStateManager.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IStateManager AsIStateManager()
        {
            // Wrap is typed to the framework IStateManager interface, unlike the other As methods,
            // which use library interface wrappers.
            return (IStateManager)ClrUtils.Wrap<IStateManager>(_StateBag);
        }
        /// <summary>
        /// Returns a wrapped reference of AsIDictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            return (VallaRel.Collections.IDictionary)ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_StateBag);
        }
        /// <summary>
        /// Returns a wrapped reference of AsICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_StateBag);
        }
        /// <summary>
        /// Returns a wrapped reference of AsIEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_StateBag);
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped bag's type.
            return _StateBag.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own class.
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _StateBag;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StateBag);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StateBag);
        }

        #endregion

    }
}
