/*
 * Wraps a WPF System.Windows.DependencyProperty so COM late-bound callers can use it through fixed
 * DispIds. Each property read and method call goes to the single wrapped instance held in
 * _DependencyProperty. Implicit operators convert between the wrapper, the platform type and
 * ClrObject, and map null to null in every direction, so callers can pass any of the three where
 * another is expected. Arguments typed object or ClrObject are passed through
 * ClrUtils.UnwrapObject before they reach the platform method. Results that are platform
 * dependency properties come back as new wrappers through the conversion operator.
 */
using VallaRel.Common;

namespace VallaRel.Windows
{
    public class DependencyProperty : IClrObject
    {
        /// <summary>
        /// This field is the only state. Every member reads or calls through it, and both the
        /// conversion to the platform type and Unwrap hand out this same reference rather than a
        /// copy.
        /// </summary>
        private System.Windows.DependencyProperty _DependencyProperty;
        public DependencyProperty(
	        System.Windows.DependencyProperty dependencyProperty) {
            _DependencyProperty = dependencyProperty;
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one property twice gives two
        /// distinct wrapper objects, and a reference comparison between them is false.
        /// </summary>
        public static implicit operator DependencyProperty(
	        System.Windows.DependencyProperty dependencyProperty) {
	        if (dependencyProperty != null) return new DependencyProperty(dependencyProperty); else return null;
        }

        public static implicit operator System.Windows.DependencyProperty(DependencyProperty dependencyProperty) {
	        if (dependencyProperty != null) return dependencyProperty._DependencyProperty; else return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to the platform type, so a ClrObject holding
        /// anything else makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator DependencyProperty(ClrObject rObject) {
	        if (rObject != null) return new DependencyProperty((System.Windows.DependencyProperty)ClrUtils.UnwrapObject(rObject));
	        else return null;
        }

        public static implicit operator ClrObject(DependencyProperty dependencyProperty) {
	        if (dependencyProperty != null) return ClrUtils.AsClrObject(dependencyProperty._DependencyProperty);
	        else return null;
        }


        /// <summary>
        /// DispIds run from 0x00 to 0x1A in declaration order. COM clients bind to these numbers,
        /// so inserting, removing or renumbering a member changes which member an existing client
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000000)]
        public string Name {
            get {
                return _DependencyProperty.Name;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000001)]
        public Type PropertyType {
            get {
                return _DependencyProperty.PropertyType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000002)]
        public Type OwnerType {
            get {
                return _DependencyProperty.OwnerType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000003)]
        public PropertyMetadata DefaultMetadata {
            get {
                return _DependencyProperty.DefaultMetadata;
            }
        }

        /// <summary>
        /// Each read builds a new delegate, so two reads give unequal instances. The lambda looks
        /// up the wrapped callback again when invoked rather than capturing it, and null is
        /// returned only when the wrapped property has no callback at the time of the read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000004)]
        public ValidateValueCallback ValidateValueCallback {
            get {
                if (_DependencyProperty.ValidateValueCallback != null) return value_ => _DependencyProperty.ValidateValueCallback(value_);
                else return null;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000005)]
        public int GlobalIndex {
            get {
                return _DependencyProperty.GlobalIndex;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000006)]
        public bool ReadOnly {
            get {
                return _DependencyProperty.ReadOnly;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(0x00000007)]
        public void OverrideMetadata(
	        Type forType, 
	        PropertyMetadata typeMetadata) {
            _DependencyProperty.OverrideMetadata(
		        forType, 
		        typeMetadata);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000008)]
        public void OverrideMetadata(
	        Type forType, 
	        PropertyMetadata typeMetadata, 
	        DependencyPropertyKey key) {
            _DependencyProperty.OverrideMetadata(
		        forType, 
		        typeMetadata, 
		        key);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000009)]
        public PropertyMetadata GetMetadata(
	        Type forType) {
            return _DependencyProperty.GetMetadata(
		        forType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000A)]
        public PropertyMetadata GetMetadata(
	        DependencyObject dependencyObject) {
            return _DependencyProperty.GetMetadata(
		        dependencyObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000B)]
        public PropertyMetadata GetMetadata(
	        DependencyObjectType dependencyObjectType) {
            return _DependencyProperty.GetMetadata(
		        dependencyObjectType);
        }

        /// <summary>
        /// The platform AddOwner result passes through the implicit operator above, which gives a
        /// new wrapper, or null if the platform returned null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000000C)]
        public DependencyProperty AddOwner(
	        Type ownerType) {
            return _DependencyProperty.AddOwner(
		        ownerType);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000D)]
        public DependencyProperty AddOwner(
	        Type ownerType, 
	        PropertyMetadata typeMetadata) {
            return _DependencyProperty.AddOwner(
		        ownerType, 
		        typeMetadata);
        }

        /// <summary>
        /// The hash code comes from the wrapped property, so every wrapper of one property yields
        /// the same hash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0000000E)]
        public override int GetHashCode() {
            return _DependencyProperty.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000000F)]
        public bool IsValidType(object value) {
            return _DependencyProperty.IsValidType(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Overloads taking ClrObject are picked when the argument's static type is ClrObject. Both
        /// routes go through ClrUtils.UnwrapObject, so they differ only in overload resolution.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000010)]
        public bool IsValidType(ClrObject value) {
            return _DependencyProperty.IsValidType(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000011)]
        public bool IsValidValue(object value) {
            return _DependencyProperty.IsValidValue(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000012)]
        public bool IsValidValue(ClrObject value) {
            return _DependencyProperty.IsValidValue(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000013)]
        public override string ToString() {
            return _DependencyProperty.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000014)]
        public override bool Equals(object obj) {
            return _DependencyProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000015)]
        public bool Equals(ClrObject obj) {
            return _DependencyProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This method hides object.GetType and returns the wrapped property's type, while
        /// GetWrappedType below returns the runtime type of this wrapper. Code that needs the
        /// wrapper class must call GetWrappedType or cast to object first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000016)]
        public Type GetType() {
            return _DependencyProperty.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000017)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x00000018)]
        public object Unwrap() {
            return _DependencyProperty;
        }

        /// <summary>
        /// AsPointer and AsClrObject hand _DependencyProperty itself to ClrUtils, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x00000019)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DependencyProperty);
        }

        [System.Runtime.InteropServices.DispIdAttribute(0x0000001A)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DependencyProperty);
        }

    }
}
