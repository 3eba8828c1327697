/*
 * Exposes a .NET CodeDom compiler error collection through a wrapper whose members each forward to
 * one inner System.CodeDom.Compiler.CompilerErrorCollection, with numbered DispId attributes for
 * late-bound callers. Constructors and implicit operators move between the wrapper, the raw
 * collection and ClrObject, and each operator maps null to null. Items and arrays pass through
 * conversions to the CodeDom types on the way in and are cast back on the way out. The As…
 * methods, Unwrap and the implicit conversion to the raw collection all hand out the same inner
 * instance, so a change made through any of them is seen by the wrapper.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.CodeDom.Compiler;
namespace VallaRel.CodeDom.Compiler
{
    public class CompilerErrorCollection
    : IClrObject
    {
        /// <summary>
        /// The wrapped collection that every member below reads or changes; nothing in this class
        /// copies it after construction.
        /// </summary>
        System.CodeDom.Compiler.CompilerErrorCollection _CompilerErrorCollection;

        /// <summary>
        /// Shares the given collection rather than copying it, so later changes through either
        /// reference are visible to both.
        /// </summary>
        public CompilerErrorCollection(System.CodeDom.Compiler.CompilerErrorCollection compilerErrorCollection)
        {
            _CompilerErrorCollection = compilerErrorCollection;
        }

        public CompilerErrorCollection()
        {
            _CompilerErrorCollection = new System.CodeDom.Compiler.CompilerErrorCollection();
        }
        /// <summary>
        /// Unlike the sharing constructor, this builds a fresh CodeDom collection filled with the
        /// items of value, so adding to one afterwards leaves the other unchanged.
        /// </summary>
        public CompilerErrorCollection(CompilerErrorCollection value)
        {
            _CompilerErrorCollection = new System.CodeDom.Compiler.CompilerErrorCollection((System.CodeDom.Compiler.CompilerErrorCollection)value);
        }
        public CompilerErrorCollection(CompilerErrorArray value)
        {
            _CompilerErrorCollection = new System.CodeDom.Compiler.CompilerErrorCollection((System.CodeDom.Compiler.CompilerError[])value);
        }
        /// <summary>
        /// Unwraps the base-collection wrapper and delegates to the sharing constructor, so the
        /// result shares that collection's storage.
        /// </summary>
        public CompilerErrorCollection(CollectionBase collectionbase)
            : this(ClrUtils.UnWrap<System.CodeDom.Compiler.CompilerErrorCollection>(collectionbase))
        {
        }
        public static implicit operator CompilerErrorCollection(System.CodeDom.Compiler.CompilerErrorCollection compilerErrorCollection)
        {
            return compilerErrorCollection != null ? new CompilerErrorCollection(compilerErrorCollection) : (CompilerErrorCollection)null;
        }
        /// <summary>
        /// Returns the inner instance itself, which is how the other wrapper methods pass a
        /// collection argument to the CodeDom API.
        /// </summary>
        public static implicit operator System.CodeDom.Compiler.CompilerErrorCollection(CompilerErrorCollection compilerErrorCollection)
        {
            return compilerErrorCollection != null ? compilerErrorCollection._CompilerErrorCollection : (System.CodeDom.Compiler.CompilerErrorCollection)null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException when the ClrObject holds anything
        /// other than a CodeDom error collection.
        /// </summary>
        public static implicit operator CompilerErrorCollection(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new CompilerErrorCollection((System.CodeDom.Compiler.CompilerErrorCollection)ClrUtils.UnwrapObject((ClrObject)rObject)) : (CompilerErrorCollection)null;
        }
        public static implicit operator ClrObject(CompilerErrorCollection compilerErrorCollection)
        {
            return compilerErrorCollection != null ? ClrUtils.AsClrObject((object)compilerErrorCollection._CompilerErrorCollection) : (ClrObject)null;
        }
        /// <summary>
        /// An index below zero or at or beyond Count makes the underlying list throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CompilerError this[
          int index]
        {
            get
            {
                return (CompilerError)this._CompilerErrorCollection[index];
            }
            set
            {
                this._CompilerErrorCollection[index] = (System.CodeDom.Compiler.CompilerError)value;
            }
        }
        /// <summary>
        /// True when at least one entry is not a warning; for an empty collection both this and
        /// HasWarnings are false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool HasErrors
        {
            get
            {
                return this._CompilerErrorCollection.HasErrors;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool HasWarnings
        {
            get
            {
                return this._CompilerErrorCollection.HasWarnings;
            }
        }
        /// <summary>
        /// Setting a capacity below the current Count makes the underlying collection throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Capacity
        {
            get
            {
                return this._CompilerErrorCollection.Capacity;
            }
            set
            {
                this._CompilerErrorCollection.Capacity = value;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int Count
        {
            get
            {
                return this._CompilerErrorCollection.Count;
            }
        }
        /// <summary>
        /// Returns the position the item landed at: on an empty collection the first Add returns 0
        /// and the second returns 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Add(
          CompilerError value)
        {
            return this._CompilerErrorCollection.Add((System.CodeDom.Compiler.CompilerError)value);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void AddRange(
          CompilerErrorArray value)
        {
            this._CompilerErrorCollection.AddRange((System.CodeDom.Compiler.CompilerError[])value);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void AddRange(
          CompilerErrorCollection value)
        {
            this._CompilerErrorCollection.AddRange((System.CodeDom.Compiler.CompilerErrorCollection)value);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Contains(
          CompilerError value)
        {
            return this._CompilerErrorCollection.Contains((System.CodeDom.Compiler.CompilerError)value);
        }
        /// <summary>
        /// The target array must have room for Count items starting at index, or the underlying
        /// copy throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyTo(
          CompilerErrorArray array,
          int index)
        {
            this._CompilerErrorCollection.CopyTo((System.CodeDom.Compiler.CompilerError[])array, index);
        }
        /// <summary>
        /// Returns -1 when the item is not found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int IndexOf(
          CompilerError value)
        {
            return this._CompilerErrorCollection.IndexOf((System.CodeDom.Compiler.CompilerError)value);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void Insert(
          int index,
          CompilerError value)
        {
            this._CompilerErrorCollection.Insert(index, (System.CodeDom.Compiler.CompilerError)value);
        }
        /// <summary>
        /// The underlying list throws ArgumentException when the item is not in the collection, so
        /// check Contains first if absence is possible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove(
          CompilerError value)
        {
            this._CompilerErrorCollection.Remove((System.CodeDom.Compiler.CompilerError)value);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear()
        {
            this._CompilerErrorCollection.Clear();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAt(
          int index)
        {
            this._CompilerErrorCollection.RemoveAt(index);
        }
        /// <summary>
        /// Wraps the enumerator so callers get the library's IEnumerator type rather than the raw
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>((object)this._CompilerErrorCollection.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return this._CompilerErrorCollection.ToString();
        }
        /// <summary>
        /// Unwraps the argument before comparing, so a wrapper and the raw collection it wraps test
        /// as equal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return this._CompilerErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return this._CompilerErrorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the inner collection so that two wrappers equal under Equals also give the
        /// same hash.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return this._CompilerErrorCollection.GetHashCode();
        }
        /// <summary>
        /// This view and the IList, ICollection and IEnumerable views below wrap the same inner
        /// instance, so changes through them appear here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public CollectionBase AsCollectionBase()
        {
            return ClrUtils.Wrap<CollectionBase>((object)this._CompilerErrorCollection);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>((object)this._CompilerErrorCollection);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>((object)this._CompilerErrorCollection);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>((object)this._CompilerErrorCollection);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner collection's type; GetWrappedType below
        /// reports this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public new Type GetType()
        {
            return (Type)this._CompilerErrorCollection.GetType();
        }
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the inner collection itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            return (object)this._CompilerErrorCollection;
        }
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer((object)this._CompilerErrorCollection);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject((object)this._CompilerErrorCollection);
        }
    }
}
