/*
 * Wraps a System.DirectoryServices.DirectoryEntries collection in a VallaRel IClrObject type with
 * DispIds on its members. Add and Find forward to the framework collection and convert the
 * resulting framework entry to VallaRel's DirectoryEntry, while Remove converts a VallaRel entry
 * back before forwarding. The enumerator and the IEnumerable view are wrapped through
 * ClrUtils.Wrap. Implicit operators convert in both directions and map null to null.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.DirectoryServices;

namespace VallaRel.DirectoryServices
{
    public class DirectoryEntries
         : IClrObject
    {
        /// <summary>
        /// The framework child-entry collection that all members forward to. Nothing here checks it
        /// for null.
        /// </summary>
        private System.DirectoryServices.DirectoryEntries _DirectoryEntries;

        public DirectoryEntries(System.DirectoryServices.DirectoryEntries directoryEntries)
    {
        _DirectoryEntries = directoryEntries;
    }

        #region IClrObject Members

        public static implicit operator DirectoryEntries(System.DirectoryServices.DirectoryEntries directoryEntries)
    {
        if (directoryEntries == null) { return null; } 
        return new DirectoryEntries(directoryEntries);
    }

        public static implicit operator System.DirectoryServices.DirectoryEntries(DirectoryEntries directoryEntries)
    {
        if (directoryEntries == null) { return null; } 
        return directoryEntries._DirectoryEntries;
    }

        public static implicit operator DirectoryEntries(ClrObject rObject)
    {
        if (rObject == null) { return null; } 
        // Requires the unwrapped object to be a framework DirectoryEntries, or the cast fails.
        return new DirectoryEntries((System.DirectoryServices.DirectoryEntries)ClrUtils.UnwrapObject(rObject));
    }

        public static implicit operator ClrObject(DirectoryEntries directoryEntries)
    {
        if (directoryEntries == null) { return null; } 
        return ClrUtils.AsClrObject(directoryEntries._DirectoryEntries);
    }

        #endregion IClrObject Members
     
        [DispId(0)]
        public VallaRel.DirectoryServices.SchemaNameCollection SchemaFilter
    { 
        get
        {
            // Casting to VallaRel's SchemaNameCollection goes through its implicit operator, which
            // wraps the object the framework property returned. Edits made through the wrapper
            // therefore act on that same collection.
            return (VallaRel.DirectoryServices.SchemaNameCollection)_DirectoryEntries.SchemaFilter;
        }
    }
    
        #region Method Members
        
        [DispId(1)]
        public DirectoryEntry Add(string name, string schemaClassName)
    {
        // The framework call returns a framework DirectoryEntry, and the cast wraps it in
        // VallaRel's DirectoryEntry type.
        return (VallaRel.DirectoryServices.DirectoryEntry)_DirectoryEntries.Add(name, schemaClassName);
    }
        
        [DispId(2)]
        public DirectoryEntry Find(string name)
    {
        return (VallaRel.DirectoryServices.DirectoryEntry)_DirectoryEntries.Find(name);
    }
        
        [DispId(3)]
        public DirectoryEntry Find(string name, string schemaClassName)
    {
        // Same as the single-argument Find, with the schema class name also passed to the
        // framework lookup.
        return (VallaRel.DirectoryServices.DirectoryEntry)_DirectoryEntries.Find(name, schemaClassName);
    }
        
        [DispId(4)]
        public void Remove(VallaRel.DirectoryServices.DirectoryEntry entry)
    {
        // The VallaRel entry is converted to the framework entry the framework Remove expects.
        _DirectoryEntries.Remove((System.DirectoryServices.DirectoryEntry)entry);
    }
    
		[DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
    {
        // The framework enumerator is wrapped so callers enumerate through VallaRel's IEnumerator
        // type.
        return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryEntries.GetEnumerator());
    }
        
        [DispId(6)]
        public override string ToString()
    {
        return (System.String)_DirectoryEntries.ToString();
    }
        [DispId(7)]
        public override bool Equals(Object obj)
    {
        return (bool)_DirectoryEntries.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(8)]
        public bool Equals(ClrObject obj)
    {
        return (bool)_DirectoryEntries.Equals(ClrUtils.UnwrapObject(obj));
    }
        
        [DispId(9)]
        public override int GetHashCode()
    {
        return (System.Int32)_DirectoryEntries.GetHashCode();
    }
        
        [DispId(10)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
    {
        // Presents the same framework collection under VallaRel's IEnumerable wrapper instead of
        // copying its entries.
        return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryEntries);
    }
        
        [DispId(11)]
        public new Type GetType()
    {
        // Reports the framework collection's type, while GetWrappedType below reports this
        // wrapper's type.
        return (System.Type)_DirectoryEntries.GetType();
    }
        [DispId(12)]
        public Type GetWrappedType()
    {
        return base.GetType();
    }
        [DispId(13)]
        public object Unwrap()
    {
        // Returns the held framework collection itself.
        return _DirectoryEntries;
    }
        [DispId(14)]
        public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(_DirectoryEntries);
    }
        [DispId(15)]
        public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(_DirectoryEntries);
    }
    
        #endregion Method Members
    }
}
