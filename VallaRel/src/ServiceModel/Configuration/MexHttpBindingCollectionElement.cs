/*
 * Wraps one System.ServiceModel.Configuration.MexHttpBindingCollectionElement in a class exposed
 * to dispatch callers, and keeps it in a single private field that every member reads. Four
 * implicit conversions move between the wrapper, the framework object and ClrObject, and each one
 * maps null to null instead of building a wrapper around nothing. Properties and methods forward
 * straight to the inner element. Results are converted by cast or through ClrUtils.Wrap, and
 * incoming arguments are unwrapped through ClrUtils.UnwrapObject. Because the field holds a
 * reference and not a copy, LockItem writes land on the same framework object that Unwrap returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Configuration
{
    public class MexHttpBindingCollectionElement : IClrObject
    {
        /// <summary>
        /// The only state in this class, set by a constructor and never reassigned, so every member
        /// reads and writes the same framework object. The constructors do not check for null; only
        /// the conversion operators below filter it out.
        /// </summary>
        private System.ServiceModel.Configuration.MexHttpBindingCollectionElement _MexHttpBindingCollectionElement;

        /// <summary>
        /// Adopts an existing framework element without copying it, so a change made through either
        /// reference is seen through both.
        /// </summary>
        public MexHttpBindingCollectionElement(System.ServiceModel.Configuration.
                                               MexHttpBindingCollectionElement
                                               mexHttpBindingCollectionElement) =>
                _MexHttpBindingCollectionElement =
                        mexHttpBindingCollectionElement;

        /// <summary>
        /// Creates a new framework element for this wrapper to own.
        /// </summary>
        public MexHttpBindingCollectionElement() =>
                    _MexHttpBindingCollectionElement =
                        new System.ServiceModel.Configuration.
                        MexHttpBindingCollectionElement();

        /// <summary>
        /// Recovers the framework element from the generic-base wrapper through ClrUtils.UnWrap,
        /// then chains to the adopting constructor, so both wrappers share one inner object.
        /// </summary>
        public MexHttpBindingCollectionElement(GenericMexBindingBindingCollectionElement
                                                mexbindingbindingcollectionelement) :
                   this(ClrUtils.UnWrap<System.ServiceModel.Configuration.MexHttpBindingCollectionElement>(
                                mexbindingbindingcollectionelement)) {}

        public static implicit operator
        MexHttpBindingCollectionElement(System.ServiceModel.Configuration.
                                   MexHttpBindingCollectionElement
                                   mexHttpBindingCollectionElement)
         {
            // Null stays null, so this conversion never produces a wrapper around a null field;
            // any other value is wrapped without copying.
            if (mexHttpBindingCollectionElement != null)
            {
                return new MexHttpBindingCollectionElement(
                                          mexHttpBindingCollectionElement);
            }

            return null;
        }

        public static implicit operator
            System.ServiceModel.Configuration.MexHttpBindingCollectionElement(
                MexHttpBindingCollectionElement mexHttpBindingCollectionElement)
                {
                    // Hands back the inner reference itself, not a copy; a null wrapper gives
                    // null.
                    if (mexHttpBindingCollectionElement != null)
                        return mexHttpBindingCollectionElement.
                                    _MexHttpBindingCollectionElement;
                    return null;
                }

        public static implicit operator
            MexHttpBindingCollectionElement(ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, so an object of any other type
            // fails with InvalidCastException before a wrapper is built.
            if (rObject != null)
            {
                return new MexHttpBindingCollectionElement(
                        (System.ServiceModel.Configuration.
                            MexHttpBindingCollectionElement)ClrUtils.
                                UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator
            ClrObject(MexHttpBindingCollectionElement
                        mexHttpBindingCollectionElement)
        {
            // Exposes the inner object, not this wrapper, as a ClrObject, which matches what
            // AsClrObject returns for a non-null wrapper.
            if (mexHttpBindingCollectionElement != null)
                return ClrUtils.AsClrObject(mexHttpBindingCollectionElement._MexHttpBindingCollectionElement);
            return null;
        }

        /////////
        //Properties
        //////////

        [DispId(0)]
        public GenericStandardBindingElementCollection Bindings
        {
            get
            {
                // Wraps the framework element's Bindings collection through ClrUtils.Wrap on every
                // read, and no wrapper is cached in this class.
                return ClrUtils.Wrap<GenericStandardBindingElementCollection>(
                         _MexHttpBindingCollectionElement.Bindings);
            }
        }

        /// <summary>
        /// DispIds in this class run from 0 to 22 with no gaps or repeats; a new member needs an
        /// unused id so that dispatch callers still reach the existing members.
        /// </summary>
        [DispId(1)]
        public Type BindingType
        {
            get
            {
                return (Type)(_MexHttpBindingCollectionElement.BindingType);
            }
        }

        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings
        {
            get
            {
                // The framework element builds this collection, and it is wrapped as the library's
                // read-only collection type on every read.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_MexHttpBindingCollectionElement.ConfiguredBindings);
            }
        }

        [DispId(3)]
        public string BindingName
        {
            get
            {
                return _MexHttpBindingCollectionElement.BindingName;
            }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The four lock properties cast the framework lock collection to the declared
                // ConfigurationLockCollection type instead of calling ClrUtils.Wrap, and none of
                // them has a setter.
                return (ConfigurationLockCollection)(_MexHttpBindingCollectionElement.LockAttributes);
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingCollectionElement.LockAllAttributesExcept);
            }
        }

        [DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingCollectionElement.LockElements);
            }
        }

        [DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)(_MexHttpBindingCollectionElement.LockAllElementsExcept);
            }
        }

        [DispId(8)]
        public bool LockItem
        {
            get
            {
                return _MexHttpBindingCollectionElement.LockItem;
            }
            set
            {
                // Writes straight to the inner element, so the new lock state is visible through
                // Unwrap and through any other wrapper around the same element.
                _MexHttpBindingCollectionElement.LockItem = value;
            }
        }

        [DispId(9)]
        public ElementInformation ElementInformation
        {
            get
            {
                return (ElementInformation)(_MexHttpBindingCollectionElement.ElementInformation);
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)(_MexHttpBindingCollectionElement.CurrentConfiguration);
            }
        }

      ////////////
      //Methods
      ///////////

        [DispId(11)]
        public bool ContainsKey(string name) => _MexHttpBindingCollectionElement.ContainsKey(name);

        /// <summary>
        /// The framework element decides this; the wrapper keeps no read-only flag of its own.
        /// </summary>
        [DispId(12)]
        public bool IsReadOnly() => _MexHttpBindingCollectionElement.IsReadOnly();

        /// <summary>
        /// Equality is decided by the framework element against whatever ClrUtils.UnwrapObject
        /// yields for the argument. GetHashCode below also comes from the inner element, which
        /// keeps the two consistent.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object compareTo) => _MexHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        /// <summary>
        /// Same comparison as the object overload; C# binds this one when the argument's static
        /// type is ClrObject.
        /// </summary>
        [DispId(14)]
        public bool Equals(ClrObject compareTo) => _MexHttpBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [DispId(15)]
        public override int GetHashCode() => _MexHttpBindingCollectionElement.GetHashCode();

        [DispId(16)]
        public override string ToString() => _MexHttpBindingCollectionElement.ToString();

        ////////////
        //Explicit Methods
        ////////////

        [DispId(17)]
        public GenericMexBindingBindingCollectionElement AsGenericMexBindingBindingCollectionElement() => ClrUtils.Wrap<GenericMexBindingBindingCollectionElement>(_MexHttpBindingCollectionElement);

        /// <summary>
        /// The new modifier hides object.GetType and returns the inner element's type. A call made
        /// through an object-typed reference still reaches object.GetType and sees the wrapper's
        /// type.
        /// </summary>
        [DispId(18)]
        public new Type GetType() => (Type)(_MexHttpBindingCollectionElement.GetType());

        /// <summary>
        /// Here base.GetType is object.GetType, so the result is the runtime type of this wrapper,
        /// not of the inner element.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType() => (Type)(base.GetType());

        /// <summary>
        /// Returns the inner reference itself, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(20)]
        public object Unwrap() => _MexHttpBindingCollectionElement;

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner element, not to this
        /// wrapper.
        /// </summary>
        [DispId(21)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_MexHttpBindingCollectionElement);

        [DispId(22)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MexHttpBindingCollectionElement);
    }
}
