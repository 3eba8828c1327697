/*
 * Exposes a System.ServiceModel WS2007HttpBindingCollectionElement to VallaRel code through a thin
 * forwarding wrapper around a single field. Implicit operators convert to and from the raw element
 * and ClrObject, and a null input always yields null. Collection-valued members go through
 * ClrUtils.Wrap, and scalar ones are returned unchanged. Because nothing is copied or cached, the
 * wrapper and any code holding the raw element share all state.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class WS2007HttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The only state. It is assigned solely in the constructors and read by every other
        /// member.
        /// </summary>
        private global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement _WS2007HttpBindingCollectionElement;

        #region Constructor

        /// <summary>
        /// Keeps the caller's instance, not a copy, and accepts null without complaint. A null here
        /// turns later member calls into NullReferenceException.
        /// </summary>
        public WS2007HttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement
                wS2007HttpBindingCollectionElement)
        {
            this._WS2007HttpBindingCollectionElement = wS2007HttpBindingCollectionElement;
        }

        /// <summary>
        /// Starts from a freshly constructed System element that this wrapper alone references.
        /// </summary>
        public WS2007HttpBindingCollectionElement()
        {
            this._WS2007HttpBindingCollectionElement = new global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement();
        }

        /// <summary>
        /// Extracts the concrete element with UnWrap&lt;T&gt; before delegating to the storing
        /// constructor. What happens when the generic wrapper holds a different element type is up
        /// to UnWrap.
        /// </summary>
        public WS2007HttpBindingCollectionElement(
            [In] GenericStandardBindingCollectionElement standardbindingcollectionelement) :
            this(
                global::VallaRel.Common.ClrUtils.UnWrap
                    <global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement>(
                        standardbindingcollectionelement))
        {
        }

        #endregion

        public static implicit operator WS2007HttpBindingCollectionElement(
            [In] global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement
                wS2007HttpBindingCollectionElement)
        {
            // A null raw element becomes a null wrapper, so callers can test the result against
            // null directly.
            return (wS2007HttpBindingCollectionElement != null)
                ? new WS2007HttpBindingCollectionElement(wS2007HttpBindingCollectionElement)
                : null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement(
            [In] WS2007HttpBindingCollectionElement
                wS2007HttpBindingCollectionElement)
        {
            // Gives back the very instance held in the field, so edits to it affect this wrapper.
            return (wS2007HttpBindingCollectionElement != null)
                ? wS2007HttpBindingCollectionElement._WS2007HttpBindingCollectionElement
                : null;
        }

        public static implicit operator WS2007HttpBindingCollectionElement(
            [In] ClrObject rObject)
        {
            // UnwrapObject's result is cast explicitly, so a ClrObject holding another type fails
            // with InvalidCastException at this point.
            return (rObject != null)
                ? new WS2007HttpBindingCollectionElement(
                    (global::System.ServiceModel.Configuration.WS2007HttpBindingCollectionElement)global::VallaRel.Common.
                        ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            [In] WS2007HttpBindingCollectionElement
                wS2007HttpBindingCollectionElement)
        {
            // Converts the inner element rather than the wrapper, so the ClrObject form never
            // contains this wrapper object.
            return (wS2007HttpBindingCollectionElement != null)
                ? global::VallaRel.Common.ClrUtils.AsClrObject(
                    wS2007HttpBindingCollectionElement._WS2007HttpBindingCollectionElement)
                : null;
        }

        /// <summary>
        /// The DispId numbers are what late-bound callers bind to. Keep each one unique within the
        /// class and unchanged for existing members.
        /// </summary>
        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // The collection is passed through Wrap on each access rather than stored, so
                // repeated reads can yield separate wrapper instances.
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<GenericStandardBindingElementCollection>(this._WS2007HttpBindingCollectionElement
                            .Bindings);
            }
        }

        [DispId(1)]
        public global::System.Type BindingType
        {
            get { return this._WS2007HttpBindingCollectionElement.BindingType; }
        }

        [DispId(2)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                return
                    global::VallaRel.Common.ClrUtils
                        .Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this
                            ._WS2007HttpBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispId(3)]
        public global::System.String BindingName
        {
            get { return this._WS2007HttpBindingCollectionElement.BindingName; }
        }

        [DispId(4)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The return value is typed as System but declared as a VallaRel type, which needs a
            // conversion defined elsewhere. The same applies to the neighbouring lock and
            // configuration properties.
            get { return this._WS2007HttpBindingCollectionElement.LockAttributes; }
        }

        [DispId(5)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return this._WS2007HttpBindingCollectionElement.LockAllAttributesExcept; }
        }

        [DispId(6)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return this._WS2007HttpBindingCollectionElement.LockElements; }
        }

        [DispId(7)]
        public global::VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return this._WS2007HttpBindingCollectionElement.LockAllElementsExcept; }
        }

        [DispId(8)]
        public global::System.Boolean LockItem
        {
            get { return this._WS2007HttpBindingCollectionElement.LockItem; }
            // This is the only setter in the class, and it changes the inner element's LockItem
            // directly.
            set { this._WS2007HttpBindingCollectionElement.LockItem = value; }
        }

        [DispId(9)]
        public global::VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return this._WS2007HttpBindingCollectionElement.ElementInformation; }
        }

        [DispId(10)]
        public global::VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return this._WS2007HttpBindingCollectionElement.CurrentConfiguration; }
        }

        [DispId(11)]
        public global::System.Boolean ContainsKey([In] global::System.String name)
        {
            return this._WS2007HttpBindingCollectionElement.ContainsKey(name);
        }

        [DispId(12)]
        public global::System.Boolean IsReadOnly()
        {
            return this._WS2007HttpBindingCollectionElement.IsReadOnly();
        }

        [DispId(13)]
        public override global::System.Boolean Equals([In] global::System.Object compareTo)
        {
            // UnwrapObject is applied to the argument before the inner Equals runs, so the inner
            // element never compares against a wrapper passed in here.
            return this._WS2007HttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public global::System.Boolean Equals([In] ClrObject compareTo)
        {
            // Takes the same unwrap-then-compare path as the Object overload, but for ClrObject
            // arguments.
            return this._WS2007HttpBindingCollectionElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override global::System.Int32 GetHashCode()
        {
            // Uses the inner element's hash so that it agrees with the inner element's equality
            // used by Equals.
            return this._WS2007HttpBindingCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override global::System.String ToString()
        {
            return this._WS2007HttpBindingCollectionElement.ToString();
        }

        [DispId(17)]
        public GenericStandardBindingCollectionElement
            AsGenericStandardBindingCollectionElement()
        {
            // Re-wraps the inner element as the generic type that the third constructor accepts.
            return global::VallaRel.Common.ClrUtils.Wrap<GenericStandardBindingCollectionElement>(
                this._WS2007HttpBindingCollectionElement);
        }

        [DispId(18)]
        public new VallaRel.Type GetType()
        {
            // Declared with new, so only callers using this class type get the inner runtime type,
            // converted to VallaRel.Type. Through object, the wrapper's own type is returned.
            return this._WS2007HttpBindingCollectionElement.GetType();
        }

        [DispId(19)]
        public global::System.Type GetWrappedType()
        {
            // Calls object.GetType, so the result names this wrapper class and not the wrapped
            // System type.
            return base.GetType();
        }

        [DispId(20)]
        public global::System.Object Unwrap()
        {
            // Gives the raw inner reference typed as Object.
            return
                this._WS2007HttpBindingCollectionElement;
        }

        [DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer form is produced by ClrUtils.AsPointer from the inner element.
            return global::VallaRel.Common.ClrUtils.AsPointer(this._WS2007HttpBindingCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._WS2007HttpBindingCollectionElement);
        }
    }
}
