using System.Collections;
using VallaRel.Collections;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using VallaRel.Common;

namespace VallaRel.Windows
{
    /// <summary>
    /// This class serves as a wrapper for the external type <c>System.Windows.ResourceDictionary</c> to provide type-information during the process of generating the Type-Library and also for explicit type conversions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The underlying type System.Windows.ResourceDictionary is declared in PresentationFramework.dll.
    /// The interfaces IClrObject, IDictionary, IEnumerable, ICollection, ISupportInitialize are about binding of an instance to its underlying object instance
    /// over the interface. This simplifies the bindings from clients to the object in running
    /// COM-host-environments.
    /// </para>
    /// <para>
    /// The class can be created in the environment of the darwin-CLR-host by calling the constructors
    /// of the class or by converting an instance of the underlying object or of the generic superclass ClrObject.
    /// </para>
    /// </remarks>
    public class ResourceDictionary : IClrObject
    {
        private System.Windows.ResourceDictionary _ResourceDictionary;
        
        /// <summary>
        /// Packs an object of the wrapped class into an instance of the wrapper-class.
        /// If the parameter is not a null-reference a new instance of the wrapper-class is created.
        /// If the parameter is a null-reference the return value is also a null-reference and no new instance
        /// of the wrapper-class is created.
        /// </summary>
        /// <param name="resourceDictionary">
        /// <para>
        /// Instance of the wrapped class or a null-reference.
        /// </para>
        /// </param>
        /// <returns><para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para></returns>
        public static implicit operator ResourceDictionary(System.Windows.ResourceDictionary resourceDictionary)
        {
            if (resourceDictionary != null) {
                return new ResourceDictionary(resourceDictionary);
            }
            return null;
        }
        
        /// <summary>
        /// Unpacks the wrapped object of an instance of the wrapper-class.
        /// If the parameter is not a null-reference the wrapped object is returned.
        /// If the parameter is a null-reference the return value is also a null-reference.
        /// </summary>
        /// <param name="resourceDictionary">
        /// <para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para>
        /// </param>
        /// <returns><para>
        /// Wrapped object of the wrapper-class or a null-reference.
        /// </para></returns>
        public static implicit operator System.Windows.ResourceDictionary(ResourceDictionary resourceDictionary)
        {
            if (resourceDictionary != null) {
                return resourceDictionary._ResourceDictionary;
            }
            return null;
        }
        
