/*
 * Wraps a framework CngPropertyCollection, the ordered list of CngProperty values used by key
 * creation parameters, and exposes list operations under DispId numbers. Items cross the boundary
 * by value: reads wrap a copy of the stored struct in a new CngProperty, and writes store the
 * struct taken out of the given wrapper. Every operation acts on the one wrapped framework
 * collection. Changes are therefore seen through CngKeyCreationParameters.Parameters and through
 * any other wrapper or interface view of the same collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using VallaRel.Common;
using SysCollections = System.Collections;
using SysCollObjModel = System.Collections.ObjectModel;
using VallaRelCollections = VallaRel.Collections;
using VallaRelCollObjModel = VallaRel.Collections.ObjectModel;
using VallaRelCollGen = VallaRel.Collections.Generic;

namespace VallaRel.Security.Cryptography
{
    public class CngPropertyCollection : IClrObject
    {
        /// <summary>
        /// Shared with whoever supplied it; the constructors and operators never copy the
        /// collection.
        /// </summary>
        private System.Security.Cryptography.CngPropertyCollection _CngPropertyCollection;

        public CngPropertyCollection(System.Security.Cryptography.CngPropertyCollection cngPropertyCollection)
        {
            _CngPropertyCollection = cngPropertyCollection;
        }
        public CngPropertyCollection()
        {
            _CngPropertyCollection = new System.Security.Cryptography.CngPropertyCollection();
        }
        /// <summary>
        /// Unwraps the generic collection to the framework type and stores the result through the
        /// wrapping constructor, so both wrappers share one collection.
        /// </summary>
        public CngPropertyCollection(VallaRelCollObjModel.GenericCollection collection) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.CngPropertyCollection>(collection)) {}

        public static implicit operator CngPropertyCollection(System.Security.Cryptography.CngPropertyCollection cngPropertyCollection)
        {
            return cngPropertyCollection != null ? new CngPropertyCollection(cngPropertyCollection) : null;
        }

        public static implicit operator System.Security.Cryptography.CngPropertyCollection(CngPropertyCollection cngPropertyCollection)
        {
            return cngPropertyCollection != null ? cngPropertyCollection._CngPropertyCollection : null;
        }

        public static implicit operator CngPropertyCollection(ClrObject rObject)
        {
            return rObject != null ? new CngPropertyCollection((System.Security.Cryptography.CngPropertyCollection)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(CngPropertyCollection cngPropertyCollection)
        {
            return cngPropertyCollection != null ? ClrUtils.AsClrObject(cngPropertyCollection._CngPropertyCollection) : null;
        }

        [DispId(0)]
        public int Count
        {
            get { return _CngPropertyCollection.Count; }
        }
        /// <summary>
        /// A read returns a new wrapper over a copy of the element, so that wrapper has no tie to
        /// the list. Assigning a null wrapper stores default(CngProperty) at that position.
        /// </summary>
        [DispId(1)]
        public CngProperty this[int index]
        {
            get { return _CngPropertyCollection[index]; }
            set { _CngPropertyCollection[index] = value; }
        }
        /// <summary>
        /// The item is stored as a struct copy, and a null wrapper adds default(CngProperty).
        /// </summary>
        [DispId(2)]
        public void Add(CngProperty item)
        {
            _CngPropertyCollection.Add(item);
        }
        [DispId(3)]
        public void Clear()
        {
            _CngPropertyCollection.Clear();
        }
        [DispId(4)]
        public void CopyTo(CngPropertyArray array, int index)
        {
            _CngPropertyCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Contains, IndexOf and Remove search by framework CngProperty equality on the converted
        /// value, not by wrapper identity, so a new wrapper around an equal property still matches.
        /// </summary>
        [DispId(5)]
        public bool Contains(CngProperty item)
        {
            return _CngPropertyCollection.Contains(item);
        }
        /// <summary>
        /// The enumerator yields framework CngProperty structs, not CngProperty wrappers.
        /// </summary>
        [DispId(6)]
        public VallaRelCollGen.GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRelCollGen.GenericIEnumerator>(_CngPropertyCollection.GetEnumerator());
        }
        /// <summary>
        /// Returns the position of the first match, or -1 when none is found.
        /// </summary>
        [DispId(7)]
        public int IndexOf(CngProperty item)
        {
            return _CngPropertyCollection.IndexOf(item);
        }
        /// <summary>
        /// index runs from 0 to Count. For example, with Count 3, Insert(3, p) appends and
        /// Insert(4, p) throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public void Insert(int index, CngProperty item)
        {
            _CngPropertyCollection.Insert(index, item);
        }
        [DispId(9)]
        public bool Remove(CngProperty item)
        {
            return _CngPropertyCollection.Remove(item);
        }
        /// <summary>
        /// Here index runs from 0 to Count minus one, so with Count 3, RemoveAt(3) throws.
        /// </summary>
        [DispId(10)]
        public void RemoveAt(int index)
        {
            _CngPropertyCollection.RemoveAt(index);
        }

        [DispId(11)]
        public override string ToString()
        {
            return _CngPropertyCollection.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            return _CngPropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _CngPropertyCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _CngPropertyCollection.GetHashCode();
        }

        /// <summary>
        /// These four views wrap the same framework collection through ClrUtils.Wrap, each under a
        /// different VallaRel interface, so edits through any view reach this list.
        /// </summary>
        [DispId(15)]
        public VallaRelCollObjModel.GenericCollection AsGenericCollection()
        {
            return ClrUtils.Wrap<VallaRelCollObjModel.GenericCollection>(_CngPropertyCollection);
        }
        [DispId(16)]
        public VallaRelCollections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRelCollections.IEnumerable>(_CngPropertyCollection);
        }
        [DispId(17)]
        public VallaRelCollections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRelCollections.IList>(_CngPropertyCollection);
        }
        [DispId(18)]
        public VallaRelCollections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRelCollections.ICollection>(_CngPropertyCollection);
        }

        [DispId(19)]
        public Type GetType() // Hiding the base GetType() is evil, but we need to do so to function
        {
            return _CngPropertyCollection.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _CngPropertyCollection;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CngPropertyCollection);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CngPropertyCollection);
        }
    }
}
