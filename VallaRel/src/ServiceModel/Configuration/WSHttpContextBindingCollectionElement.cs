/*
 * Exposes a WCF WSHttpContextBinding collection configuration element to late-bound callers by
 * holding one System.ServiceModel instance and forwarding its members to it. Instances come from
 * the constructors or from implicit conversions between this wrapper, the underlying System type
 * and ClrObject, and each of those conversions maps null to null. Results that have VallaRel
 * counterparts go back through ClrUtils.Wrap or a conversion cast. Plain values such as bool,
 * string and Type are returned as they are. The wrapper keeps no state of its own, so several
 * wrappers over one instance see each other's changes.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Configuration {
	public class WSHttpContextBindingCollectionElement : IClrObject {
		/// <summary>
		/// The single wrapped instance; every member except GetWrappedType reads or writes through
		/// it, and only the constructors assign it.
		/// </summary>
		private System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement _WSHttpContextBindingCollectionElement;
		/// <summary>
		/// Stores the given reference without copying, so changes made through this wrapper land on
		/// the caller's object; a null argument is accepted here, and later member calls then
		/// dereference null.
		/// </summary>
		public WSHttpContextBindingCollectionElement(System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement wSHttpContextBindingCollectionElement) {
			this._WSHttpContextBindingCollectionElement = wSHttpContextBindingCollectionElement;
		}

		/// <summary>
		/// Creates a new underlying element that only this wrapper references at first.
		/// </summary>
		public WSHttpContextBindingCollectionElement() {
			this._WSHttpContextBindingCollectionElement = new System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement();
		}

		/// <summary>
		/// Turns a base-class view, such as the one AsGenericStandardBindingCollectionElement
		/// returns, back into this type: ClrUtils.UnWrap extracts the underlying instance and the
		/// storing constructor keeps it.
		/// </summary>
		public WSHttpContextBindingCollectionElement(GenericStandardBindingCollectionElement standardbindingcollectionelement)
		: this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement>(standardbindingcollectionelement)) {
		}

		public static implicit operator WSHttpContextBindingCollectionElement(System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement wSHttpContextBindingCollectionElement) {
			// Casting to Object forces a reference null test, so a null System element converts to
			// a null wrapper instead of a wrapper holding null.
			if ((Object)wSHttpContextBindingCollectionElement != null) {
				return new WSHttpContextBindingCollectionElement(wSHttpContextBindingCollectionElement);
			}
			else
				return null;
		}

		public static implicit operator System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement(WSHttpContextBindingCollectionElement wSHttpContextBindingCollectionElement) {
			if (wSHttpContextBindingCollectionElement != null) {
				// Hands back the wrapped instance itself, so edits through either side affect the
				// same element.
				return wSHttpContextBindingCollectionElement._WSHttpContextBindingCollectionElement;
			}
			else
				return null;
		}

		public static implicit operator WSHttpContextBindingCollectionElement(ClrObject rObject) {
			if (rObject != null) {
				// The unwrapped object is cast directly, so a ClrObject holding any other type
				// throws InvalidCastException here.
				return new WSHttpContextBindingCollectionElement((System.ServiceModel.Configuration.WSHttpContextBindingCollectionElement)ClrUtils.UnwrapObject(rObject));
			}
			else
				return null;
		}

		public static implicit operator ClrObject(WSHttpContextBindingCollectionElement wSHttpContextBindingCollectionElement) {
			if (wSHttpContextBindingCollectionElement != null) {
				return ClrUtils.AsClrObject(wSHttpContextBindingCollectionElement._WSHttpContextBindingCollectionElement);
			}
			else
				return null;
		}

		/// <summary>
		/// Dispatch IDs number the members from 0 in declaration order; late-bound clients call by
		/// these numbers, so inserting or renumbering members changes which member a cached ID
		/// reaches.
		/// </summary>
		[DispId(0)]
		public GenericStandardBindingElementCollection Bindings {
			get {
				// Goes through ClrUtils.Wrap so callers receive the VallaRel collection type
				// rather than the System one.
				return ClrUtils.Wrap<GenericStandardBindingElementCollection>(this._WSHttpContextBindingCollectionElement.Bindings);
			}
		}

		[DispId(1)]
		public Type BindingType {
			get {
				return this._WSHttpContextBindingCollectionElement.BindingType;
			}
		}

		[DispId(2)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredBindings {
			get {
				return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._WSHttpContextBindingCollectionElement.ConfiguredBindings);
			}
		}

		[DispId(3)]
		public string BindingName {
			get {
				return this._WSHttpContextBindingCollectionElement.BindingName;
			}
		}

		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get {
				// Relies on a conversion from the System lock collection to the VallaRel type; the
				// other lock, ElementInformation and CurrentConfiguration properties follow the
				// same pattern.
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingCollectionElement.LockAttributes;
			}
		}

		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingCollectionElement.LockAllAttributesExcept;
			}
		}

		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingCollectionElement.LockElements;
			}
		}

		[DispId(7)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)this._WSHttpContextBindingCollectionElement.LockAllElementsExcept;
			}
		}

		[DispId(8)]
		public bool LockItem {
			get {
				return this._WSHttpContextBindingCollectionElement.LockItem;
			}
			set {
				// Writes straight through to the wrapped element, so the new value is visible to
				// every holder of that instance.
				this._WSHttpContextBindingCollectionElement.LockItem = value;
			}
		}

		[DispId(9)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get {
				return (VallaRel.Configuration.ElementInformation)this._WSHttpContextBindingCollectionElement.ElementInformation;
			}
		}

		[DispId(10)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)this._WSHttpContextBindingCollectionElement.CurrentConfiguration;
			}
		}

		[DispId(11)]
		public bool ContainsKey(string name) {
			return this._WSHttpContextBindingCollectionElement.ContainsKey(name);
		}

		[DispId(12)]
		public bool IsReadOnly() {
			return this._WSHttpContextBindingCollectionElement.IsReadOnly();
		}

		[DispId(13)]
		public override bool Equals(object compareTo) {
			// compareTo is first passed through ClrUtils.UnwrapObject, so the wrapped instance's
			// own Equals compares against what that helper yields rather than against the wrapper
			// object.
			return this._WSHttpContextBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(14)]
		public bool Equals(ClrObject compareTo) {
			return this._WSHttpContextBindingCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}

		[DispId(15)]
		public override int GetHashCode() {
			// Taken from the wrapped instance to stay consistent with Equals, which also defers to
			// it.
			return this._WSHttpContextBindingCollectionElement.GetHashCode();
		}

		[DispId(16)]
		public override string ToString() {
			return this._WSHttpContextBindingCollectionElement.ToString();
		}

		[DispId(17)]
		public GenericStandardBindingCollectionElement AsGenericStandardBindingCollectionElement() {
			// Wraps the same underlying instance in the base-class wrapper; the
			// GenericStandardBindingCollectionElement constructor reverses this.
			return ClrUtils.Wrap<GenericStandardBindingCollectionElement>(this._WSHttpContextBindingCollectionElement);
		}

		[DispId(18)]
		public new Type GetType() {
			// GetType is hidden with new, so callers see the wrapped System type; the wrapper's
			// own class comes from GetWrappedType through base.GetType().
			return this._WSHttpContextBindingCollectionElement.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(20)]
		public object Unwrap() {
			return this._WSHttpContextBindingCollectionElement;
		}

		[DispId(21)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._WSHttpContextBindingCollectionElement);
		}

		[DispId(22)]
		public ClrObject AsClrObject() {
			// Same result as the implicit ClrObject conversion, without its null test, since this
			// instance already exists.
			return ClrUtils.AsClrObject(this._WSHttpContextBindingCollectionElement);
		}
	}
}