        /// <summary>
        /// Converts an instance of the generic ClrObject class to the wrapper-class.
        /// If the parameter rObject is a null-reference, the returned result is also a null-reference.
        /// Otherwise the returned object is bound to the underlying object of <paramref name="rObject"/>.
        /// </summary>
        /// <param name="rObject"><para>
        /// Instance of the ClrObject class or a null-reference.
        /// </para></param>
        /// <returns><para>Instance of the wrapper-class or a null-reference.</para></returns>
        public static implicit operator ResourceDictionary(ClrObject rObject)
        {
            if (rObject != null) {
                // The cast throws InvalidCastException when the ClrObject is bound to anything
                // other than a System.Windows.ResourceDictionary.
                return new ResourceDictionary((System.Windows.ResourceDictionary)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts an instance of the wrapper-class to the generic ClrObject class.
        /// If the parameter rObject is a null-reference, the returned result is also a null-reference.
        /// The generated ClrObject instance will be bound to the wrapped object of the wrapper-class.
        /// </summary>
        /// <param name="resourceDictionary"><para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para></param>
        /// <returns><para>Instance of the ClrObject-class or a null-reference.</para></returns>
        public static implicit operator ClrObject(ResourceDictionary resourceDictionary)
        {
            if (resourceDictionary != null) {
                return ClrUtils.AsClrObject(resourceDictionary._ResourceDictionary);
            }
            return null;
        }
        
        /// <summary>
        /// Constructs a new instance bound to an existing object of the underlying object type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId="VallaRel.Windows.ResourceDictionary")]
        public ResourceDictionary(System.Windows.ResourceDictionary resourceDictionary)
        {
            this._ResourceDictionary = resourceDictionary;
        }
        
        /// <summary>
        /// Constructs a new instance. The constructor automatically instanciates a new underlying object and binds the new wrapping object instance 
        /// to this underlying instance. This instance can be used for initialization tasks.
        /// </summary>
        public ResourceDictionary()
        {
            // A parameterless constructor lets a COM host create a usable instance without holding
            // an existing dictionary; the new underlying dictionary is owned by this wrapper
            // alone.
            this._ResourceDictionary = new System.Windows.ResourceDictionary();
        }
        
        /// <summary>
        /// DispIds define the COM dispatch layout; changing or reusing a number breaks late-bound
        /// clients built against the current layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection MergedDictionaries {
            get {
                // The merged dictionaries are returned through a generic collection wrapper, so a
                // host that adds or removes through it changes this dictionary's merge list, not a
                // copy.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ResourceDictionary.MergedDictionaries);
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public Uri Source {
            get {
                return _ResourceDictionary.Source;
            }
            set {
                _ResourceDictionary.Source = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsFixedSize {
            get {
                return _ResourceDictionary.IsFixedSize;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsReadOnly {
            get {
                return _ResourceDictionary.IsReadOnly;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public object this[object key] {
            get {
                // Like Add, Contains and Remove, the indexer unwraps its key and value, so a
                // wrapper used as a key in the indexer is the same key as its unwrapped object
                // added through Add.
                return _ResourceDictionary[ClrUtils.UnwrapObject(key)];
            }
            set {
                _ResourceDictionary[ClrUtils.UnwrapObject(key)] = ClrUtils.UnwrapObject(value);
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public DeferrableContent DeferrableContent {
            get {
                return _ResourceDictionary.DeferrableContent;
            }
            set {
                _ResourceDictionary.DeferrableContent = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.ICollection Keys {
            get {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ResourceDictionary.Keys);
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.ICollection Values {
            get {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ResourceDictionary.Values);
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public int Count {
            get {
                return _ResourceDictionary.Count;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyTo(VallaRel.Collections.DictionaryEntryArray array, int arrayIndex)
        {
            // The explicit cast relies on a conversion defined on DictionaryEntryArray; the copy
            // then starts at arrayIndex in that array.
            _ResourceDictionary.CopyTo((System.Collections.DictionaryEntry[])array, arrayIndex);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public void RegisterName(string name, object scopedElement)
        {
            // The element is unwrapped so that the name scope records the underlying object rather
            // than its wrapper, and FindName returns that underlying object.
            _ResourceDictionary.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public void RegisterName(string name, ClrObject scopedElement)
        {
            _ResourceDictionary.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public void UnregisterName(string name)
        {
            _ResourceDictionary.UnregisterName(name);
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public object FindName(string name)
        {
            // This overload returns the raw object; FindName_ returns it bound to a ClrObject for
            // hosts that need the generic wrapper. A missing name gives whatever FindName returns.
            return _ResourceDictionary.FindName(name);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject FindName_(string name)
        {
            return ClrUtils.AsClrObject(_ResourceDictionary.FindName(name));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void Add(object key, object value)
        {
            // Both key and value are unwrapped, so a key added through a wrapper matches a later
            // Contains or Remove made with either the wrapper or the raw object.
            _ResourceDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void Add(ClrObject key, ClrObject value)
        {
            _ResourceDictionary.Add(ClrUtils.UnwrapObject(key), ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void Clear()
        {
            _ResourceDictionary.Clear();
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public bool Contains(object key)
        {
            return _ResourceDictionary.Contains(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public bool Contains(ClrObject key)
        {
            return _ResourceDictionary.Contains(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.IDictionaryEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IDictionaryEnumerator>(_ResourceDictionary.GetEnumerator());
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void Remove(object key)
        {
            _ResourceDictionary.Remove(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove(ClrObject key)
        {
            _ResourceDictionary.Remove(ClrUtils.UnwrapObject(key));
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public void BeginInit()
        {
            // BeginInit and EndInit are forwarded as a pair; a host should call EndInit after
            // every BeginInit so the dictionary leaves its initialization state.
            _ResourceDictionary.BeginInit();
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public void EndInit()
        {
            _ResourceDictionary.EndInit();
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public override string ToString()
        {
            return _ResourceDictionary.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public override bool Equals(object obj)
        {
            // Equality compares the underlying dictionaries after unwrapping the argument, so two
            // wrappers around the same dictionary are equal.
            return _ResourceDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public bool Equals(ClrObject obj)
        {
            return _ResourceDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public override int GetHashCode()
        {
            // Hashing the wrapped dictionary keeps the hash consistent with Equals.
            return _ResourceDictionary.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Collections.IDictionary AsIDictionary()
        {
            // The As methods expose the same underlying dictionary through one interface each;
            // they do not copy it, so changes made through any of them show here.
            return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Windows.Markup.IUriContext AsIUriContext()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IUriContext>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Windows.Markup.INameScope AsINameScope()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public Type GetType()
        {
            // This hides object.GetType and reports the wrapped dictionary's type to the COM host.
            return _ResourceDictionary.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper class's type, not the wrapped dictionary's.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            // The raw dictionary is returned, giving the caller direct access outside the wrapper.
            return _ResourceDictionary;
        }
        
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourceDictionary);
        }
        
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourceDictionary);
        }
    }
}
