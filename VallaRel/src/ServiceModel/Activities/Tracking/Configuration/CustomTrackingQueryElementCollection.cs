/*
 * Wraps two framework tracking configuration objects, a collection of custom tracking query
 * elements and a fault propagation query element, in classes that each hold one reference and
 * forward every property and method to it. No wrapper keeps state of its own, so a setter, Add or
 * Clear changes the framework object at once, and anyone else holding that object sees the change.
 * Framework values enter through the constructors and implicit conversions, and leave through
 * Unwrap, the reverse conversions and ClrObject. Null converts to null in every direction. Most
 * results that are framework objects come back through casts or helpers such as Wrap and
 * AsClrObject rather than raw, and each property and method carries a DispId that is unique within
 * its class.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Activities.Tracking.Configuration;
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Xml.Schema;

namespace VallaRel.ServiceModel.Activities.Tracking.Configuration
{
    /// <summary>
    /// CustomTrackingQueryElementCollection
    /// </summary>
    public class CustomTrackingQueryElementCollection : IClrObject
    {
        /// <summary>
        /// This is the only state. It is assigned only in a constructor. The constructor taking it
        /// stores it without a null check, so a wrapper built around null fails only later, when a
        /// member reads through this field.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection _CustomTrackingQueryElementCollection;

        public CustomTrackingQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection customTrackingQueryElementCollection)
        {
            _CustomTrackingQueryElementCollection = customTrackingQueryElementCollection;
        }

        /// <summary>
        /// Starts from a new, empty framework collection, so a wrapper can be made without an
        /// existing object.
        /// </summary>
        public CustomTrackingQueryElementCollection(): this(new System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection())
        {
        }

        /// <summary>
        /// Takes the more general wrapper and pulls the framework collection out with
        /// UnWrap&lt;T&gt;. AsGenericTrackingConfigurationCollection further down goes the other
        /// way.
        /// </summary>
        public CustomTrackingQueryElementCollection(GenericTrackingConfigurationCollection trackingconfigurationcollection) : this(trackingconfigurationcollection.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection>())
        {
        }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null. Each non-null conversion
        /// builds a new wrapper, so converting the same framework object twice gives two distinct
        /// wrappers, and == (not overloaded here) compares them by reference.
        /// </summary>
        public static implicit operator CustomTrackingQueryElementCollection(System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection customTrackingQueryElementCollection)
        {
            if (customTrackingQueryElementCollection != null)
            {
                return new CustomTrackingQueryElementCollection(customTrackingQueryElementCollection);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself, not a copy, so changes made through the result
        /// are seen through this wrapper too. A null wrapper gives null.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection(CustomTrackingQueryElementCollection customTrackingQueryElementCollection)
        {
            if (customTrackingQueryElementCollection != null)
            {
                return customTrackingQueryElementCollection._CustomTrackingQueryElementCollection;
            }
            return null;
        }

        /// <summary>
        /// A null rObject gives null. Otherwise the result of UnwrapObject is cast straight to the
        /// framework type, with no type test first, and a new wrapper is built around it.
        /// </summary>
        public static implicit operator CustomTrackingQueryElementCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new CustomTrackingQueryElementCollection((System.ServiceModel.Activities.Tracking.Configuration.CustomTrackingQueryElementCollection)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is made from the wrapped framework collection, not from this wrapper, by
        /// calling AsClrObject on the field.
        /// </summary>
        public static implicit operator ClrObject(CustomTrackingQueryElementCollection customTrackingQueryElementCollection)
        {
            if (customTrackingQueryElementCollection != null)
            {
                return customTrackingQueryElementCollection._CustomTrackingQueryElementCollection.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// CustomTrackingQueryElement get_Item (Int32)
        /// </summary>
        ///
        /// <summary>
        /// Void set_Item (Int32, CustomTrackingQueryElement)
        /// </summary>
        [ DispId(1) ]
        public CustomTrackingQueryElement this[int index]
        {
            get
            {
                // The index is not checked here. Range checks, and any failure for a bad index,
                // come from the framework collection.
                return this._CustomTrackingQueryElementCollection[index];
            }
            set
            {
                // Writes straight into the framework collection at that position. Nothing is
                // cached here, so every other reference to the same collection sees the new
                // element.
                this._CustomTrackingQueryElementCollection[index] = value;
            }
        }

        /// <summary>
        /// ConfigurationElementCollectionType get_CollectionType ()
        /// </summary>
        [ DispId(0) ]
        public System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // Read-only here: the framework collection decides the value, and this wrapper
                // offers no setter.
                return this._CustomTrackingQueryElementCollection.CollectionType;
            }
        }

        /// <summary>
        /// Int32 get_Count ()
        /// </summary>
        [ DispId(2) ]
        public int Count
        {
            get
            {
                // Read afresh on every call, so it reflects changes made through this wrapper and
                // changes made directly on the framework object.
                return this._CustomTrackingQueryElementCollection.Count;
            }
        }

        /// <summary>
        /// Boolean get_EmitClear ()
        /// </summary>
        ///
        /// <summary>
        /// Void set_EmitClear (Boolean)
        /// </summary>
        [ DispId(3) ]
        public bool EmitClear
        {
            get
            {
                return this._CustomTrackingQueryElementCollection.EmitClear;
            }
            set
            {
                // Passed to the framework collection unchanged. The wrapper does no validation of
                // its own.
                this._CustomTrackingQueryElementCollection.EmitClear = value;
            }
        }

        /// <summary>
        /// Boolean get_IsSynchronized ()
        /// </summary>
        [ DispId(4) ]
        public bool IsSynchronized
        {
            get
            {
                return this._CustomTrackingQueryElementCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Object get_SyncRoot ()
        /// </summary>
        [ DispId(5) ]
        public object SyncRoot
        {
            get
            {
                // Returns the framework's object as it is, without passing it through AsClrObject.
                // SyncRoot_ below gives the wrapped form.
                return this._CustomTrackingQueryElementCollection.SyncRoot;
            }
        }

        /// <summary>
        /// ClrObject get_SyncRoot_ ()
        /// </summary>
        [ DispId(6) ]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, passed through AsClrObject. The trailing underscore
                // gives a separate name because C# cannot declare two properties that differ only
                // in type.
                return this._CustomTrackingQueryElementCollection.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAttributes ()
        /// </summary>
        [ DispId(7) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The framework's lock list is cast to the VallaRel ConfigurationLockCollection
                // type. The three lock properties below follow the same pattern.
                return (VallaRel.Configuration.ConfigurationLockCollection)this._CustomTrackingQueryElementCollection.LockAttributes;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAllAttributesExcept ()
        /// </summary>
        [ DispId(8) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._CustomTrackingQueryElementCollection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockElements ()
        /// </summary>
        [ DispId(9) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._CustomTrackingQueryElementCollection.LockElements;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAllElementsExcept ()
        /// </summary>
        [ DispId(10) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._CustomTrackingQueryElementCollection.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Boolean get_LockItem ()
        /// </summary>
        ///
        /// <summary>
        /// Void set_LockItem (Boolean)
        /// </summary>
        [ DispId(11) ]
        public bool LockItem
        {
            get
            {
                return this._CustomTrackingQueryElementCollection.LockItem;
            }
            set
            {
                // Forwarded unchanged. Whether the framework accepts the change is left to the
                // wrapped collection.
                this._CustomTrackingQueryElementCollection.LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation get_ElementInformation ()
        /// </summary>
        [ DispId(12) ]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                // Cast from the framework value, in the same way as the lock collections.
                return (VallaRel.Configuration.ElementInformation)this._CustomTrackingQueryElementCollection.ElementInformation;
            }
        }

        /// <summary>
        /// Configuration get_CurrentConfiguration ()
        /// </summary>
        [ DispId(13) ]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // Each read casts whatever configuration the wrapped collection currently reports.
                return (VallaRel.Configuration.Configuration)this._CustomTrackingQueryElementCollection.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Void Add (CustomTrackingQueryElement)
        /// </summary>
        [ DispId(14) ]
        public void Add(CustomTrackingQueryElement element)
        {
            // Added directly to the framework collection. The wrapper checks nothing first, so the
            // framework's rules on duplicates, keys and read-only state apply unchanged.
            this._CustomTrackingQueryElementCollection.Add(element);
        }

        /// <summary>
        /// Void Clear ()
        /// </summary>
        [ DispId(15) ]
        public void Clear()
        {
            // Empties the wrapped collection itself rather than anything held by this wrapper.
            this._CustomTrackingQueryElementCollection.Clear();
        }

        /// <summary>
        /// Int32 IndexOf (CustomTrackingQueryElement)
        /// </summary>
        [ DispId(16) ]
        public int IndexOf(CustomTrackingQueryElement element)
        {
            // The position is found entirely by the framework collection. This wrapper adds no
            // lookup of its own.
            return this._CustomTrackingQueryElementCollection.IndexOf(element);
        }

        /// <summary>
        /// Void Remove (CustomTrackingQueryElement)
        /// </summary>
        [ DispId(17) ]
        public void Remove(CustomTrackingQueryElement element)
        {
            // Removal and its rules for missing elements are left entirely to the framework
            // collection.
            this._CustomTrackingQueryElementCollection.Remove(element);
        }

        /// <summary>
        /// Void RemoveAt (Int32)
        /// </summary>
        [ DispId(18) ]
        public void RemoveAt(int index)
        {
            // The index is passed on unchecked, so range errors come from the framework.
            this._CustomTrackingQueryElementCollection.RemoveAt(index);
        }

        /// <summary>
        /// Boolean IsReadOnly ()
        /// </summary>
        [ DispId(19) ]
        public bool IsReadOnly()
        {
            // A method here, not a property, just as it is on the framework type. It reports the
            // wrapped collection's state.
            return this._CustomTrackingQueryElementCollection.IsReadOnly();
        }

        /// <summary>
        /// Boolean Equals (Object)
        /// </summary>
        [ DispId(20) ]
        public override bool Equals(object compareTo)
        {
            // The argument goes through UnwrapObject before the framework's Equals sees it, so the
            // result comes from the wrapped collection and not from this wrapper's identity.
            return this._CustomTrackingQueryElementCollection.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Boolean Equals (ClrObject)
        /// </summary>
        [ DispId(21) ]
        public bool Equals(ClrObject compareTo)
        {
            // Overload for ClrObject arguments. It unwraps the argument the same way as the object
            // overload before comparing.
            return this._CustomTrackingQueryElementCollection.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Int32 GetHashCode ()
        /// </summary>
        [ DispId(22) ]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped collection, in the same way that Equals defers to
            // it.
            return this._CustomTrackingQueryElementCollection.GetHashCode();
        }

        /// <summary>
        /// Void CopyTo (ConfigurationElementArray, Int32)
        /// </summary>
        [ DispId(23) ]
        public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index)
        {
            // The VallaRel array is cast to a framework ConfigurationElement array before the
            // copy. index is the starting position in that destination, and bounds checks are left
            // to the framework.
            this._CustomTrackingQueryElementCollection.CopyTo((System.Configuration.ConfigurationElement[])array, index);
        }

        /// <summary>
        /// IEnumerator GetEnumerator ()
        /// </summary>
        [ DispId(24) ]
        public IEnumerator GetEnumerator()
        {
            // The framework enumerator goes through Wrap into the IEnumerator type used in this
            // file rather than being returned raw. It walks the live wrapped collection.
            return this._CustomTrackingQueryElementCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// String ToString ()
        /// </summary>
        [ DispId(25) ]
        public override string ToString()
        {
            // The text comes from the wrapped collection, not from the wrapper type.
            return this._CustomTrackingQueryElementCollection.ToString();
        }

        /// <summary>
        /// GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection ()
        /// </summary>
        [ DispId(26) ]
        public GenericTrackingConfigurationCollection AsGenericTrackingConfigurationCollection()
        {
            // Exposes the same underlying collection through the more general wrapper. The
            // constructor that takes GenericTrackingConfigurationCollection is its counterpart.
            return this._CustomTrackingQueryElementCollection.Wrap<GenericTrackingConfigurationCollection>();
        }

        /// <summary>
        /// ICollection AsICollection ()
        /// </summary>
        [ DispId(27) ]
        public ICollection AsICollection()
        {
            // Another view of the same wrapped collection, made through Wrap.
            return this._CustomTrackingQueryElementCollection.Wrap<ICollection>();
        }

        /// <summary>
        /// IEnumerable AsIEnumerable ()
        /// </summary>
        [ DispId(28) ]
        public IEnumerable AsIEnumerable()
        {
            // Like AsICollection, this wraps the same instance rather than a copy.
            return this._CustomTrackingQueryElementCollection.Wrap<IEnumerable>();
        }

        /// <summary>
        /// Type GetType ()
        /// </summary>
        [ DispId(29) ]
        public new Type GetType()
        {
            // Declared with new, so it hides object.GetType only when called through this class's
            // static type. It reports the runtime type of the wrapped framework collection.
            return (Type)this._CustomTrackingQueryElementCollection.GetType();
        }

        /// <summary>
        /// Type GetWrappedType ()
        /// </summary>
        [ DispId(30) ]
        public Type GetWrappedType()
        {
            // Calls object.GetType through base, so it returns the type of this wrapper object
            // itself.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Object Unwrap ()
        /// </summary>
        [ DispId(31) ]
        public object Unwrap()
        {
            // The same reference that the implicit conversion to the framework type returns, but
            // typed as object.
            return _CustomTrackingQueryElementCollection;
        }

        /// <summary>
        /// IntPtr AsPointer ()
        /// </summary>
        [ DispId(32) ]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to the wrapped collection, so the result concerns the framework object and
            // not the wrapper.
            return _CustomTrackingQueryElementCollection.AsPointer();
        }

        /// <summary>
        /// ClrObject AsClrObject ()
        /// </summary>
        [ DispId(33) ]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, except that this call
            // is made on an existing wrapper.
            return _CustomTrackingQueryElementCollection.AsClrObject();
        }
    }

    /// <summary>
    /// FaultPropagationQueryElement
    /// </summary>
    public class FaultPropagationQueryElement : IClrObject
    {
        /// <summary>
        /// The single reference every member forwards to. Only the constructors assign it, and the
        /// constructor that receives it does not check it for null.
        /// </summary>
        private System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement _FaultPropagationQueryElement;

        public FaultPropagationQueryElement(System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement faultPropagationQueryElement)
        {
            _FaultPropagationQueryElement = faultPropagationQueryElement;
        }

        /// <summary>
        /// Starts from a new framework element, so the wrapper can be made without an existing one.
        /// </summary>
        public FaultPropagationQueryElement(): this(new System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement())
        {
        }

        /// <summary>
        /// Pulls the framework element out of the more general TrackingQueryElement wrapper with
        /// UnWrap&lt;T&gt;. AsTrackingQueryElement goes the other way.
        /// </summary>
        public FaultPropagationQueryElement(TrackingQueryElement trackingqueryelement) : this(trackingqueryelement.UnWrap<System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement>())
        {
        }

        /// <summary>
        /// Null maps to null. Any other value gets a fresh wrapper on each conversion, so identical
        /// framework elements can sit behind distinct wrappers.
        /// </summary>
        public static implicit operator FaultPropagationQueryElement(System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement faultPropagationQueryElement)
        {
            if (faultPropagationQueryElement != null)
            {
                return new FaultPropagationQueryElement(faultPropagationQueryElement);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference, not a copy, so edits through either side are shared.
        /// </summary>
        public static implicit operator System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement(FaultPropagationQueryElement faultPropagationQueryElement)
        {
            if (faultPropagationQueryElement != null)
            {
                return faultPropagationQueryElement._FaultPropagationQueryElement;
            }
            return null;
        }

        /// <summary>
        /// A null rObject gives null. Otherwise the result of UnwrapObject is cast to the framework
        /// element type with no type test first.
        /// </summary>
        public static implicit operator FaultPropagationQueryElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new FaultPropagationQueryElement((System.ServiceModel.Activities.Tracking.Configuration.FaultPropagationQueryElement)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// Built from the wrapped framework element by AsClrObject, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(FaultPropagationQueryElement faultPropagationQueryElement)
        {
            if (faultPropagationQueryElement != null)
            {
                return faultPropagationQueryElement._FaultPropagationQueryElement.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// String get_FaultSourceActivityName ()
        /// </summary>
        ///
        /// <summary>
        /// Void set_FaultSourceActivityName (String)
        /// </summary>
        [ DispId(0) ]
        public string FaultSourceActivityName
        {
            get
            {
                return this._FaultPropagationQueryElement.FaultSourceActivityName;
            }
            set
            {
                // Written straight to the framework element. No check or trimming happens here, so
                // null or empty strings reach the framework unchanged.
                this._FaultPropagationQueryElement.FaultSourceActivityName = value;
            }
        }

        /// <summary>
        /// String get_FaultHandlerActivityName ()
        /// </summary>
        ///
        /// <summary>
        /// Void set_FaultHandlerActivityName (String)
        /// </summary>
        [ DispId(1) ]
        public string FaultHandlerActivityName
        {
            get
            {
                return this._FaultPropagationQueryElement.FaultHandlerActivityName;
            }
            set
            {
                // Written straight to the framework element, like FaultSourceActivityName.
                this._FaultPropagationQueryElement.FaultHandlerActivityName = value;
            }
        }

        /// <summary>
        /// AnnotationElementCollection get_Annotations ()
        /// </summary>
        [ DispId(2) ]
        public AnnotationElementCollection Annotations
        {
            get
            {
                // The framework's annotation collection is cast to the AnnotationElementCollection
                // type named here on every read.
                return (AnnotationElementCollection)this._FaultPropagationQueryElement.Annotations;
            }
        }

        /// <summary>
        /// Object get_ElementKey ()
        /// </summary>
        [ DispId(3) ]
        public object ElementKey
        {
            get
            {
                // Returned raw from the framework element. ElementKey_ below gives the ClrObject
                // form.
                return this._FaultPropagationQueryElement.ElementKey;
            }
        }

        /// <summary>
        /// ClrObject get_ElementKey_ ()
        /// </summary>
        [ DispId(4) ]
        public ClrObject ElementKey_
        {
            get
            {
                // Same key as ElementKey, passed through AsClrObject. The underscore gives a
                // distinct name because properties cannot differ only by type.
                return this._FaultPropagationQueryElement.ElementKey.AsClrObject();
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAttributes ()
        /// </summary>
        [ DispId(5) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                // Cast into the VallaRel lock collection type, as with the other three lock
                // properties.
                return (VallaRel.Configuration.ConfigurationLockCollection)this._FaultPropagationQueryElement.LockAttributes;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAllAttributesExcept ()
        /// </summary>
        [ DispId(6) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._FaultPropagationQueryElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockElements ()
        /// </summary>
        [ DispId(7) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._FaultPropagationQueryElement.LockElements;
            }
        }

        /// <summary>
        /// ConfigurationLockCollection get_LockAllElementsExcept ()
        /// </summary>
        [ DispId(8) ]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._FaultPropagationQueryElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Boolean get_LockItem ()
        /// </summary>
        ///
        /// <summary>
        /// Void set_LockItem (Boolean)
        /// </summary>
        [ DispId(9) ]
        public bool LockItem
        {
            get
            {
                return this._FaultPropagationQueryElement.LockItem;
            }
            set
            {
                // Forwarded unchanged, so any rule about locking comes from the framework element.
                this._FaultPropagationQueryElement.LockItem = value;
            }
        }

        /// <summary>
        /// ElementInformation get_ElementInformation ()
        /// </summary>
        [ DispId(10) ]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                // Cast from the framework value on each read.
                return (VallaRel.Configuration.ElementInformation)this._FaultPropagationQueryElement.ElementInformation;
            }
        }

        /// <summary>
        /// Configuration get_CurrentConfiguration ()
        /// </summary>
        [ DispId(11) ]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)this._FaultPropagationQueryElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Boolean IsReadOnly ()
        /// </summary>
        [ DispId(12) ]
        public bool IsReadOnly()
        {
            // Reports the wrapped element's state. A method, matching the framework type.
            return this._FaultPropagationQueryElement.IsReadOnly();
        }

        /// <summary>
        /// Boolean Equals (Object)
        /// </summary>
        [ DispId(13) ]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped with UnwrapObject, and equality is then decided by the
            // framework element's Equals.
            return this._FaultPropagationQueryElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Boolean Equals (ClrObject)
        /// </summary>
        [ DispId(14) ]
        public bool Equals(ClrObject compareTo)
        {
            // ClrObject overload. It unwraps the argument the same way as the object overload
            // before comparing.
            return this._FaultPropagationQueryElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Int32 GetHashCode ()
        /// </summary>
        [ DispId(15) ]
        public override int GetHashCode()
        {
            // Delegates to the framework element, in step with how Equals defers to it.
            return this._FaultPropagationQueryElement.GetHashCode();
        }

        /// <summary>
        /// String ToString ()
        /// </summary>
        [ DispId(16) ]
        public override string ToString()
        {
            return this._FaultPropagationQueryElement.ToString();
        }

        /// <summary>
        /// TrackingQueryElement AsTrackingQueryElement ()
        /// </summary>
        [ DispId(17) ]
        public TrackingQueryElement AsTrackingQueryElement()
        {
            // Wraps the same element as the more general TrackingQueryElement type. The
            // constructor that takes TrackingQueryElement is its counterpart.
            return this._FaultPropagationQueryElement.Wrap<TrackingQueryElement>();
        }

        /// <summary>
        /// Type GetType ()
        /// </summary>
        [ DispId(18) ]
        public new Type GetType()
        {
            // Hides object.GetType through new and reports the wrapped element's runtime type.
            // Calls made through an object reference still reach the base method.
            return (Type)this._FaultPropagationQueryElement.GetType();
        }

        /// <summary>
        /// Type GetWrappedType ()
        /// </summary>
        [ DispId(19) ]
        public Type GetWrappedType()
        {
            // Uses base.GetType, so it gives the type of this wrapper object itself.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Object Unwrap ()
        /// </summary>
        [ DispId(20) ]
        public object Unwrap()
        {
            // The stored framework reference, typed as object.
            return _FaultPropagationQueryElement;
        }

        /// <summary>
        /// IntPtr AsPointer ()
        /// </summary>
        [ DispId(21) ]
        public VallaRel.IntPtr AsPointer()
        {
            // Delegates to the wrapped element, so the result concerns the framework object rather
            // than the wrapper.
            return _FaultPropagationQueryElement.AsPointer();
        }

        /// <summary>
        /// ClrObject AsClrObject ()
        /// </summary>
        [ DispId(22) ]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, called on an existing
            // wrapper.
            return _FaultPropagationQueryElement.AsClrObject();
        }
    }
}
