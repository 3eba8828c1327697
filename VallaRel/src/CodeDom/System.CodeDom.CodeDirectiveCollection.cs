/*
 * Wraps a System.CodeDom directive collection so VallaRel code and late-bound COM callers can
 * list, add, insert and remove directives. Every member forwards to the inner CodeDom collection;
 * indexer, Add, Contains, IndexOf, Insert and Remove convert each element between the directive
 * wrapper and the CodeDom directive. Constructing from a CodeDom collection or converting
 * implicitly shares that collection, so statement properties returning this type give a live view,
 * while constructing from another wrapper or from an array copies the elements into a new
 * collection. The As… methods hand the same inner collection to ClrUtils.Wrap under its base
 * interfaces.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.CodeDom
{
    public class CodeDirectiveCollection : IClrObject
    {
        /// <summary>
        /// The collection all members act on; when it came from a statement's directive property,
        /// changes here change that statement.
        /// </summary>
        private System.CodeDom.CodeDirectiveCollection _CodeDirectiveCollection;

        /// <summary>
        /// Shares the given collection instead of copying it, and does not check for null; a null
        /// makes every member throw NullReferenceException.
        /// </summary>
        public CodeDirectiveCollection(System.CodeDom.CodeDirectiveCollection codeDirectiveCollection)
            :base()
        {
            this._CodeDirectiveCollection = codeDirectiveCollection;
        }

        public CodeDirectiveCollection()
            :base()
        {
            this._CodeDirectiveCollection = new System.CodeDom.CodeDirectiveCollection();
        }

        /// <summary>
        /// Copies: the CodeDom constructor adds each element of the source into a new collection,
        /// so later changes to either collection are not seen by the other.
        /// </summary>
        public CodeDirectiveCollection(VallaRel.CodeDom.CodeDirectiveCollection value)
            :base()
        {
            this._CodeDirectiveCollection = new System.CodeDom.CodeDirectiveCollection((System.CodeDom.CodeDirectiveCollection)value);
        }

        /// <summary>
        /// Also copies, here from the directive array that the cast produces, so the new collection
        /// does not track the array.
        /// </summary>
        public CodeDirectiveCollection(VallaRel.CodeDom.CodeDirectiveArray value)
            : base()
        {
            this._CodeDirectiveCollection = new System.CodeDom.CodeDirectiveCollection((System.CodeDom.CodeDirective[])value);
        }

        /// <summary>
        /// Recovers a CodeDom directive collection from a CollectionBase wrapper via
        /// ClrUtils.UnWrap and shares it through the first constructor.
        /// </summary>
        public CodeDirectiveCollection(VallaRel.Collections.CollectionBase collectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.CodeDom.CodeDirectiveCollection>(collectionbase))
        {
        }

        /// <summary>
        /// Used when statement properties cast their directive lists; it wraps the same collection,
        /// giving callers a live view, and maps null to null.
        /// </summary>
        public static implicit operator CodeDirectiveCollection(System.CodeDom.CodeDirectiveCollection codeDirectiveCollection)
        {
            if (codeDirectiveCollection != null) 
            {
                return new CodeDirectiveCollection(codeDirectiveCollection);
            }

            return null;
        }

        public static implicit operator System.CodeDom.CodeDirectiveCollection(CodeDirectiveCollection codeDirectiveCollection)
        {
            if (codeDirectiveCollection != null) 
            {
                return codeDirectiveCollection._CodeDirectiveCollection as System.CodeDom.CodeDirectiveCollection;
            }

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject unwraps to anything but a CodeDom directive
        /// collection.
        /// </summary>
        public static implicit operator CodeDirectiveCollection(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.CodeDom.CodeDirectiveCollection((System.CodeDom.CodeDirectiveCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator VallaRel.ClrObject(CodeDirectiveCollection codeDirectiveCollection)
        {
            if(codeDirectiveCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(codeDirectiveCollection._CodeDirectiveCollection);
            }

            return null;
        }

        #region Properties
        /// <summary>
        /// DispIds 0 to 26 are the dispatch IDs COM clients call by and must stay unique within
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.CodeDom.CodeDirective this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the inner
            // collection; the read result is converted back to the directive wrapper.
            get { return (VallaRel.CodeDom.CodeDirective)this._CodeDirectiveCollection[index]; }
            set { this._CodeDirectiveCollection[index] = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int Capacity
        {
            // Capacity is the space reserved in the inner list, not its element count; setting it
            // below Count throws ArgumentOutOfRangeException.
            get { return this._CodeDirectiveCollection.Capacity; }
            set { this._CodeDirectiveCollection.Capacity = value; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Count
        {
            get { return this._CodeDirectiveCollection.Count; }
        }
        #endregion Properties

        #region Functions
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Add(VallaRel.CodeDom.CodeDirective value)
        {
            // Returns the zero-based position at which the directive was appended; a null
            // directive is rejected by the inner collection with ArgumentNullException.
            return this._CodeDirectiveCollection.Add(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void AddRange(VallaRel.CodeDom.CodeDirectiveArray value)
        {
            this._CodeDirectiveCollection.AddRange((System.CodeDom.CodeDirective[])value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void AddRange(VallaRel.CodeDom.CodeDirectiveCollection value)
        {
            // The argument is converted to its inner CodeDom collection, and the elements are
            // appended in order.
            this._CodeDirectiveCollection.AddRange((System.CodeDom.CodeDirectiveCollection)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Boolean Contains(VallaRel.CodeDom.CodeDirective value)
        {
            // Matching uses the converted CodeDom directive, so it finds the element only if the
            // inner collection's equality check accepts that object.
            return this._CodeDirectiveCollection.Contains(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void CopyTo(VallaRel.CodeDom.CodeDirectiveArray array, int index)
        {
            // Copies into the array produced by the cast starting at index; the array needs room
            // for Count elements from there or the inner collection throws.
            this._CodeDirectiveCollection.CopyTo((System.CodeDom.CodeDirective[])array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int IndexOf(VallaRel.CodeDom.CodeDirective value)
        {
            // Returns -1 when the directive is not present, otherwise its zero-based position.
            return this._CodeDirectiveCollection.IndexOf(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Insert(int index, VallaRel.CodeDom.CodeDirective value)
        {
            // Index may equal Count, which appends; larger values throw
            // ArgumentOutOfRangeException and later elements shift up by one.
            this._CodeDirectiveCollection.Insert(index, value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Remove(VallaRel.CodeDom.CodeDirective value)
        {
            // The inner collection throws ArgumentException when the directive is not in it, so
            // call Contains first if absence is possible.
            this._CodeDirectiveCollection.Remove(value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Clear()
        {
            this._CodeDirectiveCollection.Clear();
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void RemoveAt(int index)
        {
            // Later elements shift down by one, so removing while iterating forward by index skips
            // the element after each removal.
            this._CodeDirectiveCollection.RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // Wraps the inner enumerator; modifying the collection during enumeration invalidates
            // it, and its next move throws InvalidOperationException.
            return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IEnumerator>(this._CodeDirectiveCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override string ToString()
        {
            return this._CodeDirectiveCollection.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument through ClrUtils.UnwrapObject and delegates to the inner
            // collection's Equals, so wrappers around the same collection can compare equal.
            return this._CodeDirectiveCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._CodeDirectiveCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override int GetHashCode()
        {
            return this._CodeDirectiveCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            // Each As… method passes the same inner collection to ClrUtils.Wrap under a different
            // base type, for callers that work with the general collection interfaces.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(this._CodeDirectiveCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._CodeDirectiveCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._CodeDirectiveCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._CodeDirectiveCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public new Type GetType()
        {
            // Declared new, not override, so callers holding an object reference still see the
            // wrapper type.
            return (Type)this._CodeDirectiveCollection.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, since base.GetType() is object's GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public object Unwrap()
        {
            // Returns the inner collection itself; callers that edit it change every wrapper and
            // statement sharing it.
            return this._CodeDirectiveCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._CodeDirectiveCollection);
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._CodeDirectiveCollection);
        }
        #endregion Functions
    }
}
