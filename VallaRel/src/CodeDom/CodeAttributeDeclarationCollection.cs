/*
 * Wraps one System.CodeDom.CodeAttributeDeclarationCollection so that callers working through
 * VallaRel types and late-bound dispatch can build and edit attribute lists. Every member forwards
 * to the single held collection. On the way in, VallaRel element and array wrappers are converted
 * to library types, and results are converted back on the way out. Implicit operators move between
 * the wrapper, the library collection and ClrObject, mapping null to null in each direction.
 * Converting back to the library type hands out the held instance itself, so edits made either way
 * are seen by both. The As* methods offer the same collection under other VallaRel collection
 * views.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.CodeDom
{
    //
    // Summary:
    //     Provides a collection of System.CodeDom.CodeAttributeDeclaration objects.
    public class CodeAttributeDeclarationCollection : IClrObject
    {
        /// <summary>
        /// The only state. Only the constructors assign it, so every member reads and writes this
        /// one library collection.
        /// </summary>
        private System.CodeDom.CodeAttributeDeclarationCollection _CodeAttributeDeclarationCollection;

        /// <summary>
        /// Stores the given collection without copying, so the wrapper and the caller share one
        /// list. A null argument is stored as it is.
        /// </summary>
        public CodeAttributeDeclarationCollection(System.CodeDom.CodeAttributeDeclarationCollection codeAttributeDeclarationCollection)
        {
            _CodeAttributeDeclarationCollection = codeAttributeDeclarationCollection;
        }
        
        /// <summary>
        ///     Initializes a new instance of the System.CodeDom.CodeAttributeDeclarationCollection
        ///     class.
        /// </summary>
        public CodeAttributeDeclarationCollection()
        {
            _CodeAttributeDeclarationCollection = new System.CodeDom.CodeAttributeDeclarationCollection();
        }

     

        /// <summary>
        /// Unlike the wrapping constructor, this builds a new library collection whose constructor
        /// copies the elements of value's held collection. Adding or removing later on either list
        /// leaves the other unchanged, though both lists hold the same declaration objects.
        /// </summary>
        public CodeAttributeDeclarationCollection(CodeAttributeDeclarationCollection value)
        {
            _CodeAttributeDeclarationCollection = new System.CodeDom.CodeAttributeDeclarationCollection((System.CodeDom.CodeAttributeDeclarationCollection) value);
        }

        /// <summary>
        /// Also builds a new list, filled in array order from the library array that the
        /// CodeAttributeDeclarationArray conversion yields.
        /// </summary>
        public CodeAttributeDeclarationCollection(CodeAttributeDeclarationArray value)
        {
            _CodeAttributeDeclarationCollection = new System.CodeDom.CodeAttributeDeclarationCollection((System.CodeDom.CodeAttributeDeclaration[]) value);

        }

        /// <summary>
        /// Takes the library collection out of a VallaRel CollectionBase with ClrUtils.UnWrap and
        /// chains to the wrapping constructor. No copy is made here, and the result shares whatever
        /// instance UnWrap returns.
        /// </summary>
        public CodeAttributeDeclarationCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeAttributeDeclarationCollection>(collectionbase))
        {

        }
        
        /// <summary>
        /// Each conversion allocates a fresh wrapper around the same collection, so two conversions
        /// of one collection give distinct wrapper objects. Compare them with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator CodeAttributeDeclarationCollection(System.CodeDom.CodeAttributeDeclarationCollection codeAttributeDeclarationCollection)
        {
            return codeAttributeDeclarationCollection != null
                ? new CodeAttributeDeclarationCollection(codeAttributeDeclarationCollection)
                : (CodeAttributeDeclarationCollection) null;
        }

        /// <summary>
        /// Returns the held instance, not a copy. The copy constructor and
        /// AddRange(CodeAttributeDeclarationCollection) rely on this to reach the library object.
        /// </summary>
        public static implicit operator System.CodeDom.CodeAttributeDeclarationCollection(
            CodeAttributeDeclarationCollection codeAttributeDeclarationCollection)
        {
            return codeAttributeDeclarationCollection != null
                ? codeAttributeDeclarationCollection._CodeAttributeDeclarationCollection
                : (System.CodeDom.CodeAttributeDeclarationCollection) null;
        }

        /// <summary>
        /// The object that ClrUtils.UnwrapObject returns is cast to the library collection type, so
        /// a ClrObject holding any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator CodeAttributeDeclarationCollection(ClrObject rObject)
        {
            return rObject != null
                ? new CodeAttributeDeclarationCollection((System.CodeDom.CodeAttributeDeclarationCollection) ClrUtils.UnwrapObject(rObject))
                : (CodeAttributeDeclarationCollection) null;
        }

        public static implicit operator ClrObject(CodeAttributeDeclarationCollection codeAttributeDeclarationCollection)
        {
            return codeAttributeDeclarationCollection != null
                ? ClrUtils.AsClrObject(codeAttributeDeclarationCollection._CodeAttributeDeclarationCollection)
                : (ClrObject) null;
        }



        /// <summary>
        /// DispId values give each member a fixed dispatch identifier for late-bound callers; here
        /// they run from 0 to 26 without gaps, so a new member needs an unused number. Indexes are
        /// zero-based and must lie in 0..Count-1, or the library collection throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeAttributeDeclaration this[int index]
        {
            get => (CodeAttributeDeclaration) _CodeAttributeDeclarationCollection[index];
            set => _CodeAttributeDeclarationCollection[index] = (System.CodeDom.CodeAttributeDeclaration) value;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity { get => _CodeAttributeDeclarationCollection.Capacity; set => _CodeAttributeDeclarationCollection.Capacity = value; }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count { get => _CodeAttributeDeclarationCollection.Count; }

        /// <summary>
        /// Returns the zero-based position where the declaration was stored, which equals the
        /// previous Count. For example, adding to a list of two returns 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(CodeAttributeDeclaration value) => _CodeAttributeDeclarationCollection.Add((System.CodeDom.CodeAttributeDeclaration) value);

        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange(CodeAttributeDeclarationArray value) => _CodeAttributeDeclarationCollection.AddRange((System.CodeDom.CodeAttributeDeclaration[])value);

        /// <summary>
        /// The argument passes through the conversion to the library type, so it contributes its
        /// held collection's elements, appended in order after the existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(CodeAttributeDeclarationCollection value) => _CodeAttributeDeclarationCollection.AddRange((System.CodeDom.CodeAttributeDeclarationCollection) value);

        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(CodeAttributeDeclaration value) => _CodeAttributeDeclarationCollection.Contains((System.CodeDom.CodeAttributeDeclaration) value);

        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(CodeAttributeDeclarationArray array, int index) => _CodeAttributeDeclarationCollection.CopyTo((System.CodeDom.CodeAttributeDeclaration[]) array,index);

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(CodeAttributeDeclaration value) => _CodeAttributeDeclarationCollection.IndexOf((System.CodeDom.CodeAttributeDeclaration) value);

        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, CodeAttributeDeclaration value) => _CodeAttributeDeclarationCollection.Insert(index, (System.CodeDom.CodeAttributeDeclaration) value);

        /// <summary>
        /// The library collection throws ArgumentException when the value is not in the list, so
        /// check with Contains first where absence is possible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove(CodeAttributeDeclaration value) => _CodeAttributeDeclarationCollection.Remove((System.CodeDom.CodeAttributeDeclaration) value);

        [System.Runtime.InteropServices.DispId(11)]
        public void Clear() => _CodeAttributeDeclarationCollection.Clear();
        [System.Runtime.InteropServices.DispId(12)]
        public void RemoveAt(int index) => _CodeAttributeDeclarationCollection.RemoveAt(index);
        /// <summary>
        /// The library enumerator is wrapped through ClrUtils.Wrap. It walks the list as it stands,
        /// and like other CollectionBase enumerators it fails with InvalidOperationException if the
        /// list changes during enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator() => ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CodeAttributeDeclarationCollection.GetEnumerator());

        #region Overrides



        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() => _CodeAttributeDeclarationCollection.ToString();
        /// <summary>
        /// Equality and hash code follow the held collection, not this wrapper. The argument goes
        /// through ClrUtils.UnwrapObject, and the library object's own Equals decides.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj) => _CodeAttributeDeclarationCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj) => _CodeAttributeDeclarationCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode() => _CodeAttributeDeclarationCollection.GetHashCode();



        #endregion
        #region RealInterfaceImplementation

        /// <summary>
        /// Each of these views passes the same held collection to ClrUtils.Wrap with a different
        /// target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase() => ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_CodeAttributeDeclarationCollection);

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IList AsIList() => ClrUtils.Wrap<VallaRel.Collections.IList>(_CodeAttributeDeclarationCollection);

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.ICollection AsICollection() => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CodeAttributeDeclarationCollection);

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() => ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CodeAttributeDeclarationCollection);

        /// <summary>
        /// GetType hides object.GetType to report the held collection's runtime type, while
        /// GetWrappedType uses base.GetType and so reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType() => (Type)_CodeAttributeDeclarationCollection.GetType();

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType() => (Type)base.GetType();

        [System.Runtime.InteropServices.DispId(24)]
        public new object Unwrap() => _CodeAttributeDeclarationCollection;

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_CodeAttributeDeclarationCollection);

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CodeAttributeDeclarationCollection);
        #endregion
    }
}
