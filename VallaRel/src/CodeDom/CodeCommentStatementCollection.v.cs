/*
 * Exposes a native CodeCommentStatementCollection to script callers through one wrapper class.
 * Each member forwards to the single native collection held in the field, casting
 * CodeCommentStatement wrappers to native statements on the way in and back on the way out. Some
 * constructors share the native collection by reference and others copy statements into a new one,
 * which decides whether later changes are seen elsewhere. Implicit conversions let native,
 * ClrObject and wrapper values pass into each other, with null mapping to null in each direction.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom
{
    /// <summary>
    /// Script-facing wrapper over a native CodeCommentStatementCollection. The DispIds fix each
    /// member's COM dispatch number for late-bound callers.
    /// </summary>
    public class CodeCommentStatementCollection : IClrObject
    {
        /// <summary>
        /// Every forwarding member acts on this one object, so it must be non-null; only the
        /// native-collection constructor can leave it null, when it is handed null.
        /// </summary>
        private global::System.CodeDom.CodeCommentStatementCollection _CodeCommentStatementCollection;

        public CodeCommentStatementCollection(global::System.CodeDom.CodeCommentStatementCollection codeCommentStatementCollection)
        {
            // Shares the caller's collection by reference, so additions and removals made on
            // either side are seen by both.
            _CodeCommentStatementCollection = codeCommentStatementCollection;
        }

        /// <summary>
        /// Starts with a fresh empty native collection that no other wrapper or native caller
        /// holds.
        /// </summary>
        public CodeCommentStatementCollection()
        {
            _CodeCommentStatementCollection = new global::System.CodeDom.CodeCommentStatementCollection();
        }

        public CodeCommentStatementCollection(CodeCommentStatementCollection value)
        {
            // Copies the other collection's statements into a new native collection. The statement
            // objects themselves are shared, not cloned.
            _CodeCommentStatementCollection = new global::System.CodeDom.CodeCommentStatementCollection((global::System.CodeDom.CodeCommentStatementCollection)value);
        }

        /// <summary>
        /// Statements from the array are copied into a new native collection, so later writes
        /// through the array wrapper do not show here.
        /// </summary>
        public CodeCommentStatementCollection(CodeCommentStatementArray value)
        {
            _CodeCommentStatementCollection = new global::System.CodeDom.CodeCommentStatementCollection((global::System.CodeDom.CodeCommentStatement[])value);
        }

        /// <summary>
        /// Unwraps the CollectionBase wrapper and shares the native collection it holds rather than
        /// copying it.
        /// </summary>
        public CodeCommentStatementCollection(CollectionBase collectionbase) : this(ClrUtils.UnWrap<global::System.CodeDom.CodeCommentStatementCollection>(collectionbase))
        {
        }

        /// <summary>
        /// Maps null to null so script code sees null rather than a wrapper over nothing.
        /// </summary>
        public static implicit operator CodeCommentStatementCollection(global::System.CodeDom.CodeCommentStatementCollection codeCommentStatementCollection)
        {
            if (codeCommentStatementCollection != null)
                return new CodeCommentStatementCollection(codeCommentStatementCollection);
            else
                return null;
        }

        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so native changes through the result
        /// are seen by this wrapper.
        /// </summary>
        public static implicit operator global::System.CodeDom.CodeCommentStatementCollection(CodeCommentStatementCollection codeCommentStatementCollection)
        {
            if (codeCommentStatementCollection != null)
                return codeCommentStatementCollection._CodeCommentStatementCollection;
            else
                return null;
        }

        /// <summary>
        /// The ClrObject must unwrap to a native CodeCommentStatementCollection, or the cast throws
        /// InvalidCastException; the new wrapper shares that collection.
        /// </summary>
        public static implicit operator CodeCommentStatementCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new CodeCommentStatementCollection((global::System.CodeDom.CodeCommentStatementCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Wraps the inner native collection, not this wrapper, unlike CodeCommentStatementArray;
        /// converting back builds a new wrapper over the same collection.
        /// </summary>
        public static implicit operator ClrObject(CodeCommentStatementCollection codeCommentStatementCollection)
        {
            if (codeCommentStatementCollection != null)
                return ClrUtils.AsClrObject(codeCommentStatementCollection._CodeCommentStatementCollection);
            else
                return null;
        }

        /// <summary>
        /// The index must be in 0..Count-1, or the native collection throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public CodeCommentStatement this[int index]
        {
            get
            {
                return (CodeCommentStatement)_CodeCommentStatementCollection[index];
            }
            set
            {
                _CodeCommentStatementCollection[index] = (global::System.CodeDom.CodeCommentStatement)value;
            }
        }

        /// <summary>
        /// Capacity is storage room, not the number of items; Count reports the items.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get
            {
                return _CodeCommentStatementCollection.Capacity;
            }
            set
            {
                // Setting a value below Count throws ArgumentOutOfRangeException.
                _CodeCommentStatementCollection.Capacity = value;
            }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _CodeCommentStatementCollection.Count;
            }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public int Add(CodeCommentStatement value)
        {
            // Returns the index at which the statement was stored, which is the Count before the
            // call.
            return _CodeCommentStatementCollection.Add((global::System.CodeDom.CodeCommentStatement)value);
        }

        /// <summary>
        /// Appends the array's statements after the existing ones, in array order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public void AddRange(CodeCommentStatementArray value)
        {
            _CodeCommentStatementCollection.AddRange((global::System.CodeDom.CodeCommentStatement[])value);
        }

        /// <summary>
        /// Appends the other collection's statements in order; the statement objects are shared,
        /// not cloned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public void AddRange(CodeCommentStatementCollection value)
        {
            _CodeCommentStatementCollection.AddRange((global::System.CodeDom.CodeCommentStatementCollection)value);
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Contains(CodeCommentStatement value)
        {
            return _CodeCommentStatementCollection.Contains((global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(CodeCommentStatementArray array, int index)
        {
            // The destination needs room for Count items from index onward, or the call throws.
            _CodeCommentStatementCollection.CopyTo((global::System.CodeDom.CodeCommentStatement[])array, index);
        }

        /// <summary>
        /// Returns the first matching position, or -1 when the statement is absent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(CodeCommentStatement value)
        {
            return _CodeCommentStatementCollection.IndexOf((global::System.CodeDom.CodeCommentStatement)value);
        }

        /// <summary>
        /// The index may equal Count to append. Later items move up one place, so inserting x at 1
        /// in a, b, c gives a, x, b, c.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, CodeCommentStatement value)
        {
            _CodeCommentStatementCollection.Insert(index, (global::System.CodeDom.CodeCommentStatement)value);
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public void Remove(CodeCommentStatement value)
        {
            // Removing a statement that is not in the collection throws ArgumentException.
            _CodeCommentStatementCollection.Remove((global::System.CodeDom.CodeCommentStatement)value);
        }

        /// <summary>
        /// Count drops to 0, and any wrapper sharing this native collection sees it empty too.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public void Clear()
        {
            _CodeCommentStatementCollection.Clear();
        }

        /// <summary>
        /// Later items move down one place; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        public void RemoveAt(int index)
        {
            _CodeCommentStatementCollection.RemoveAt(index);
        }

        /// <summary>
        /// The wrapped enumerator reads the live collection, so adding or removing items while
        /// enumerating makes it throw InvalidOperationException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_CodeCommentStatementCollection.GetEnumerator());
        }

        /// <summary>
        /// Forwards to the native collection, so the text describes it rather than the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _CodeCommentStatementCollection.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // Compares against the unwrapped native object by reference, so two wrappers over the
            // same collection compare equal. GetHashCode follows the same object, which keeps the
            // two consistent.
            return _CodeCommentStatementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same reference comparison as the object overload, after unwrapping the ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _CodeCommentStatementCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _CodeCommentStatementCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same native collection, so changes through the returned view
        /// show here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        public CollectionBase AsCollectionBase()
        {
            return ClrUtils.Wrap<CollectionBase>(_CodeCommentStatementCollection);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_CodeCommentStatementCollection);
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_CodeCommentStatementCollection);
        }

        [global::System.Runtime.InteropServices.DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_CodeCommentStatementCollection);
        }

        /// <summary>
        /// Reports the native collection's type; GetWrappedType below reports the wrapper's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            return _CodeCommentStatementCollection.GetType();
        }

        /// <summary>
        /// base is object here, so this is the wrapper's runtime type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the shared native instance, so changes made through it are seen by this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _CodeCommentStatementCollection;
        }

        [global::System.Runtime.InteropServices.DispId(25)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CodeCommentStatementCollection);
        }

        /// <summary>
        /// Wraps the native collection, matching the implicit ClrObject conversion above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CodeCommentStatementCollection);
        }
    }

}
