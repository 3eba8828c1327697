namespace VallaRel.Diagnostics {
	/// <summary>
	/// Identifies a field or property as a switch safe for remoting
	/// </summary>
	/// <filterpriority>2</filterpriority>
	public class SwitchAttribute : IClrObject {
		/// <summary>
		/// Every member forwards to this instance, so a wrapper built over null fails on first use.
		/// </summary>
		private System.Diagnostics.SwitchAttribute _SwitchAttribute;
		
		/// <summary>
		/// Initializes a new instance of the VallaRel.Diagnostics.SwitchAttribute
		/// class.
		/// </summary>
		public SwitchAttribute(System.Diagnostics.SwitchAttribute switchAttribute) {
			// The instance is kept, not copied, so setting a name, type or description through the
			// wrapper changes the shared attribute.
			_SwitchAttribute = switchAttribute;
		}
		
		/// <summary>
		/// Initializes a new instance of the VallaRel.Diagnostics.SwitchAttribute
		/// class.
		/// </summary>
		public SwitchAttribute(string switchName, Type switchType) {
			// The switch's description starts unset and can be given later through
			// SwitchDescription.
			_SwitchAttribute = new System.Diagnostics.SwitchAttribute(switchName, switchType);
		}

		/// <summary>
		/// Initializes a new instance of the VallaRel.Diagnostics.SwitchAttribute
		/// class.
		/// </summary>
		public SwitchAttribute(Attribute attribute)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.SwitchAttribute>(attribute)) {
		}
		
		/// <summary>
		/// Cast from System.Diagnostics.SwitchAttribute to VallaRel.Diagnostics.SwitchAttribute.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="switchAttribute">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.Diagnostics.SwitchAttribute(System.Diagnostics.SwitchAttribute switchAttribute) {
			if ((switchAttribute != null)) {
				return new VallaRel.Diagnostics.SwitchAttribute(switchAttribute);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Diagnostics.SwitchAttribute to System.Diagnostics.SwitchAttribute.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="switchAttribute">
		/// The object to cast.
		/// </param>
		public static implicit operator System.Diagnostics.SwitchAttribute(VallaRel.Diagnostics.SwitchAttribute switchAttribute) {
			if ((switchAttribute != null)) {
				return switchAttribute._SwitchAttribute;
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Common.ClrObject to VallaRel.Diagnostics.SwitchAttribute.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="rObject">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.Diagnostics.SwitchAttribute(VallaRel.ClrObject rObject) {
			if ((rObject != null)) {
				// The explicit cast throws if the unwrapped object is not a
				// System.Diagnostics.SwitchAttribute.
				return new VallaRel.Diagnostics.SwitchAttribute(((System.Diagnostics.SwitchAttribute)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Cast from VallaRel.Diagnostics.SwitchAttribute to VallaRel.Common.ClrObject.
		/// </summary>
		/// <returns>
		/// The result of the cast.
		/// </returns>
		/// <param name="switchAttribute">
		/// The object to cast.
		/// </param>
		public static implicit operator VallaRel.ClrObject(VallaRel.Diagnostics.SwitchAttribute switchAttribute) {
			if ((switchAttribute != null)) {
				// Converts the inner attribute, not this wrapper, so the resulting ClrObject holds
				// the plain attribute.
				return VallaRel.Common.ClrUtils.AsClrObject(switchAttribute._SwitchAttribute);
			}
			else {
				return null;
			}
		}
		
		/// <summary>
		/// Gets or sets the name of the switch.
		/// </summary>
		/// <value>
		/// The name of the switch.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public string SwitchName {
			get {
				return _SwitchAttribute.SwitchName;
			}
			set {
				// The value is passed straight on, so the rules for names are those of the wrapped
				// attribute.
				_SwitchAttribute.SwitchName = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the type of the switch.
		/// </summary>
		/// <value>
		/// One of the <see cref="P:VallaRel.Diagnostics.SwitchAttribute.SwitchType"></see> values.
		/// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public Type SwitchType {
			get {
				return _SwitchAttribute.SwitchType;
			}
			set {
				// The value is passed straight on, so the rules for types are those of the wrapped
				// attribute.
				_SwitchAttribute.SwitchType = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the description of the switch.
		/// </summary>
		/// <value>
		/// The description of the switch.
		/// </value>
		[System.Runtime.InteropServices.DispId(2)]
		public string SwitchDescription {
			get {
				return _SwitchAttribute.SwitchDescription;
			}
			set {
				_SwitchAttribute.SwitchDescription = value;
			}
		}
		
		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this System.Attribute.
		/// </summary>
		/// <value>
		/// An object that is a unique identifier for the attribute.
		/// </value>
		[System.Runtime.InteropServices.DispId(3)]
		public object TypeId {
			get {
				// Returned unwrapped; TypeId_ gives the same value as a ClrObject for callers that
				// need a wrapped one.
				return _SwitchAttribute.TypeId;
			}
		}
		
		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this System.Attribute.
		/// </summary>
		/// <value>
		/// An object that is a unique identifier for the attribute.
		/// </value>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ClrObject TypeId_ {
			get {
				// The trailing underscore tells this member apart from TypeId, which returns the
				// same identifier unwrapped.
				return VallaRel.Common.ClrUtils.AsClrObject(_SwitchAttribute.TypeId);
			}
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// The object to compare with the current object.
		/// </param>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a wrapper and the bare attribute it holds
			// compare equal.
			return _SwitchAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// The object to compare with the current object.
		/// </param>
		[System.Runtime.InteropServices.DispId(6)]
		public bool Equals(VallaRel.ClrObject obj) {
			return _SwitchAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode() {
			// The hash comes from the wrapped attribute, which keeps it consistent with Equals
			// across wrappers of one attribute.
			return _SwitchAttribute.GetHashCode();
		}
		
		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this
		/// instance equals a specified object.
		/// </summary>
		/// <returns>
		/// true if this instance equals the specified object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// An object to compare to this instance.
		/// </param>
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(object obj) {
			// Like Equals, the argument is unwrapped first, so a wrapper can be matched against
			// the attribute it holds.
			return _SwitchAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// When implemented in a derived class, returns a value indicating whether this
		/// instance equals a specified object.
		/// </summary>
		/// <returns>
		/// true if this instance equals the specified object; otherwise, false.
		/// </returns>
		/// <param name="obj">
		/// An object to compare to this instance.
		/// </param>
		[System.Runtime.InteropServices.DispId(9)]
		public bool Match(VallaRel.ClrObject obj) {
			return _SwitchAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// When overridden in a derived class, indicates whether the value of this instance
		/// is the default value for the derived class.
		/// </summary>
		/// <returns>
		/// true if this instance is the default attribute for the class; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(10)]
		public bool IsDefaultAttribute() {
			return _SwitchAttribute.IsDefaultAttribute();
		}
		
		/// <summary>
		/// When overridden in a derived class, returns a string that represents the current
		/// object.
		/// </summary>
		/// <returns>
		/// A string that represents the current object.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString() {
			return _SwitchAttribute.ToString();
		}
		
		/// <summary>
		/// Gets the current object as an Attribute
		/// </summary>
		/// <returns>
		/// The object as an Attribute
		/// </returns>
		[System.Runtime.InteropServices.DispId(12)]
		public Attribute AsAttribute() {
			// Exposes the same inner attribute under the general Attribute wrapper, for callers
			// that accept any attribute.
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_SwitchAttribute);
		}
		
		/// <summary>
		/// Gets the current object as a System.Attribute
		/// </summary>
		/// <returns>
		/// The object as a System.Attribute
		/// </returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
			// Exposes the same inner attribute under the _Attribute interface wrapper rather than
			// this class.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SwitchAttribute);
		}
		
		/// <summary>
		/// Gets the type of the wrapped instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the wrapped instance.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType() {
			// This hides Object.GetType and reports the wrapped type; GetWrappedType reports the
			// wrapper's own type.
			return _SwitchAttribute.GetType();
		}
		
		/// <summary>
		/// Gets the type of the wrapper instance.
		/// </summary>
		/// <returns>
		/// The runtime type of the wrapper instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() {
			// The base call skips the hiding GetType above and yields this wrapper's type.
			return base.GetType();
		}
		
		/// <summary>
		/// Unwraps the wrapped object and returns the underlying result.
		/// </summary>
		/// <returns>
		/// The underlying object.
		/// </returns>
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() {
			return _SwitchAttribute;
		}
		
		/// <summary>
		/// Gets the underlying instance pointer.
		/// </summary>
		/// <returns>
		/// The underlying pointer.
		/// </returns>
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SwitchAttribute);
		}
		
		/// <summary>
		/// Gets the underlying instance as a ClrObject.
		/// </summary>
		/// <returns>
		/// The underlying instance as a ClrObject.
		/// </returns>
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SwitchAttribute);
		}
	}
}
