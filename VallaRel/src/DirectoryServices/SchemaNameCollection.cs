/*
 * Wraps a System.DirectoryServices.SchemaNameCollection, a list of strings, in a VallaRel
 * IClrObject type with DispIds on each member. Indexing, Count, adding, searching, inserting and
 * removing all forward to the one framework collection. Overloads that take VallaRel StringArray
 * or SchemaNameCollection values convert them to the framework types first. AsIList, AsICollection
 * and AsIEnumerable expose that same collection under VallaRel interface wrappers, and implicit
 * operators convert in both directions with null mapping to null.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices
{
    public class SchemaNameCollection
         : IClrObject
    {
        /// <summary>
        /// The framework string collection that every member reads or changes. It must be non-null
        /// before use, because no member checks it.
        /// </summary>
        private System.DirectoryServices.SchemaNameCollection _SchemaNameCollection;

        public SchemaNameCollection(System.DirectoryServices.SchemaNameCollection schemaNameCollection)
    {
        _SchemaNameCollection = schemaNameCollection;
    }

        #region IClrObject Members

        public static implicit operator SchemaNameCollection(System.DirectoryServices.SchemaNameCollection schemaNameCollection)
    {
        if (schemaNameCollection == null) { return null; } 
        return new SchemaNameCollection(schemaNameCollection);
    }

        public static implicit operator System.DirectoryServices.SchemaNameCollection(SchemaNameCollection schemaNameCollection)
    {
        if (schemaNameCollection == null) { return null; } 
        return schemaNameCollection._SchemaNameCollection;
    }

        public static implicit operator SchemaNameCollection(ClrObject rObject)
    {
        if (rObject == null) { return null; } 
        return new SchemaNameCollection((System.DirectoryServices.SchemaNameCollection)ClrUtils.UnwrapObject(rObject));
    }

        public static implicit operator ClrObject(SchemaNameCollection schemaNameCollection)
    {
        if (schemaNameCollection == null) { return null; } 
        return ClrUtils.AsClrObject(schemaNameCollection._SchemaNameCollection);
    }

        #endregion IClrObject Members
     
        [DispId(0)]
        public string this[int index]
    { 
        get
        {
            // Reads the element at index from the framework collection, which enforces the index
            // range.
            return (System.String)_SchemaNameCollection[index];
        }
        set
        {
            // Writes value into the framework collection at index, so the change is visible
            // through every wrapper or view of that collection.
            _SchemaNameCollection[index] = value;
        }
    }
    
        [DispId(1)]
        public int Count
    { 
        get
        {
            return (System.Int32)_SchemaNameCollection.Count;
        }
    }
    
        #region Method Members
        
        [DispId(2)]
        public int Add(string value)
    {
        // Returns the position that the framework Add reports for the appended value.
        return (System.Int32)_SchemaNameCollection.Add(value);
    }
        
        [DispId(3)]
        public void AddRange(StringArray value)
    {
        // The StringArray is converted to a framework string array before the framework appends
        // its elements.
        _SchemaNameCollection.AddRange((System.String[])value);
    }
        
        [DispId(4)]
        public void AddRange(VallaRel.DirectoryServices.SchemaNameCollection value)
    {
        // The VallaRel collection is converted through the implicit operator in this class, so a
        // null argument reaches the framework as null.
        _SchemaNameCollection.AddRange((System.DirectoryServices.SchemaNameCollection)value);
    }
    
		[DispId(5)]
        public void Clear()
    {
        _SchemaNameCollection.Clear();
    }
        
        [DispId(6)]
        public bool Contains(string value)
    {
        return (System.Boolean)_SchemaNameCollection.Contains(value);
    }
        
        [DispId(7)]
        public void CopyTo(StringArray stringArray, int index)
    {
        // The StringArray is converted to string[] before the framework copies the elements into
        // it, starting at index.
        _SchemaNameCollection.CopyTo((System.String[])stringArray, index);
    }
    
		[DispId(8)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
    {
        // Wraps the framework enumerator in VallaRel's IEnumerator type.
        return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SchemaNameCollection.GetEnumerator());
    }
        
        [DispId(9)]
        public int IndexOf(string value)
    {
        // Returns whatever position the framework IndexOf reports for value.
        return (System.Int32)_SchemaNameCollection.IndexOf(value);
    }
        
        [DispId(10)]
        public void Insert(int index, string value)
    {
        // Inserts at index in the framework collection; the index rules are the framework's.
        _SchemaNameCollection.Insert(index, value);
    }
        
        [DispId(11)]
        public void Remove(string value)
    {
        _SchemaNameCollection.Remove(value);
    }
        
        [DispId(12)]
        public void RemoveAt(int index)
    {
        _SchemaNameCollection.RemoveAt(index);
    }
        
        [DispId(13)]
        public override string ToString()
    {
        return (System.String)_SchemaNameCollection.ToString();
    }
        [DispId(14)]
        public override bool Equals(Object obj)
    {
        return (bool)_SchemaNameCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(15)]
        public bool Equals(ClrObject obj)
    {
        return (bool)_SchemaNameCollection.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(16)]
        public override int GetHashCode()
    {
        return (System.Int32)_SchemaNameCollection.GetHashCode();
    }
        
        [DispId(17)]
        public VallaRel.Collections.IList AsIList()
    {
        // Each As… method wraps the same framework collection through ClrUtils.Wrap, so changes
        // made through any of these views reach this collection.
        return (VallaRel.Collections.IList)ClrUtils.Wrap<VallaRel.Collections.IList>(_SchemaNameCollection);
    }
        
        [DispId(18)]
        public VallaRel.Collections.ICollection AsICollection()
    {
        return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SchemaNameCollection);
    }
        
        [DispId(19)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
        return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SchemaNameCollection);
    }
        
        [DispId(20)]
        public new Type GetType()
    {
        // Hides object.GetType to report the framework collection's type.
        return (System.Type)_SchemaNameCollection.GetType();
    }
        [DispId(21)]
        public Type GetWrappedType()
    {
        // base.GetType() is object.GetType, so this yields the wrapper's own class.
        return base.GetType();
    }
        [DispId(22)]
        public object Unwrap()
    {
        // Returns the framework collection itself, the same object that the implicit conversion to
        // the framework type yields.
        return _SchemaNameCollection;
    }
        [DispId(23)]
        public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_SchemaNameCollection);
    }
        [DispId(24)]
        public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_SchemaNameCollection);
    }
    
        #endregion Method Members
    }
}
