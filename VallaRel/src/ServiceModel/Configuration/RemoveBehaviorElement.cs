#pragma warning disable 1591
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using SC=System.ServiceModel.Configuration;
using System.ServiceModel.Configuration;


namespace VallaRel.ServiceModel.Configuration {
	/// <summary>
	/// COM-visible wrapper around one native RemoveBehaviorElement; every member forwards to it.
	/// Late-bound clients bind to this Guid, so it must stay fixed.
	/// </summary>
	[Guid(Guids.Interfaces.RemoveBehaviorElement), ComVisible(true)]
	public class RemoveBehaviorElement : IClrObject {
		#region Private Data Memebers

		SC.RemoveBehaviorElement _RemoveBehaviorElement;

		#endregion

		#region Contructors

		///<summary>
		///usage: foo=RemoveBehaviorElement(RemoveBehaviorElement)
		///</summary>
		public RemoveBehaviorElement(SC.RemoveBehaviorElement removeBehaviorElement) {
			// The element must not be null: it is stored as given and every member dereferences
			// it.
			_RemoveBehaviorElement = removeBehaviorElement;
		}


		///<summary>
		///usage: foo=new RemoveBehaviorElement()
		///</summary>
		public RemoveBehaviorElement() {
			_RemoveBehaviorElement = new SC.RemoveBehaviorElement();
		}


		///<summary>
		///usage: foo=new RemoveBehaviorElement(BehaviorExtensionElement)
		///</summary>
		public RemoveBehaviorElement(BehaviorExtensionElement behaviorextensionelement) :
			this(ClrUtils.UnWrap<SC.RemoveBehaviorElement>(behaviorextensionelement)) {
		}


		///<summary>
		///</summary>
		public static implicit operator RemoveBehaviorElement(SC.RemoveBehaviorElement removeBehaviorElement) {
			// A null element becomes a null wrapper, never a wrapper around null. Each conversion
			// builds a new wrapper, so two conversions of one element give two wrappers over that
			// same element.
			return removeBehaviorElement == null ? null : new RemoveBehaviorElement(removeBehaviorElement);
		}


		///<summary>
		///</summary>
		public static implicit operator SC.RemoveBehaviorElement(RemoveBehaviorElement removeBehaviorElement) {
			return removeBehaviorElement == null ? null : removeBehaviorElement._RemoveBehaviorElement;
		}

		///<summary>
		///CLR interface calls this function to convert ClrObject to RemoveBehaviorElement.
		///</summary>
		public static implicit operator RemoveBehaviorElement(ClrObject rObject) {
			// The cast throws InvalidCastException when the unwrapped object is of another type.
			return rObject == null ? null : new RemoveBehaviorElement((System.ServiceModel.Configuration.RemoveBehaviorElement)ClrUtils.UnwrapObject(rObject));
		}

		///<summary>
		///CLR interface calls this function to convert RemoveBehaviorElement to ClrObject
		///</summary>
		public static implicit operator ClrObject(RemoveBehaviorElement removeBehaviorElement) {
			return removeBehaviorElement == null ? null : ClrUtils.AsClrObject(removeBehaviorElement._RemoveBehaviorElement);
		}
		#endregion

		#region Public Properties

		///<summary>
		///Property Get as string and Property Let as string
		///</summary>
		[DispId(0)]
		public string Name {
			get { return _RemoveBehaviorElement.Name; }

			// Setting a property on a read-only configuration element makes System.Configuration
			// throw, so check IsReadOnly first.
			set { _RemoveBehaviorElement.Name = value; }
		}


		///<summary>
		///Property Get as Type
		///</summary>
		[DispId(1)]
		public Type BehaviorType {
			get { return _RemoveBehaviorElement.BehaviorType; }
		}

		///<summary>
		///Property Get as string
		///</summary>
		[DispId(2)]
		public string ConfigurationElementName {
			get { return _RemoveBehaviorElement.ConfigurationElementName; }
		}

		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get { return _RemoveBehaviorElement.LockAttributes; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get { return _RemoveBehaviorElement.LockAllAttributesExcept; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(5)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get { return _RemoveBehaviorElement.LockElements; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(6)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get { return _RemoveBehaviorElement.LockAllElementsExcept; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(7)]
		public bool LockItem {
			get { return _RemoveBehaviorElement.LockItem; }

			set { _RemoveBehaviorElement.LockItem = value; }
		}


		///<summary>
		///Property Get as VallaRel.ElementInformation
		///</summary>
		[DispId(8)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get { return _RemoveBehaviorElement.ElementInformation; }
		}


		///<summary>
		///Property Get as VallaRel.Configuration
		///</summary>
		[DispId(9)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get { return _RemoveBehaviorElement.CurrentConfiguration; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Late-bound COM callers bind to these DispIds; keep existing numbers when adding or
		/// moving members.
		/// </summary>
		[DispId(10)]
		public void CopyFrom(ServiceModelExtensionElement from) {
			_RemoveBehaviorElement.CopyFrom(from);
		}


		[DispId(11)]
		public bool IsReadOnly() {
			return _RemoveBehaviorElement.IsReadOnly();
		}


		[DispId(12)]
		public override bool Equals(object compareTo) {
			// compareTo goes through ClrUtils.UnwrapObject first, so equality is decided by the
			// wrapped elements rather than by wrapper identity.
			return _RemoveBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(13)]
		public bool Equals(ClrObject compareTo) {
			return _RemoveBehaviorElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(14)]
		public override int GetHashCode() {
			// Matches Equals: wrappers that compare equal through their elements also hash alike.
			return _RemoveBehaviorElement.GetHashCode();
		}


		[DispId(15)]
		public override string ToString() {
			return _RemoveBehaviorElement.ToString();
		}


		[DispId(16)]
		public BehaviorExtensionElement AsBehaviorExtensionElement() {
			// An upcast that cannot fail; the result exposes only the base-class members.
			return ClrUtils.Wrap<BehaviorExtensionElement>((System.ServiceModel.Configuration.BehaviorExtensionElement)_RemoveBehaviorElement);
		}


		[DispId(17)]
		public new Type GetType() {
			// Hides object.GetType: typed as this wrapper it reports the element's type, but
			// through an object reference it still reports the wrapper type.
			return _RemoveBehaviorElement.GetType();
		}


		[DispId(18)]
		public Type GetWrappedType() {
			return base.GetType();
		}


		[DispId(19)]
		public object Unwrap() {
			// Returns the held element itself, so changes made to it show through this wrapper.
			return _RemoveBehaviorElement;
		}


		[DispId(20)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_RemoveBehaviorElement);
		}


		[DispId(21)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_RemoveBehaviorElement);
		}

		#endregion

	}

}
#pragma warning restore 1591
