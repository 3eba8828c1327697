/*
 * Wraps a System.ServiceModel.OperationContractAttribute in an IClrObject so it can be created,
 * converted and inspected through a wrapper. One private field holds the wrapped attribute; each
 * property forwards get and set to it, and the comparison methods delegate to it after passing
 * arguments through ClrUtils.UnwrapObject. Implicit operators convert between the wrapper, the raw
 * attribute and ClrObject, mapping null to null in every direction. Members carry DispId values 0
 * through 24, so late-bound callers rely on these fixed numbers.
 */
namespace VallaRel.ServiceModel {
	using System.Diagnostics.CodeAnalysis;
	using System.Net.Security;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Runtime.Serialization.Formatters.Soap;
	using System.Runtime.Versioning;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.ServiceModel.Security;
	using System.Web;
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.Xml.Xsl;
	using VallaRel.Common;
	using VallaRel.ComponentModel;
	using VallaRel.Xml;
	using VallaRel.Xml.Serialization;
	using System.Runtime.CompilerServices;

	using VallaRel.Runtime.InteropServices;

	public class OperationContractAttribute : IClrObject {
		/// <summary>
		/// The only state; a null passed to the first constructor is stored as is, after which any
		/// member that reads it throws NullReferenceException.
		/// </summary>
		private System.ServiceModel.OperationContractAttribute _OperationContractAttribute;
		public OperationContractAttribute(System.ServiceModel.OperationContractAttribute operationContractAttribute) {
			this._OperationContractAttribute = operationContractAttribute;
			return;

		}
		/// <summary>
		/// Starts from a fresh WCF attribute with its own defaults, so HasProtectionLevel reads
		/// false until ProtectionLevel is assigned.
		/// </summary>
		public OperationContractAttribute() {
			System.ServiceModel.OperationContractAttribute V_0 = new System.ServiceModel.OperationContractAttribute();
			this._OperationContractAttribute = V_0;
			return;

		}
		/// <summary>
		/// The argument is unwrapped to the WCF attribute and wrapped once more by the first
		/// constructor, then the implicit conversion back hands over the inner attribute, so the
		/// field ends up holding the unwrapped object itself rather than a wrapper.
		/// </summary>
		public OperationContractAttribute(Attribute attribute) {
			System.ServiceModel.OperationContractAttribute V_0 = new OperationContractAttribute(
				(System.ServiceModel.OperationContractAttribute)ClrUtils.UnWrap<System.ServiceModel.OperationContractAttribute>(
					attribute));
			System.ServiceModel.OperationContractAttribute V_1 = V_0;
			this._OperationContractAttribute = V_1;
			return;

		}

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same attribute twice gives two
		/// wrappers that differ by reference but share one inner attribute, and a property set
		/// through either is seen by the other.
		/// </summary>
		public static implicit operator OperationContractAttribute(System.ServiceModel.OperationContractAttribute operationContractAttribute) {
			return ((operationContractAttribute == null) ? null : new OperationContractAttribute(operationContractAttribute));
		}
		/// <summary>
		/// Returns the stored instance itself, not a copy, so changes made to the result show up
		/// through this wrapper.
		/// </summary>
		public static implicit operator System.ServiceModel.OperationContractAttribute(OperationContractAttribute operationContractAttribute) {
			return ((operationContractAttribute == null) ? null : operationContractAttribute._OperationContractAttribute);
		}
		/// <summary>
		/// The unwrapped value is cast to the WCF attribute type, so a ClrObject holding any other
		/// type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator OperationContractAttribute(ClrObject rObject) {
			return ((rObject == null) ? null : new OperationContractAttribute((System.ServiceModel.OperationContractAttribute)ClrUtils.UnwrapObject(rObject)));
		}
		public static implicit operator ClrObject(OperationContractAttribute operationContractAttribute) {
			return ((operationContractAttribute == null) ? null : ClrUtils.AsClrObject(operationContractAttribute._OperationContractAttribute));
		}

		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public string Name {
			get {
				string V_0 = this._OperationContractAttribute.Name;
				string V_1 = V_0;
				return V_1;
			}
			set {
				string V_0 = value;
				this._OperationContractAttribute.Name = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public string Action {
			get {
				string V_0 = this._OperationContractAttribute.Action;
				string V_1 = V_0;
				return V_1;
			}
			set {
				string V_0 = value;
				this._OperationContractAttribute.Action = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public ProtectionLevel ProtectionLevel {
			get {
				return _OperationContractAttribute.ProtectionLevel;
			}
			set {
				ProtectionLevel V_0 = value;
				this._OperationContractAttribute.ProtectionLevel = V_0;
				return;
			}
		}

		/// <summary>
		/// Read-only; WCF sets this flag when ProtectionLevel is assigned, which lets callers tell
		/// an explicit None from the unset default.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public bool HasProtectionLevel {
			get {
				bool V_0 = _OperationContractAttribute.HasProtectionLevel;
				return V_0;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string ReplyAction {
			get {
				string V_0 = this._OperationContractAttribute.ReplyAction;
				string V_1 = V_0;
				return V_1;
			}
			set {
				string V_0 = value;
				this._OperationContractAttribute.ReplyAction = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public bool AsyncPattern {
			get {
				bool V_0 = this._OperationContractAttribute.AsyncPattern;
				bool V_1 = V_0;
				return V_1;
			}
			set {
				bool V_0 = value;
				this._OperationContractAttribute.AsyncPattern = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public bool IsOneWay {
			get {
				bool V_0 = this._OperationContractAttribute.IsOneWay;
				bool V_1 = V_0;
				return V_1;
			}
			set {
				bool V_0 = value;
				this._OperationContractAttribute.IsOneWay = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool IsInitiating {
			get {
				bool V_0 = this._OperationContractAttribute.IsInitiating;
				bool V_1 = V_0;
				return V_1;
			}
			set {
				bool V_0 = value;
				this._OperationContractAttribute.IsInitiating = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool IsTerminating {
			get {
				bool V_0 = this._OperationContractAttribute.IsTerminating;
				bool V_1 = V_0;
				return V_1;
			}
			set {
				bool V_0 = value;
				this._OperationContractAttribute.IsTerminating = V_0;
				return;
			}
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public object TypeId {
			get {
				object V_0 = _OperationContractAttribute.TypeId;
				return V_0;
			}
		}

		/// <summary>
		/// Same value as TypeId, handed back through ClrUtils.AsClrObject instead of as a bare
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public ClrObject TypeId_ {
			get {
				return ClrUtils.AsClrObject(
					_OperationContractAttribute.TypeId);
			}
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the wrapped attribute's Equals
		/// compares against whatever that returns rather than against the wrapper passed in.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public override bool Equals(object obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContractAttribute.Equals(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public bool Equals(ClrObject obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContractAttribute.Equals(V_0);
			return V_1;
		}
		/// <summary>
		/// Delegating the hash keeps it consistent with Equals, which also works on the wrapped
		/// attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public override int GetHashCode() {
			int V_0 = _OperationContractAttribute.GetHashCode();
			return V_0;
		}
		/// <summary>
		/// Unwraps the argument like Equals, then uses Attribute.Match, which by default falls back
		/// to Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public bool Match(object obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContractAttribute.Match(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public bool Match(ClrObject obj) {
			object V_0 = ClrUtils.UnwrapObject(obj);
			bool V_1 = _OperationContractAttribute.Match(V_0);
			return V_1;
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public bool IsDefaultAttribute() {
			bool V_0 = _OperationContractAttribute.IsDefaultAttribute();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public override string ToString() {
			string V_0 = _OperationContractAttribute.ToString();
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public Attribute AsAttribute() {
			Attribute V_0 = ClrUtils.Wrap<Attribute>(
				_OperationContractAttribute);
			return V_0;
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public _Attribute AsIAttribute() {
			_Attribute V_0 = ClrUtils.Wrap<_Attribute>(
				_OperationContractAttribute);
			return V_0;
		}
		/// <summary>
		/// Hides object.GetType with new, so this reports the wrapped WCF attribute's type; calls
		/// made through an object reference still reach the inherited method and get the wrapper
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public new Type GetType() {
			Type V_0 = _OperationContractAttribute.GetType();
			return V_0;
		}
		/// <summary>
		/// base.GetType() is the inherited object.GetType, so this returns the runtime type of this
		/// wrapper class, the opposite of GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public Type GetWrappedType() {
			Type V_0 = base.GetType();
			return V_0;
		}
		/// <summary>
		/// Returns the same inner instance that the implicit conversion to the WCF type returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public object Unwrap() {
			return _OperationContractAttribute;
		}
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(
				this._OperationContractAttribute);
		}
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(
				this._OperationContractAttribute);
		}
	}
}
