/*
 * Wraps a framework System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection behind a
 * class of the same name that implements IClrObject, forwarding each member call to the single
 * inner instance held in one field. Implicit conversions move values between the wrapper, the
 * framework type and ClrObject, and every one of them maps null to null. Conversions into the
 * wrapper build a new wrapper around the given reference, while the conversion out returns the
 * held reference itself, so all wrappers around one framework collection read and change the same
 * list. The collection members, identity members and the As... views all act on that inner
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;

namespace VallaRel.Xml.Serialization.Advanced
{
    /// <seealso cref='SchemaImporterExtension'/>
    public class SchemaImporterExtensionCollection 
        : IClrObject        
    {
        #region Instance Fields
        /// <summary>
        /// The only state in the class; no member reassigns it after a constructor runs, and none
        /// checks it for null, so a wrapper built around null throws NullReferenceException on its
        /// first forwarded call.
        /// </summary>
        private System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection _SchemaImporterExtensionCollection;
        #endregion

        #region Public Constructors
        /// <summary>
        ///    <para> Initialises a new instance of the System.Xml.SchemaImporterExtensionCollection class, stores a 
        ///       reference to the specified <see cref="System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection"/> 
        ///       instance into the new instance of the <see cref='VallaRel.Xml.Serialization.Advanced.SchemaImporterExtensionCollection'/> 
        ///       and wraps it, hiding the functionality of the inner 
        ///       instance.</para>
        /// </summary>
        /// <param name='schemaImporterExtensionCollection'>
        /// An instance of a System.Xml.SchemaImporterExtensionCollection object.
        /// </param>
        public SchemaImporterExtensionCollection(System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection schemaImporterExtensionCollection)
        {
            // Keeps the caller's reference rather than copying it, so changes made through the
            // original framework object show up here, and the other way round.
            _SchemaImporterExtensionCollection = schemaImporterExtensionCollection;
        }

        public SchemaImporterExtensionCollection()
        {
            _SchemaImporterExtensionCollection = new System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection();
        }

        public SchemaImporterExtensionCollection(CollectionBase collectionbase)
            : this((System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection)(collectionbase.UnWrap<System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection>()))
        { 
        }
        #endregion

        #region Operator Overloads
        public static implicit operator SchemaImporterExtensionCollection(System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection schemaImporterExtensionCollection)
        {
            if (schemaImporterExtensionCollection != null)
                return new SchemaImporterExtensionCollection(schemaImporterExtensionCollection);            
            return null;
        }

        /// <summary>
        /// Returns the held reference, not a copy, so framework code that receives it works on the
        /// same list this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection(SchemaImporterExtensionCollection schemaImporterExtensionCollection)
        {
            if (schemaImporterExtensionCollection != null)
                return schemaImporterExtensionCollection._SchemaImporterExtensionCollection;            
            return null;
        }

        public static implicit operator SchemaImporterExtensionCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new SchemaImporterExtensionCollection((System.Xml.Serialization.Advanced.SchemaImporterExtensionCollection)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        public static implicit operator ClrObject(SchemaImporterExtensionCollection schemaImporterExtensionCollection)
        {
            if (schemaImporterExtensionCollection != null)
                return ClrUtils.AsClrObject(schemaImporterExtensionCollection._SchemaImporterExtensionCollection);            
            return null;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Reads and writes go straight to the framework list, converting between the framework
        /// extension type and this namespace's SchemaImporterExtension wrapper; an index outside 0
        /// to Count - 1 makes the framework collection throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SchemaImporterExtension this[int index] { get { return _SchemaImporterExtensionCollection[index]; } set{_SchemaImporterExtensionCollection[index] = value;} }

        /// <summary>
        /// Capacity is the size of the framework list's backing store, not the number of items;
        /// setting it below Count makes the framework throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity { get { return _SchemaImporterExtensionCollection.Capacity; } set { _SchemaImporterExtensionCollection.Capacity = value; } }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count { get { return _SchemaImporterExtensionCollection.Count; } }

        #endregion

        #region Public Methods         
        /// <summary>
        /// Returns the index the framework assigned, which is the old Count because additions go to
        /// the end; for example, adding to a collection of 2 items returns 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(SchemaImporterExtension extension)
        {
            return _SchemaImporterExtensionCollection.Add(extension);
        }

        /// <summary>
        /// Passes the name and Type to the framework collection, which creates the extension from
        /// the type and records it under that name, so Remove(string) can later find it by the same
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int Add(string name, Type type)
        {
            return _SchemaImporterExtensionCollection.Add(name, type);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Remove(string name)
        {
            _SchemaImporterExtensionCollection.Remove(name);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Clear()
        {
            _SchemaImporterExtensionCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Insert(int index, SchemaImporterExtension extension)
        {
            _SchemaImporterExtensionCollection.Insert(index, extension);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(SchemaImporterExtension extension)
        {
            return _SchemaImporterExtensionCollection.IndexOf(extension);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Contains(SchemaImporterExtension extension)
        {
            return _SchemaImporterExtensionCollection.Contains(extension);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Remove(SchemaImporterExtension extension)
        {
            _SchemaImporterExtensionCollection.Remove(extension);
        }

        /// <summary>
        /// Copies from the framework list into the array produced by casting the
        /// SchemaImporterExtensionArray, starting at index; the target needs room for Count items
        /// from that position onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void CopyTo(SchemaImporterExtensionArray array, int index)
        {
            _SchemaImporterExtensionCollection.CopyTo((System.Xml.Serialization.Advanced.SchemaImporterExtension[])array, index);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void RemoveAt(int index)
        {
            _SchemaImporterExtensionCollection.RemoveAt(index);
        }

        /// <summary>
        /// Takes the framework collection's own enumerator and passes it to Wrap&lt;T&gt;; that
        /// enumerator reads the live list and throws InvalidOperationException if the collection is
        /// changed during enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return _SchemaImporterExtensionCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SchemaImporterExtensionCollection.ToString();
        }

        /// <summary>
        /// Compares the inner collection with the result of ClrUtils.UnwrapObject on the argument,
        /// so the framework object's Equals decides equality rather than the wrapper's own
        /// identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _SchemaImporterExtensionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _SchemaImporterExtensionCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _SchemaImporterExtensionCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public CollectionBase AsCollectionBase()
        {
            return _SchemaImporterExtensionCollection.Wrap<CollectionBase>();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IList AsIList()
        {
            return _SchemaImporterExtensionCollection.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public ICollection AsICollection()
        {
            return _SchemaImporterExtensionCollection.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return _SchemaImporterExtensionCollection.Wrap<IEnumerable>();
        }
        #endregion

        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the framework collection's type; GetWrappedType below
        /// is the member that returns this wrapper's own type, through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            return _SchemaImporterExtensionCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _SchemaImporterExtensionCollection;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return _SchemaImporterExtensionCollection.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return _SchemaImporterExtensionCollection.AsClrObject();
        }
	    #endregion
    }
}
