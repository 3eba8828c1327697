/*
 * Wraps a WCF BufferedReceiveElement configuration element in a VallaRel type, so it can travel as
 * an IClrObject and be reached through COM dispatch IDs. Every member reads or writes the single
 * inner element held in _BufferedReceiveElement, so the wrapper keeps no state of its own and any
 * change made through it is a change to that element. Implicit conversions move between the
 * wrapper, the inner element and ClrObject, mapping null to null both ways. Unwrap, AsClrObject
 * and AsPointer hand the same inner element back out to ClrUtils-based code.
 */
using System;
using System.Linq;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities.Configuration
{
    public class BufferedReceiveElement : IClrObject
    {
        /// <summary>
        /// The only state here, and every member dereferences it, so a wrapper built around null
        /// fails with NullReferenceException on first member use rather than at construction.
        /// </summary>
        private System.ServiceModel.Activities.Configuration.BufferedReceiveElement _BufferedReceiveElement;

        public BufferedReceiveElement(System.ServiceModel.Activities.Configuration.BufferedReceiveElement bufferedReceiveElement)
        {
            _BufferedReceiveElement = bufferedReceiveElement;
        }

        public BufferedReceiveElement()
        {
            _BufferedReceiveElement = new System.ServiceModel.Activities.Configuration.BufferedReceiveElement();
        }

        /// <summary>
        /// Takes the base-type wrapper: ClrUtils.UnWrap pulls out the inner object as a
        /// BufferedReceiveElement, then the wrapping constructor stores it.
        /// </summary>
        public BufferedReceiveElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Activities.Configuration.BufferedReceiveElement>(behaviorextensionelement))
        {
        }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same element twice gives two
        /// distinct wrapper objects that share one inner element.
        /// </summary>
        public static implicit operator BufferedReceiveElement(System.ServiceModel.Activities.Configuration.BufferedReceiveElement bufferedReceiveElement)
        {
            return bufferedReceiveElement != null ? new BufferedReceiveElement(bufferedReceiveElement) : null;
        }

        public static implicit operator System.ServiceModel.Activities.Configuration.BufferedReceiveElement(BufferedReceiveElement bufferedReceiveElement)
        {
            return bufferedReceiveElement != null ? bufferedReceiveElement._BufferedReceiveElement : null;
        }

        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds some other type; if the unwrapped value is null, the cast passes and the result is
        /// a wrapper whose inner element is null.
        /// </summary>
        public static implicit operator BufferedReceiveElement(ClrObject rObject)
        {
            return (rObject != null) ? new BufferedReceiveElement((System.ServiceModel.Activities.Configuration.BufferedReceiveElement)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(BufferedReceiveElement bufferedReceiveElement)
        {
            return (bufferedReceiveElement != null) ? ClrUtils.AsClrObject(bufferedReceiveElement._BufferedReceiveElement) : null;
        }

        #region Properties

        /// <summary>
        /// DispId values number the members from 0 upward and are the identifiers late-bound COM
        /// callers use, so each must stay unique within the class, and renumbering one changes what
        /// existing callers reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxPendingMessagesPerChannel { get { return _BufferedReceiveElement.MaxPendingMessagesPerChannel; } set { _BufferedReceiveElement.MaxPendingMessagesPerChannel = value; } }

        #endregion
        #region Implementations

        [System.Runtime.InteropServices.DispId(1)]
        public Type BehaviorType { get { return (Type)_BufferedReceiveElement.BehaviorType; } }

        [System.Runtime.InteropServices.DispId(2)]
        public string ConfigurationElementName { get { return _BufferedReceiveElement.ConfigurationElementName; } }

        /// <summary>
        /// These lock collections, together with ElementInformation and CurrentConfiguration below,
        /// are read from the inner element on every access and cast to the VallaRel types, so
        /// nothing is cached and each read reflects the element's current state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_BufferedReceiveElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_BufferedReceiveElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_BufferedReceiveElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_BufferedReceiveElement.LockAllElementsExcept; } }

        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem { get { return _BufferedReceiveElement.LockItem; } set { _BufferedReceiveElement.LockItem = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_BufferedReceiveElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_BufferedReceiveElement.CurrentConfiguration; } }

        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            // The copy lands on the inner element; the VallaRel argument is converted to the
            // parameter type of the inner CopyFrom on the way in.
            _BufferedReceiveElement.CopyFrom(from);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly()
        {
            return _BufferedReceiveElement.IsReadOnly();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo)
        {
            // Equality is the inner element's: the argument first goes through
            // ClrUtils.UnwrapObject, so comparing against another wrapper compares against what
            // that wrapper unwraps to, not against the wrapper object itself.
            return _BufferedReceiveElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _BufferedReceiveElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Comes from the same inner element that Equals compares, which keeps hash and
            // equality consistent when wrappers are used as dictionary keys.
            return _BufferedReceiveElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _BufferedReceiveElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Returns a base-type view of the same inner element built by ClrUtils.Wrap; it is the
            // reverse of the constructor that takes a BehaviorExtensionElement.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_BufferedReceiveElement);
        }

        /// <summary>
        /// Because `new` hides object.GetType instead of overriding it, this returns the inner
        /// element's type only when called through a BufferedReceiveElement reference; through an
        /// object reference the call binds to object.GetType and yields the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return (Type)_BufferedReceiveElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class's own type,
            // while GetType above returns the inner element's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the held instance itself, not a copy, so changes made through the returned
            // object also show through this wrapper.
            return _BufferedReceiveElement;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BufferedReceiveElement);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BufferedReceiveElement);
        }
        #endregion
    }
}
