/*
 * Wraps a System.ServiceModel WS2007FederationHttpBindingCollectionElement for VallaRel callers by
 * holding one instance and forwarding each member to it. Four implicit operators move values
 * between this wrapper, the raw System element and ClrObject, and each of them maps null to null.
 * Members either return the inner value directly, pass it through ClrUtils.Wrap to get a VallaRel
 * type, or hand it to ClrUtils for the pointer and ClrObject forms. The wrapper keeps no state
 * beyond its one field, so every read reflects the inner element at the time of the call.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class WS2007FederationHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The one wrapped element. Every member reads or writes through it, and only the
        /// constructors assign it.
        /// </summary>
        private global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement
            _WS2007FederationHttpBindingCollectionElement;

        #region Constructor

        /// <summary>
        /// Stores the given element as is, with no null check. A wrapper built around null throws
        /// NullReferenceException from any member that dereferences the field.
        /// </summary>
        public WS2007FederationHttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement
                wS2007FederationHttpBindingCollectionElement)
        {
            this._WS2007FederationHttpBindingCollectionElement = wS2007FederationHttpBindingCollectionElement;
        }

        /// <summary>
        /// Creates a new, empty System element to wrap, so no other code holds a reference to it
        /// yet.
        /// </summary>
        public WS2007FederationHttpBindingCollectionElement()
        {
            this._WS2007FederationHttpBindingCollectionElement =
                new global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement();
        }

        /// <summary>
        /// Gets the concrete System element from the generic wrapper through UnWrap&lt;T&gt;, then
        /// chains to the storing constructor. If the generic wrapper holds some other binding
        /// collection type, the outcome depends on UnWrap.
        /// </summary>
        public WS2007FederationHttpBindingCollectionElement(
            [In] GenericStandardBindingCollectionElement standardbindingcollectionelement) :
            this(
                global::VallaRel.Common.ClrUtils.UnWrap
                    <global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement>(
                        standardbindingcollectionelement))
        {
        }

        #endregion

        /// <summary>
        /// Lets a raw System element be used wherever this wrapper is expected. A null element
        /// gives a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator WS2007FederationHttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement
                wS2007FederationHttpBindingCollectionElement)
        {
            return (wS2007FederationHttpBindingCollectionElement != null)
                ? new WS2007FederationHttpBindingCollectionElement(wS2007FederationHttpBindingCollectionElement)
                : null;
        }

        /// <summary>
        /// Returns the exact inner instance, so changes made through the result are also seen
        /// through this wrapper.
        /// </summary>
        public static implicit operator global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement(
            [In] WS2007FederationHttpBindingCollectionElement
                wS2007FederationHttpBindingCollectionElement)
        {
            return (wS2007FederationHttpBindingCollectionElement != null)
                ? wS2007FederationHttpBindingCollectionElement._WS2007FederationHttpBindingCollectionElement
                : null;
        }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds any other
        /// type. If the unwrapped value is null, the cast succeeds and the result is a wrapper
        /// around null.
        /// </summary>
        public static implicit operator WS2007FederationHttpBindingCollectionElement(
            [In] ClrObject rObject)
        {
            return (rObject != null)
                ? new WS2007FederationHttpBindingCollectionElement(
                    (global::System.ServiceModel.Configuration.WS2007FederationHttpBindingCollectionElement)global::VallaRel.Common.
                        ClrUtils.UnwrapObject(rObject))
                : null;
        }

        /// <summary>
        /// Calls AsClrObject on the inner element, not on the wrapper. Converting the result back
        /// through the ClrObject operator above therefore builds a new wrapper.
        /// </summary>
        public static implicit operator ClrObject(
            [In] WS2007FederationHttpBindingCollectionElement
                wS2007FederationHttpBindingCollectionElement)
        {
            return (wS2007FederationHttpBindingCollectionElement != null)
                ? global::VallaRel.Common.ClrUtils.AsClrObject(
                    wS2007FederationHttpBindingCollectionElement._WS2007FederationHttpBindingCollectionElement)
                : null;
        }

        /// <summary>
        /// DispId values 0 to 22 give each member a fixed dispatch number for late-bound callers.
        /// Renumbering or reusing one changes which member those callers reach.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // Wrap runs on every read and nothing is cached, so two reads may return different
                // wrapper objects over the same collection.
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<GenericStandardBindingElementCollection>(this._WS2007FederationHttpBindingCollectionElement
                            .Bindings);
            }
        }

        [DispId(1)]
        public global::System.Type BindingType
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.BindingType; }
        }

        [DispId(2)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this
                            ._WS2007FederationHttpBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispId(3)]
        public global::System.String BindingName
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.BindingName; }
        }

        [DispId(4)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The System lock collection is returned where a VallaRel type is declared. This
            // compiles only through a conversion defined outside this class, and the same holds
            // for the other lock, ElementInformation and CurrentConfiguration properties.
            get { return this._WS2007FederationHttpBindingCollectionElement.LockAttributes; }
        }

        [DispId(5)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.LockAllAttributesExcept; }
        }

        [DispId(6)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.LockElements; }
        }

        [DispId(7)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.LockAllElementsExcept; }
        }

        [DispId(8)]
        public global::System.Boolean LockItem
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.LockItem; }
            // LockItem is the only writable property here, and the setter writes the value
            // straight into the inner element.
            set { this._WS2007FederationHttpBindingCollectionElement.LockItem = value; }
        }

        [DispId(9)]
        public global::VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.ElementInformation; }
        }

        [DispId(10)]
        public global::VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return this._WS2007FederationHttpBindingCollectionElement.CurrentConfiguration; }
        }

        [DispId(11)]
        public global::System.Boolean ContainsKey([In] global::System.String name)
        {
            return this._WS2007FederationHttpBindingCollectionElement.ContainsKey(name);
        }

        [DispId(12)]
        public global::System.Boolean IsReadOnly()
        {
            return this._WS2007FederationHttpBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override global::System.Boolean Equals([In] global::System.Object compareTo)
        {
            // The argument is unwrapped first, so the inner element's Equals compares against
            // whatever UnwrapObject yields rather than against a wrapper.
            return this._WS2007FederationHttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public global::System.Boolean Equals([In] ClrObject compareTo)
        {
            return this._WS2007FederationHttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override global::System.Int32 GetHashCode()
        {
            // Delegates to the inner element, so hash codes come from the same object that both
            // Equals overloads compare.
            return this._WS2007FederationHttpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override global::System.String ToString()
        {
            return this._WS2007FederationHttpBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement
            AsGenericStandardBindingCollectionElement()
        {
            // Wraps the same inner element as the generic type. This is the reverse of the third
            // constructor.
            return global::VallaRel.Common.ClrUtils.Wrap<GenericStandardBindingCollectionElement>(
                this._WS2007FederationHttpBindingCollectionElement);
        }

        [DispId(18)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with new and returns the inner element's runtime type,
            // converted to VallaRel.Type. A call through an object-typed reference still reaches
            // object.GetType and sees the wrapper.
            return this._WS2007FederationHttpBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public global::System.Type GetWrappedType()
        {
            // base.GetType here is object.GetType on this instance, so the result is the wrapper's
            // own runtime type, not the inner element's.
            return base.GetType();
        }

        [DispId(20)]
        public global::System.Object Unwrap()
        {
            // Returns the inner reference itself: the same instance the System operator gives, but
            // typed as Object.
            return
                this._WS2007FederationHttpBindingCollectionElement;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // Leaves the pointer conversion entirely to ClrUtils.AsPointer, applied to the inner
            // element.
            return global::VallaRel.Common.ClrUtils.AsPointer(this._WS2007FederationHttpBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._WS2007FederationHttpBindingCollectionElement);
        }
    }
}
