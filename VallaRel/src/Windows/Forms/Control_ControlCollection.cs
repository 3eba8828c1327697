/*
 * Wraps a WinForms Control.ControlCollection and forwards each member under a fixed DispId, so
 * late-bound callers can reach it. The wrapped collection can come from an existing instance, be
 * created for an owner control, or be unwrapped from an ArrangedElementCollection wrapper.
 * Implicit conversions to and from the raw collection and ClrObject map null to null. Members that
 * return collections, enumerators or interface views pass their results through Wrap so callers
 * keep getting wrapper objects.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Windows.Forms.Layout;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public class Control_ControlCollection : IClrObject
    {
        private System.Windows.Forms.Control.ControlCollection _ControlCollection;

        public Control_ControlCollection(System.Windows.Forms.Control.ControlCollection control_ControlCollection)
        {
            _ControlCollection = control_ControlCollection;
        }

        public Control_ControlCollection(Control owner)
        {
            // The new collection belongs to owner, so controls added to it become that owner's
            // children.
            _ControlCollection = new System.Windows.Forms.Control.ControlCollection(owner);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls out the inner object, which must be a ControlCollection so the
        /// chained constructor receives the right type.
        /// </summary>
        public Control_ControlCollection(ArrangedElementCollection arrangedelementcollection) :
            this(ClrUtils.UnWrap<System.Windows.Forms.Control.ControlCollection>(arrangedelementcollection))
        {

        }

        public static implicit operator Control_ControlCollection(System.Windows.Forms.Control.ControlCollection control_ControlCollection)
        {
            return control_ControlCollection == null ? null : new Control_ControlCollection(control_ControlCollection);
        }
        public static implicit operator System.Windows.Forms.Control.ControlCollection(Control_ControlCollection control_ControlCollection)
        {
            return control_ControlCollection?._ControlCollection;
        }

        public static implicit operator Control_ControlCollection(ClrObject rObject)
        {
            return rObject == null ? null : new Control_ControlCollection((System.Windows.Forms.Control.ControlCollection)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Control_ControlCollection control_ControlCollection)
        {
            return control_ControlCollection == null ? null : control_ControlCollection._ControlCollection.AsClrObject();
        }

        [DispId(0)] public Control Owner => _ControlCollection.Owner;
        /// <summary>
        /// In WinForms, an index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(1)] public Control this[int index] => _ControlCollection[index];
        /// <summary>
        /// The key is matched against Control.Name without regard to case. A null, empty or
        /// unmatched key yields null instead of throwing.
        /// </summary>
        [DispId(2)] public Control this[string key] => _ControlCollection[key];
        [DispId(3)] public bool IsReadOnly => _ControlCollection.IsReadOnly;
        [DispId(4)] public int Count => _ControlCollection.Count;
        [DispId(5)] public bool ContainsKey(string key) => _ControlCollection.ContainsKey(key);
        [DispId(6)] public void Add(Control value) => _ControlCollection.Add(value);
        [DispId(7)] public void AddRange(ControlArray controls) => _ControlCollection.AddRange(controls);
        [DispId(8)] public bool Contains(Control control) => _ControlCollection.Contains(control);
        /// <summary>
        /// With searchAllChildren true, the search also descends into nested child collections. A
        /// null or empty key throws ArgumentNullException.
        /// </summary>
        [DispId(9)] public ControlArray Find(string key, bool searchAllChildren) => _ControlCollection.Find(key, searchAllChildren);
        [DispId(10)] public IEnumerator GetEnumerator() => _ControlCollection.GetEnumerator().Wrap<IEnumerator>();
        [DispId(11)] public int IndexOf(Control control) => _ControlCollection.IndexOf(control);
        /// <summary>
        /// Returns -1 when no control's Name matches the key.
        /// </summary>
        [DispId(12)] public int IndexOfKey(string key) => _ControlCollection.IndexOfKey(key);
        [DispId(13)] public void Remove(Control value) => _ControlCollection.Remove(value);
        [DispId(14)] public void RemoveAt(int index) => _ControlCollection.RemoveAt(index);
        /// <summary>
        /// An unmatched key leaves the collection unchanged.
        /// </summary>
        [DispId(15)] public void RemoveByKey(string key) => _ControlCollection.RemoveByKey(key);
        [DispId(16)] public void Clear() => _ControlCollection.Clear();
        [DispId(17)] public int GetChildIndex(Control child) => _ControlCollection.GetChildIndex(child);
        /// <summary>
        /// Passing throwException false returns -1 for a control that is not in the collection,
        /// where the one-argument overload throws ArgumentException.
        /// </summary>
        [DispId(18)] public int GetChildIndex(Control child, bool throwException) => _ControlCollection.GetChildIndex(child, throwException);
        /// <summary>
        /// The index sets the control's z-order position within the collection. In WinForms a
        /// newIndex of -1 moves the control to the end.
        /// </summary>
        [DispId(19)] public void SetChildIndex(Control child, int newIndex) => _ControlCollection.SetChildIndex(child, newIndex);
        /// <summary>
        /// The argument is unwrapped before comparing, so another wrapper around the same
        /// collection compares equal.
        /// </summary>
        [DispId(20)] public override bool Equals(object obj) => _ControlCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(21)] public bool Equals(ClrObject obj) => _ControlCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(22)] public override int GetHashCode() => _ControlCollection.GetHashCode();
        [DispId(23)] public void CopyTo(Array array, int index) => _ControlCollection.CopyTo(array, index);
        [DispId(24)] public override string ToString() => _ControlCollection.ToString();
        /// <summary>
        /// These views wrap the same collection object under a base class or interface type, so
        /// changes made through them show up here.
        /// </summary>
        [DispId(25)] public ArrangedElementCollection AsArrangedElementCollection() => _ControlCollection.Wrap<ArrangedElementCollection>();
        [DispId(26)] public IList AsIList() => _ControlCollection.Wrap<IList>();
        [DispId(27)] public ICollection AsICollection() => _ControlCollection.Wrap<ICollection>();
        [DispId(28)] public IEnumerable AsIEnumerable() => _ControlCollection.Wrap<IEnumerable>();
        [DispId(29)] public ICloneable AsICloneable() => _ControlCollection.Wrap<ICloneable>();
        /// <summary>
        /// GetType reports the wrapped collection's type, while GetWrappedType reports this
        /// wrapper's type.
        /// </summary>
        [DispId(30)] public new Type GetType() => _ControlCollection.GetType();
        [DispId(31)] public Type GetWrappedType() => base.GetType();
        [DispId(32)] public object Unwrap() => _ControlCollection;
        [DispId(33)] public IntPtr AsPointer() => ClrUtils.AsPointer(_ControlCollection);
        [DispId(34)] public ClrObject AsClrObject() => _ControlCollection.AsClrObject();
    }
}
