/*
 * Exposes a System.ServiceModel CommonServiceBehaviorElement to the VallaRel layer. It keeps one
 * native instance and forwards each property and method call to it. VallaRel arguments are cast to
 * the System.ServiceModel types on the way in, and results are cast or wrapped by ClrUtils on the
 * way out. Four implicit operators move between the wrapper, the native element and ClrObject, and
 * each maps null to null. DispId values 0 to 30 fix the COM dispatch identifiers, so late-bound
 * callers depend on that numbering.
 */
using System;
using System.Configuration;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;
using VallaRel.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration
{
    public class CommonServiceBehaviorElement : IClrObject
    {
        /// <summary>
        /// This native element is the wrapper's only state and is assigned only in the
        /// constructors. All members act on this one shared instance.
        /// </summary>
        private System.ServiceModel.Configuration.CommonServiceBehaviorElement _CommonServiceBehaviorElement;

        /// <summary>
        /// Keeps the argument as given, with no null check. Use the implicit operator to get a null
        /// wrapper for a null element.
        /// </summary>
        public CommonServiceBehaviorElement(System.ServiceModel.Configuration.CommonServiceBehaviorElement commonServiceBehaviorElement)
        {
            _CommonServiceBehaviorElement = commonServiceBehaviorElement;
        }

        /// <summary>
        /// Builds a new native element with its parameterless constructor, owned by this wrapper
        /// alone.
        /// </summary>
        public CommonServiceBehaviorElement()
        {
            _CommonServiceBehaviorElement = new System.ServiceModel.Configuration.CommonServiceBehaviorElement();
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the native element from the generic collection wrapper before
        /// the storing constructor runs. AsGenericServiceModelExtensionCollectionElement performs
        /// the reverse step.
        /// </summary>
        public CommonServiceBehaviorElement(GenericServiceModelExtensionCollectionElement servicemodelextensioncollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CommonServiceBehaviorElement>(servicemodelextensioncollectionelement))
        { }

        /// <summary>
        /// Every conversion allocates a new wrapper. Two conversions of the same element give
        /// distinct objects over one native element, so compare them with Equals, not by reference.
        /// </summary>
        public static implicit operator CommonServiceBehaviorElement(System.ServiceModel.Configuration.CommonServiceBehaviorElement commonServiceBehaviorElement)
        {
            return commonServiceBehaviorElement == null ? null : new CommonServiceBehaviorElement(commonServiceBehaviorElement);
        }

        /// <summary>
        /// Returns the stored reference itself, so edits through the wrapper and through the native
        /// object affect the same element.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.CommonServiceBehaviorElement(CommonServiceBehaviorElement commonServiceBehaviorElement)
        {
            return commonServiceBehaviorElement == null ? null : commonServiceBehaviorElement._CommonServiceBehaviorElement;
        }

        public static implicit operator CommonServiceBehaviorElement(ClrObject rObject)
        {
            // UnwrapObject's result is cast to the native type. If it is non-null and of another
            // type, InvalidCastException is thrown.
            return rObject == null ? null : new CommonServiceBehaviorElement((System.ServiceModel.Configuration.CommonServiceBehaviorElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CommonServiceBehaviorElement commonServiceBehaviorElement)
        {
            return commonServiceBehaviorElement == null ? null : ClrUtils.AsClrObject(commonServiceBehaviorElement._CommonServiceBehaviorElement);
        }

        [DispId(0)]
        public BehaviorExtensionElement this[int index] { get { return (BehaviorExtensionElement)_CommonServiceBehaviorElement[index]; } }

        [DispId(1)]
        public BehaviorExtensionElement this[Type extensionType] { get { return (BehaviorExtensionElement)_CommonServiceBehaviorElement[(System.Type)extensionType]; } }

        [DispId(2)]
        public int Count { get { return _CommonServiceBehaviorElement.Count; } }

        /// <summary>
        /// The four lock collections, ElementInformation and CurrentConfiguration are fetched from
        /// the wrapped element each time and cast to VallaRel types, with no caching in this class.
        /// </summary>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonServiceBehaviorElement.LockAttributes; } }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonServiceBehaviorElement.LockAllAttributesExcept; } }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonServiceBehaviorElement.LockElements; } }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonServiceBehaviorElement.LockAllElementsExcept; } }

        /// <summary>
        /// Setting LockItem changes the wrapped element's LockItem directly.
        /// </summary>
        [DispId(7)]
        public bool LockItem { get { return _CommonServiceBehaviorElement.LockItem; } set { _CommonServiceBehaviorElement.LockItem = value; } }

        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_CommonServiceBehaviorElement.ElementInformation; } }

        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_CommonServiceBehaviorElement.CurrentConfiguration; } }

        [DispId(10)]
        public void Add(BehaviorExtensionElement element)
        {
            // Casts the element to the System.ServiceModel type before adding. CanAdd accepts the
            // same argument for a check beforehand.
            _CommonServiceBehaviorElement.Add((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(11)]
        public bool CanAdd(BehaviorExtensionElement element)
        {
            return _CommonServiceBehaviorElement.CanAdd((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(12)]
        public void Clear()
        {
            _CommonServiceBehaviorElement.Clear();
        }

        [DispId(13)]
        public bool Contains(BehaviorExtensionElement element)
        {
            return _CommonServiceBehaviorElement.Contains((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(14)]
        public bool ContainsKey(Type elementType)
        {
            return _CommonServiceBehaviorElement.ContainsKey((System.Type)elementType);
        }

        [DispId(15)]
        public bool ContainsKey(string elementName)
        {
            return _CommonServiceBehaviorElement.ContainsKey(elementName);
        }

        [DispId(16)]
        public void CopyTo(BehaviorExtensionElementArray elements,int start)
        {
            // The destination array is cast to the native array type, and start marks where
            // copying begins. For example, three items with start 0 fill positions 0 to 2 of the
            // cast array.
            _CommonServiceBehaviorElement.CopyTo((System.ServiceModel.Configuration.BehaviorExtensionElement[])elements,start);
        }

        [DispId(17)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The native enumerator is wrapped by ClrUtils.Wrap into the VallaRel generic
            // enumerator.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_CommonServiceBehaviorElement.GetEnumerator());
        }

        [DispId(18)]
        public bool Remove(BehaviorExtensionElement element)
        {
            return _CommonServiceBehaviorElement.Remove((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _CommonServiceBehaviorElement.IsReadOnly();
        }

        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // ClrUtils.UnwrapObject is applied to the argument, then the wrapped element's Equals
            // decides. GetHashCode also uses the wrapped element, so the two stay consistent.
            return _CommonServiceBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            // The ClrObject overload follows the same unwrap-then-compare route.
            return _CommonServiceBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _CommonServiceBehaviorElement.GetHashCode();
        }

        [DispId(23)]
        public override string ToString()
        {
            return _CommonServiceBehaviorElement.ToString();
        }

        [DispId(24)]
        public GenericServiceModelExtensionCollectionElement AsGenericServiceModelExtensionCollectionElement()
        {
            // Wraps the stored native element as a generic collection element, mirroring the
            // constructor that accepts one.
            return ClrUtils.Wrap<GenericServiceModelExtensionCollectionElement>(_CommonServiceBehaviorElement);
        }

        [DispId(25)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CommonServiceBehaviorElement);
        }

        [DispId(26)]
        public new Type GetType()
        {
            // Declared with new, so it hides object.GetType only for calls typed as this class. It
            // returns the wrapped element's type cast to the VallaRel Type.
            return (Type)_CommonServiceBehaviorElement.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // Calls object.GetType, so the result is this wrapper class's type, not the native
            // element's.
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Gives back the stored native reference unchanged, as the conversion operator to the
            // native type does.
            return _CommonServiceBehaviorElement;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject both hand the wrapped element, not this wrapper, to
            // ClrUtils.
            return ClrUtils.AsPointer(_CommonServiceBehaviorElement);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CommonServiceBehaviorElement);
        }
    }
}
