/*
 * Wraps a WCF SecureConversationServiceElement so COM and ClrObject-based callers can read and set
 * it, with every property and method forwarding to the single instance held in one field.
 * Instances come from one of three constructors or from implicit conversions to and from the
 * framework type and ClrObject, each of which maps null to null. Members carry fixed DispIds so
 * late-bound callers reach them by number. Unwrap, AsPointer and AsClrObject hand that same
 * wrapped instance back out.
 */
#pragma warning disable 1591
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using SC=System.ServiceModel.Configuration;
using System.ServiceModel.Configuration;


namespace VallaRel.ServiceModel.Configuration {
	/// <summary>
	/// The fixed Guid and ComVisible give the class a stable COM identity.
	/// </summary>
	[Guid(Guids.Interfaces.SecureConversationServiceElement), ComVisible(true)]
	public class SecureConversationServiceElement : IClrObject {
		#region Private Data Memebers

		/// <summary>
		/// The one piece of state. Every member reads or writes through it, so several wrappers
		/// around one element all see the same changes.
		/// </summary>
		SC.SecureConversationServiceElement _SecureConversationServiceElement;

		#endregion

		#region Contructors

		///<summary>
		///usage: foo=SecureConversationServiceElement(SecureConversationServiceElement)
		///</summary>
		public SecureConversationServiceElement(SC.SecureConversationServiceElement secureConversationServiceElement) {
			// The reference is stored as given, with no null check. A wrapper built around null
			// will throw NullReferenceException from any member that touches the field.
			_SecureConversationServiceElement = secureConversationServiceElement;
		}


		///<summary>
		///usage: foo=new SecureConversationServiceElement()
		///</summary>
		public SecureConversationServiceElement() {
			_SecureConversationServiceElement = new SC.SecureConversationServiceElement();
		}


		///<summary>
		///usage: foo=new SecureConversationServiceElement(ConfigurationElement)
		///</summary>
		public SecureConversationServiceElement(VallaRel.Configuration.ConfigurationElement configurationelement) :
			this(ClrUtils.UnWrap<SC.SecureConversationServiceElement>(configurationelement)) {
		}


		///<summary>
		///</summary>
		public static implicit operator SecureConversationServiceElement(SC.SecureConversationServiceElement secureConversationServiceElement) {
			// Each call builds a new wrapper, so converting the same element twice yields two
			// distinct wrapper objects over one instance.
			return secureConversationServiceElement == null ? null : new SecureConversationServiceElement(secureConversationServiceElement);
		}


		///<summary>
		///</summary>
		public static implicit operator SC.SecureConversationServiceElement(SecureConversationServiceElement secureConversationServiceElement) {
			// Returns the held instance itself rather than a new element.
			return secureConversationServiceElement == null ? null : secureConversationServiceElement._SecureConversationServiceElement;
		}

		///<summary>
		///CLR interface calls this function to convert ClrObject to SecureConversationServiceElement.
		///</summary>
		public static implicit operator SecureConversationServiceElement(ClrObject rObject) {
			// If the object unwrapped from rObject is not a SecureConversationServiceElement, the
			// explicit cast throws InvalidCastException.
			return rObject == null ? null : new SecureConversationServiceElement((System.ServiceModel.Configuration.SecureConversationServiceElement)ClrUtils.UnwrapObject(rObject));
		}

		///<summary>
		///CLR interface calls this function to convert SecureConversationServiceElement to ClrObject
		///</summary>
		public static implicit operator ClrObject(SecureConversationServiceElement secureConversationServiceElement) {
			return secureConversationServiceElement == null ? null : ClrUtils.AsClrObject(secureConversationServiceElement._SecureConversationServiceElement);
		}
		#endregion

		#region Public Properties

		///<summary>
		///Property Get as string and Property Let as string
		///</summary>
		[DispId(0)]
		public string SecurityStateEncoderType {
			get { return _SecureConversationServiceElement.SecurityStateEncoderType; }

			// The value is written straight to the wrapped element, with no checking here.
			set { _SecureConversationServiceElement.SecurityStateEncoderType = value; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(1)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
			get { return _SecureConversationServiceElement.LockAttributes; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(2)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
			get { return _SecureConversationServiceElement.LockAllAttributesExcept; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(3)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
			get { return _SecureConversationServiceElement.LockElements; }
		}


		///<summary>
		///Property Get as VallaRel.ConfigurationLockCollection
		///</summary>
		[DispId(4)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
			get { return _SecureConversationServiceElement.LockAllElementsExcept; }
		}


		///<summary>
		///Property Get as bool and Property Let as bool
		///</summary>
		[DispId(5)]
		public bool LockItem {
			get { return _SecureConversationServiceElement.LockItem; }

			set { _SecureConversationServiceElement.LockItem = value; }
		}


		///<summary>
		///Property Get as VallaRel.ElementInformation
		///</summary>
		[DispId(6)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
			get { return _SecureConversationServiceElement.ElementInformation; }
		}


		///<summary>
		///Property Get as VallaRel.Configuration
		///</summary>
		[DispId(7)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get { return _SecureConversationServiceElement.CurrentConfiguration; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// DispIds 8 to 19 continue the numbering used by the properties. Renumbering changes which
		/// member a late-bound caller reaches.
		/// </summary>
		[DispId(8)]
		public void Copy(SecureConversationServiceElement from) {
			// The wrapper argument passes through the implicit conversion above, so a null from
			// becomes a null framework element.
			_SecureConversationServiceElement.Copy(from);
		}


		[DispId(9)]
		public bool IsReadOnly() {
			return _SecureConversationServiceElement.IsReadOnly();
		}


		[DispId(10)]
		public override bool Equals(object compareTo) {
			// The argument is unwrapped first, so equality is decided entirely by the framework
			// element's Equals.
			return _SecureConversationServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(11)]
		public bool Equals(ClrObject compareTo) {
			return _SecureConversationServiceElement.Equals(ClrUtils.UnwrapObject(compareTo));
		}


		[DispId(12)]
		public override int GetHashCode() {
			// Kept in step with Equals by hashing the same wrapped instance.
			return _SecureConversationServiceElement.GetHashCode();
		}


		[DispId(13)]
		public override string ToString() {
			return _SecureConversationServiceElement.ToString();
		}


		[DispId(14)]
		public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
			// This cast is an upcast to the framework base type, so it cannot fail before the
			// result is wrapped.
			return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>((System.Configuration.ConfigurationElement)_SecureConversationServiceElement);
		}


		[DispId(15)]
		public new Type GetType() {
			// The new modifier hides object.GetType. COM callers get the wrapped element's type,
			// not the wrapper's.
			return _SecureConversationServiceElement.GetType();
		}


		[DispId(16)]
		public Type GetWrappedType() {
			// base.GetType() reports the wrapper's own runtime type, which is the reverse of what
			// the name suggests.
			return base.GetType();
		}


		[DispId(17)]
		public object Unwrap() {
			// Returns the live framework element, so changes made through it show up in this
			// wrapper.
			return _SecureConversationServiceElement;
		}


		[DispId(18)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SecureConversationServiceElement);
		}


		[DispId(19)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_SecureConversationServiceElement);
		}

		#endregion

	}

}
#pragma warning restore 1591
