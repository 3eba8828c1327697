/*
 * Forwards a System.ServiceModel WSHttpBindingCollectionElement through a VallaRel wrapper that
 * holds it in one field. The implicit operators let the wrapper, the raw element and a ClrObject
 * stand in for one another, each returning null on null input. Members that return collections or
 * the generic form go through ClrUtils.Wrap, while plain values pass straight through. The wrapper
 * stores nothing else, so its view always matches the live inner element.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class WSHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The wrapped element. It is assigned only by the constructors, and every member depends
        /// on it.
        /// </summary>
        private global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement _WSHttpBindingCollectionElement;

        #region Constructor

        /// <summary>
        /// Holds a reference to the caller's element with no null check. Any member called on a
        /// wrapper built from null throws NullReferenceException.
        /// </summary>
        public WSHttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement
                wSHttpBindingCollectionElement)
        {
            this._WSHttpBindingCollectionElement = wSHttpBindingCollectionElement;
        }

        /// <summary>
        /// Wraps a newly created, empty System element.
        /// </summary>
        public WSHttpBindingCollectionElement()
        {
            this._WSHttpBindingCollectionElement = new global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement();
        }

        /// <summary>
        /// UnWrap&lt;T&gt; pulls the concrete element out of the generic wrapper, and the result is
        /// stored by the first constructor. The behaviour for a mismatched element type rests with
        /// UnWrap.
        /// </summary>
        public WSHttpBindingCollectionElement(
            [In] GenericStandardBindingCollectionElement standardbindingcollectionelement) :
            this(
                global::VallaRel.Common.ClrUtils.UnWrap
                    <global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement>(
                        standardbindingcollectionelement))
        {
        }

        #endregion

        public static implicit operator WSHttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement
                wSHttpBindingCollectionElement)
        {
            // Returns null for null, so the conversion never creates a wrapper around null.
            return (wSHttpBindingCollectionElement != null)
                ? new WSHttpBindingCollectionElement(wSHttpBindingCollectionElement)
                : null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement(
            [In] WSHttpBindingCollectionElement
                wSHttpBindingCollectionElement)
        {
            // Exposes the stored instance itself, so the caller and this wrapper share one
            // element.
            return (wSHttpBindingCollectionElement != null)
                ? wSHttpBindingCollectionElement._WSHttpBindingCollectionElement
                : null;
        }

        public static implicit operator WSHttpBindingCollectionElement(
            [In] ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is not a
            // WSHttpBindingCollectionElement.
            return (rObject != null)
                ? new WSHttpBindingCollectionElement(
                    (global::System.ServiceModel.Configuration.WSHttpBindingCollectionElement)global::VallaRel.Common.
                        ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            [In] WSHttpBindingCollectionElement
                wSHttpBindingCollectionElement)
        {
            // Builds the ClrObject from the inner element, so the wrapper does not appear inside
            // it.
            return (wSHttpBindingCollectionElement != null)
                ? global::VallaRel.Common.ClrUtils.AsClrObject(
                    wSHttpBindingCollectionElement._WSHttpBindingCollectionElement)
                : null;
        }

        /// <summary>
        /// Fixed DispId numbers identify members for late-bound calls. Changing them breaks callers
        /// bound to the old numbers.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // The Bindings collection is wrapped afresh on each get, with no cached wrapper.
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<GenericStandardBindingElementCollection>(this._WSHttpBindingCollectionElement
                            .Bindings);
            }
        }

        [DispId(1)]
        public global::System.Type BindingType
        {
            get { return this._WSHttpBindingCollectionElement.BindingType; }
        }

        [DispId(2)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this
                            ._WSHttpBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispId(3)]
        public global::System.String BindingName
        {
            get { return this._WSHttpBindingCollectionElement.BindingName; }
        }

        [DispId(4)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Returned as the System type against a VallaRel declaration, relying on a conversion
            // outside this class, as do the other lock and configuration getters.
            get { return this._WSHttpBindingCollectionElement.LockAttributes; }
        }

        [DispId(5)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return this._WSHttpBindingCollectionElement.LockAllAttributesExcept; }
        }

        [DispId(6)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return this._WSHttpBindingCollectionElement.LockElements; }
        }

        [DispId(7)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return this._WSHttpBindingCollectionElement.LockAllElementsExcept; }
        }

        [DispId(8)]
        public global::System.Boolean LockItem
        {
            get { return this._WSHttpBindingCollectionElement.LockItem; }
            // The only writable member; the value goes straight to the inner element.
            set { this._WSHttpBindingCollectionElement.LockItem = value; }
        }

        [DispId(9)]
        public global::VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return this._WSHttpBindingCollectionElement.ElementInformation; }
        }

        [DispId(10)]
        public global::VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return this._WSHttpBindingCollectionElement.CurrentConfiguration; }
        }

        [DispId(11)]
        public global::System.Boolean ContainsKey([In] global::System.String name)
        {
            return this._WSHttpBindingCollectionElement.ContainsKey(name);
        }

        [DispId(12)]
        public global::System.Boolean IsReadOnly()
        {
            return this._WSHttpBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override global::System.Boolean Equals([In] global::System.Object compareTo)
        {
            // Unwrapping the argument first means the inner element's Equals sees whatever
            // UnwrapObject returns, not a VallaRel wrapper.
            return this._WSHttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public global::System.Boolean Equals([In] ClrObject compareTo)
        {
            return this._WSHttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override global::System.Int32 GetHashCode()
        {
            // Follows the inner element, keeping the hash code tied to the object that Equals
            // compares.
            return this._WSHttpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override global::System.String ToString()
        {
            return this._WSHttpBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement
            AsGenericStandardBindingCollectionElement()
        {
            // Presents the inner element as the generic wrapper, the input form of the third
            // constructor.
            return global::VallaRel.Common.ClrUtils.Wrap<GenericStandardBindingCollectionElement>(
                this._WSHttpBindingCollectionElement);
        }

        [DispId(18)]
        public new VallaRel.Type GetType()
        {
            // The new modifier hides object.GetType only for calls made through this class type.
            // Those calls get the inner element's runtime type as VallaRel.Type.
            return this._WSHttpBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public global::System.Type GetWrappedType()
        {
            // object.GetType on this instance, so the result is the wrapper class rather than the
            // wrapped System type.
            return base.GetType();
        }

        [DispId(20)]
        public global::System.Object Unwrap()
        {
            // Returns the inner element typed as Object, the same reference the System operator
            // yields.
            return
                this._WSHttpBindingCollectionElement;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // ClrUtils.AsPointer decides how the inner element becomes a pointer.
            return global::VallaRel.Common.ClrUtils.AsPointer(this._WSHttpBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._WSHttpBindingCollectionElement);
        }
    }
}
