/*
 * Exposes a System.ServiceModel CommonEndpointBehaviorElement to the VallaRel layer. It holds one
 * native instance in a private field and forwards every property and method to it. Arguments go
 * inward through casts to the System.ServiceModel types, and results come back through casts or
 * ClrUtils wrapping into VallaRel types. The implicit operators convert between the wrapper, the
 * native element and ClrObject, and each returns null for a null input. The DispId attributes give
 * the members fixed COM dispatch identifiers from 0 to 30, so renumbering them changes which
 * member a late-bound caller reaches.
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
    public class CommonEndpointBehaviorElement : IClrObject
    {
        /// <summary>
        /// This field is the wrapper's only state, and only the constructors assign it. Every
        /// forwarded call therefore acts on the same native instance for the wrapper's whole life.
        /// </summary>
        private System.ServiceModel.Configuration.CommonEndpointBehaviorElement _CommonEndpointBehaviorElement;

        /// <summary>
        /// Stores the given element as is, with no null check. The implicit operator from the
        /// native type is the path that turns a null element into a null wrapper.
        /// </summary>
        public CommonEndpointBehaviorElement(System.ServiceModel.Configuration.CommonEndpointBehaviorElement commonEndpointBehaviorElement)
        {
            _CommonEndpointBehaviorElement = commonEndpointBehaviorElement;
        }

        /// <summary>
        /// Creates a fresh native element through its parameterless constructor, so no other
        /// wrapper shares it.
        /// </summary>
        public CommonEndpointBehaviorElement()
        {
            _CommonEndpointBehaviorElement = new System.ServiceModel.Configuration.CommonEndpointBehaviorElement();
        }

        /// <summary>
        /// Recovers the native element from the generic collection wrapper with ClrUtils.UnWrap,
        /// then chains to the storing constructor. AsGenericServiceModelExtensionCollectionElement
        /// goes the other way.
        /// </summary>
        public CommonEndpointBehaviorElement(GenericServiceModelExtensionCollectionElement servicemodelextensioncollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.CommonEndpointBehaviorElement>(servicemodelextensioncollectionelement))
        { }

        /// <summary>
        /// Each conversion allocates a new wrapper. Converting the same element twice gives two
        /// objects that are not reference-equal but share one native element.
        /// </summary>
        public static implicit operator CommonEndpointBehaviorElement(System.ServiceModel.Configuration.CommonEndpointBehaviorElement commonEndpointBehaviorElement)
        {
            return commonEndpointBehaviorElement == null ? null : new CommonEndpointBehaviorElement(commonEndpointBehaviorElement);
        }

        /// <summary>
        /// Hands back the stored reference itself, so changes made through either side are seen by
        /// the other.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.CommonEndpointBehaviorElement(CommonEndpointBehaviorElement commonEndpointBehaviorElement)
        {
            return commonEndpointBehaviorElement == null ? null : commonEndpointBehaviorElement._CommonEndpointBehaviorElement;
        }

        public static implicit operator CommonEndpointBehaviorElement(ClrObject rObject)
        {
            // The result of ClrUtils.UnwrapObject is cast to the native type. A non-null object of
            // any other type makes the cast throw InvalidCastException.
            return rObject == null ? null : new CommonEndpointBehaviorElement((System.ServiceModel.Configuration.CommonEndpointBehaviorElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(CommonEndpointBehaviorElement commonEndpointBehaviorElement)
        {
            return commonEndpointBehaviorElement == null ? null : ClrUtils.AsClrObject(commonEndpointBehaviorElement._CommonEndpointBehaviorElement);
        }

        [DispId(0)]
        public BehaviorExtensionElement this[int index] { get { return (BehaviorExtensionElement)_CommonEndpointBehaviorElement[index]; } }

        [DispId(1)]
        public BehaviorExtensionElement this[Type extensionType] { get { return (BehaviorExtensionElement)_CommonEndpointBehaviorElement[(System.Type)extensionType]; } }

        [DispId(2)]
        public int Count { get { return _CommonEndpointBehaviorElement.Count; } }

        /// <summary>
        /// This lock collection, the other three, ElementInformation and CurrentConfiguration are
        /// read from the wrapped element on every access and cast to VallaRel types. Nothing is
        /// cached here.
        /// </summary>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonEndpointBehaviorElement.LockAttributes; } }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonEndpointBehaviorElement.LockAllAttributesExcept; } }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonEndpointBehaviorElement.LockElements; } }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_CommonEndpointBehaviorElement.LockAllElementsExcept; } }

        /// <summary>
        /// The setter writes straight through to the wrapped element's LockItem.
        /// </summary>
        [DispId(7)]
        public bool LockItem { get { return _CommonEndpointBehaviorElement.LockItem; } set { _CommonEndpointBehaviorElement.LockItem = value; } }

        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_CommonEndpointBehaviorElement.ElementInformation; } }

        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_CommonEndpointBehaviorElement.CurrentConfiguration; } }

        [DispId(10)]
        public void Add(BehaviorExtensionElement element)
        {
            // The element is cast to its System.ServiceModel type before it is added. CanAdd takes
            // the same argument and can be asked first.
            _CommonEndpointBehaviorElement.Add((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(11)]
        public bool CanAdd(BehaviorExtensionElement element)
        {
            return _CommonEndpointBehaviorElement.CanAdd((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(12)]
        public void Clear()
        {
            _CommonEndpointBehaviorElement.Clear();
        }

        [DispId(13)]
        public bool Contains(BehaviorExtensionElement element)
        {
            return _CommonEndpointBehaviorElement.Contains((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(14)]
        public bool ContainsKey(Type elementType)
        {
            return _CommonEndpointBehaviorElement.ContainsKey((System.Type)elementType);
        }

        [DispId(15)]
        public bool ContainsKey(string elementName)
        {
            return _CommonEndpointBehaviorElement.ContainsKey(elementName);
        }

        [DispId(16)]
        public void CopyTo(BehaviorExtensionElementArray elements,int start)
        {
            // The VallaRel array is cast to a native array, and start is the destination index for
            // the first copied item. For example, with Count 2 and start 1, the items fill
            // positions 1 and 2 of the array the cast yields.
            _CommonEndpointBehaviorElement.CopyTo((System.ServiceModel.Configuration.BehaviorExtensionElement[])elements,start);
        }

        [DispId(17)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // Wraps the native enumerator with ClrUtils.Wrap, so callers iterate through the
            // VallaRel generic enumerator type.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_CommonEndpointBehaviorElement.GetEnumerator());
        }

        [DispId(18)]
        public bool Remove(BehaviorExtensionElement element)
        {
            return _CommonEndpointBehaviorElement.Remove((System.ServiceModel.Configuration.BehaviorExtensionElement)element);
        }

        [DispId(19)]
        public bool IsReadOnly()
        {
            return _CommonEndpointBehaviorElement.IsReadOnly();
        }

        [DispId(20)]
        public override bool Equals(object compareTo)
        {
            // The argument passes through ClrUtils.UnwrapObject before the wrapped element's
            // Equals compares it. GetHashCode also forwards to the wrapped element, which keeps
            // the pair consistent.
            return _CommonEndpointBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(21)]
        public bool Equals(ClrObject compareTo)
        {
            // This ClrObject overload takes the same unwrap-then-compare path as the object
            // overload.
            return _CommonEndpointBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _CommonEndpointBehaviorElement.GetHashCode();
        }

        [DispId(23)]
        public override string ToString()
        {
            return _CommonEndpointBehaviorElement.ToString();
        }

        [DispId(24)]
        public GenericServiceModelExtensionCollectionElement AsGenericServiceModelExtensionCollectionElement()
        {
            // Wraps the stored native element as a generic collection element, the reverse of the
            // constructor that takes one.
            return ClrUtils.Wrap<GenericServiceModelExtensionCollectionElement>(_CommonEndpointBehaviorElement);
        }

        [DispId(25)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CommonEndpointBehaviorElement);
        }

        [DispId(26)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so callers of this member get the wrapped element's
            // type cast to the VallaRel Type. A call through an object-typed reference still
            // reaches object.GetType and reports the wrapper class.
            return (Type)_CommonEndpointBehaviorElement.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, which reports this wrapper class's runtime type, not
            // the wrapped element's.
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Returns the stored reference directly, the same instance that the conversion
            // operator to the native type gives.
            return _CommonEndpointBehaviorElement;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // Both AsPointer and AsClrObject pass the wrapped element to ClrUtils, not this
            // wrapper.
            return ClrUtils.AsPointer(_CommonEndpointBehaviorElement);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CommonEndpointBehaviorElement);
        }
    }
}
