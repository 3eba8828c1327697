namespace VallaRel.Deployment.Application {
	/// <summary>
	/// <para>Represents the exception that is thrown when a dependent version of the runtime hosting environment is not available on a client computer.</para>
	/// </summary>
	public class DependentPlatformMissingException : IClrObject {
		/// <summary>
		/// Holds the runtime exception that every member forwards to. It is null only when the
		/// forwarding constructor receives null, and then every member throws
		/// NullReferenceException.
		/// </summary>
		private System.Deployment.Application.DependentPlatformMissingException _DependentPlatformMissingException;

		/// <summary>
		/// Stores the given object as is without copying, so changes made through this wrapper,
		/// such as HelpLink or Source, are visible to every other holder of the same runtime
		/// exception.
		/// </summary>
		public DependentPlatformMissingException(System.Deployment.Application.DependentPlatformMissingException dependentPlatformMissingException) {
			_DependentPlatformMissingException = dependentPlatformMissingException;
		}
		
		/// <summary>
		/// Creates a new runtime exception instead of adopting one, so this wrapper is its only
		/// holder until it is handed out through Unwrap, AsClrObject or a conversion.
		/// </summary>
		public DependentPlatformMissingException() {
			_DependentPlatformMissingException = new System.Deployment.Application.DependentPlatformMissingException();
		}

		public DependentPlatformMissingException(string message) {
			_DependentPlatformMissingException = new System.Deployment.Application.DependentPlatformMissingException(message);
		}

		public DependentPlatformMissingException(string message, Exception innerException) {
			// The cast turns the library Exception wrapper into the runtime exception through that
			// type's conversion operator, so a null inner exception stays null.
			_DependentPlatformMissingException = new System.Deployment.Application.DependentPlatformMissingException(message, (System.Exception)innerException);
		}

		public DependentPlatformMissingException(string message, Uri supportUrl) {
			// The cast turns the library Uri into the runtime Uri through that type's conversion
			// operator before the runtime constructor sees it.
			_DependentPlatformMissingException = new System.Deployment.Application.DependentPlatformMissingException(message, (System.Uri)supportUrl);
		}

		/// <summary>
		/// Narrows a base DeploymentException wrapper to this type. The wrapped runtime object has
		/// to be a DependentPlatformMissingException for UnWrap to give this constructor something
		/// usable, and the result is stored without further checks.
		/// </summary>
		public DependentPlatformMissingException(DeploymentException deploymentexception)
			: this(Common.ClrUtils.UnWrap<System.Deployment.Application.DependentPlatformMissingException>(deploymentexception)) {
		}

		/// <summary>
		/// Null maps to null in both directions, so a missing runtime exception never becomes a
		/// wrapper around null.
		/// </summary>
		public static implicit operator DependentPlatformMissingException(System.Deployment.Application.DependentPlatformMissingException dependentPlatformMissingException) {
			if (dependentPlatformMissingException != null) return new DependentPlatformMissingException(dependentPlatformMissingException);
			return null;
		}

		public static implicit operator System.Deployment.Application.DependentPlatformMissingException(DependentPlatformMissingException dependentPlatformMissingException) {
			if (dependentPlatformMissingException != null) return dependentPlatformMissingException._DependentPlatformMissingException;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is not a
		/// DependentPlatformMissingException. A null result passes the cast and produces a wrapper
		/// around null.
		/// </summary>
		public static implicit operator DependentPlatformMissingException(ClrObject rObject) {
			if (rObject != null) return new DependentPlatformMissingException((System.Deployment.Application.DependentPlatformMissingException)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Converts the runtime object, not this wrapper, so the generic object refers to the same
		/// exception that Unwrap returns.
		/// </summary>
		public static implicit operator ClrObject(DependentPlatformMissingException dependentPlatformMissingException) {
			if (dependentPlatformMissingException != null) return Common.ClrUtils.AsClrObject(dependentPlatformMissingException._DependentPlatformMissingException);
			return null;
		}

		/// <summary>
		///    Gets the URL for the web page that contains <xref href="System.Deployment.Application.DependentPlatformMissingException.MissingDependency" data-throw-if-not-resolved="false"></xref>.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Uri SupportUrl {
			// Converts the runtime Uri into the library Uri at each read. No converted value is
			// cached here.
			get { return (Uri)_DependentPlatformMissingException.SupportUrl; }
		}

		/// <summary>
		/// <para>Gets  the error message that contains a link to the referenced dependency.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public string Message {
			get { return _DependentPlatformMissingException.Message; }
		}

		/// <summary>
		/// <para>Gets a collection of key/value pairs that provide additional user-defined information about the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Collections.IDictionary Data {
			// Wraps the live Data dictionary at each read, so entries added through the returned
			// wrapper land on the runtime exception itself.
			get { return Common.ClrUtils.Wrap<Collections.IDictionary>(_DependentPlatformMissingException.Data); }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DependentPlatformMissingException.InnerException" /> property, which describes the exception that caused the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException {
			// A fresh wrapper is produced at each read, so two reads are distinct wrapper
			// instances over the same inner exception.
			get { return (Exception)_DependentPlatformMissingException.InnerException; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DependentPlatformMissingException.TargetSite" /> property, which describes the <see cref="T:VallaRel.Reflection.MethodBase" /> that throws the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Reflection.MethodBase TargetSite {
			get { return (Reflection.MethodBase)_DependentPlatformMissingException.TargetSite; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DependentPlatformMissingException.StackTrace" /> property, which returns a string that identifies the location of the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace {
			get { return _DependentPlatformMissingException.StackTrace; }
		}

		/// <summary>
		/// <para>Gets or sets the <see cref="P:VallaRel.Deployment.Application.DependentPlatformMissingException.HelpLink" /> property, which gets or sets a link to the help file associated with this exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink {
			get { return _DependentPlatformMissingException.HelpLink; }
			// Writes through to the runtime exception and does not keep a separate copy in the
			// wrapper.
			set { _DependentPlatformMissingException.HelpLink = value; }
		}

		/// <summary>
		/// <para>Gets or sets the name of the application or the object that causes the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string Source {
			get { return _DependentPlatformMissingException.Source; }
			set { _DependentPlatformMissingException.Source = value; }
		}

		/// <summary>
		/// <para>Gets HRESULT, a coded numerical value that is assigned to a specific exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public int HResult {
			get { return _DependentPlatformMissingException.HResult; }
		}

		/// <summary>
		/// <para>When overridden in a derived class, sets the <see cref="T:VallaRel.Runtime.Serialization.SerializationInfo" /> object with the file name, line number, column number, and additional exception information.</para>
		/// </summary>
		/// <param file="info">
		/// <para>The object that holds the serialized object data.</para>
		/// </param>
		/// <param file="context">
		/// <para>The contextual information about the source or destination.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(9)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context) {
			// Both arguments are cast to their runtime types through the library's conversion
			// operators before the runtime exception fills the serialization data.
			_DependentPlatformMissingException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Exception" /> that describes the root cause of the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Exception GetBaseException() {
			return (Exception)_DependentPlatformMissingException.GetBaseException();
		}

		/// <summary>
		/// <para>Creates and returns a string representation of the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override string ToString() {
			return _DependentPlatformMissingException.ToString();
		}

		/// <summary>
		/// The dispatch IDs on this class are what late-bound COM callers and scripts bind to.
		/// Renumbering or reordering them changes which member an existing caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so a comparison against a wrapper compares the
			// underlying runtime objects. The result matches GetHashCode, which also forwards to
			// the wrapped object.
			return _DependentPlatformMissingException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to the specified object.</para>
		/// </summary>
		/// <param file="obj">
		/// <para>An <see cref="T:VallaRel.ClrObject" /> instance.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(ClrObject obj) {
			return _DependentPlatformMissingException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// <para>Returns the hash code for this instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode() {
			return _DependentPlatformMissingException.GetHashCode();
		}

		/// <summary>
		/// Returns another view over the same runtime object rather than a copy, so changes made
		/// through either view affect both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public DeploymentException AsDeploymentException() {
			return Common.ClrUtils.Wrap<DeploymentException>(_DependentPlatformMissingException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Runtime.Serialization.ISerializable AsISerializable() {
			return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_DependentPlatformMissingException);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Runtime.InteropServices._Exception AsIException() {
			return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_DependentPlatformMissingException);
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the current instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public new Type GetType() {
			// Reports the runtime exception's type. The new modifier hides object.GetType, and a
			// caller that holds this wrapper as object still gets the wrapper class.
			return (Type)_DependentPlatformMissingException.GetType();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the underlying type.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType() {
			// The base call bypasses the hiding GetType above and returns the type of this wrapper
			// class, not the runtime type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// <para>Gets the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap() {
			// Returns the stored reference itself, so callers can change the runtime exception
			// directly.
			return _DependentPlatformMissingException;
		}
		
		/// <summary>
		/// <para>Gets the memory address of the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_DependentPlatformMissingException);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject() {
			// Builds the generic object from the runtime exception, the same conversion the
			// implicit operator performs but without its null check.
			return Common.ClrUtils.AsClrObject(_DependentPlatformMissingException);
		}
	}
}

namespace VallaRel.Deployment.Application {
	/// <summary>
	/// <para>Represents the supported runtime versions that are declared in an application's manifest.</para>
	/// </summary>
	public class CompatibleFrameworks : IClrObject {
		/// <summary>
		/// Holds the runtime framework list. There is no parameterless constructor, so instances
		/// only come from an existing runtime object.
		/// </summary>
		private System.Deployment.Application.CompatibleFrameworks _CompatibleFrameworks;

		public CompatibleFrameworks(System.Deployment.Application.CompatibleFrameworks compatibleFrameworks) {
			_CompatibleFrameworks = compatibleFrameworks;
		}
		
		/// <summary>
		/// Null maps to null in both directions, as in the other wrappers here.
		/// </summary>
		public static implicit operator CompatibleFrameworks(System.Deployment.Application.CompatibleFrameworks compatibleFrameworks) {
			if (compatibleFrameworks != null) return new CompatibleFrameworks(compatibleFrameworks);
			return null;
		}

		public static implicit operator System.Deployment.Application.CompatibleFrameworks(CompatibleFrameworks compatibleFrameworks) {
			if (compatibleFrameworks != null) return compatibleFrameworks._CompatibleFrameworks;
			return null;
		}

		public static implicit operator CompatibleFrameworks(ClrObject rObject) {
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// CompatibleFrameworks instance.
			if (rObject != null) return new CompatibleFrameworks((System.Deployment.Application.CompatibleFrameworks)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(CompatibleFrameworks compatibleFrameworks) {
			if (compatibleFrameworks != null) return Common.ClrUtils.AsClrObject(compatibleFrameworks._CompatibleFrameworks);
			return null;
		}
		
		[System.Runtime.InteropServices.DispId(0)]
		public Uri SupportUrl {
			// Converts the runtime Uri to the library Uri at each read.
			get { return (Uri)_CompatibleFrameworks.SupportUrl; }
		}

		/// <summary>
		/// <para>Gets a list of framework versions supported by the application.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Collections.Generic.GenericIList Frameworks {
			// Wraps the live runtime list at each read, so the returned wrapper reflects that list
			// and not a snapshot.
			get { return Common.ClrUtils.Wrap<Collections.Generic.GenericIList>(_CompatibleFrameworks.Frameworks); }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString() {
			return _CompatibleFrameworks.ToString();
		}

		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj) {
			// Unwraps the argument so equality is decided by the runtime objects, consistent with
			// the forwarded GetHashCode.
			return _CompatibleFrameworks.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to the specified object.</para>
		/// </summary>
		/// <param file="obj">
		/// <para>An <see cref="T:VallaRel.ClrObject" /> instance.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj) {
			return _CompatibleFrameworks.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// <para>Returns the hash code for this instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode() {
			return _CompatibleFrameworks.GetHashCode();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the current instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public new Type GetType() {
			return (Type)_CompatibleFrameworks.GetType();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the underlying type.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType() {
			// The base call returns this wrapper's own type, while GetType above reports the
			// runtime type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// <para>Gets the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap() {
			return _CompatibleFrameworks;
		}
		
		/// <summary>
		/// <para>Gets the memory address of the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_CompatibleFrameworks);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_CompatibleFrameworks);
		}
	}
}

namespace VallaRel.Deployment.Application {
	/// <summary>
	/// <para>Represents the exception thrown for errors that are encountered during ClickOnce deployment.</para>
	/// </summary>
	public class DeploymentException : IClrObject {
		/// <summary>
		/// Holds the runtime exception that every member forwards to. It is null only if the
		/// forwarding constructor receives null.
		/// </summary>
		private System.Deployment.Application.DeploymentException _DeploymentException;

		public DeploymentException(System.Deployment.Application.DeploymentException deploymentException) {
			_DeploymentException = deploymentException;
		}
		
		public DeploymentException() {
			// Creates a new runtime exception owned by this wrapper until it is handed out.
			_DeploymentException = new System.Deployment.Application.DeploymentException();
		}

		public DeploymentException(string message) {
			_DeploymentException = new System.Deployment.Application.DeploymentException(message);
		}

		public DeploymentException(string message, Exception innerException) {
			// The cast converts the library Exception to the runtime Exception before
			// construction.
			_DeploymentException = new System.Deployment.Application.DeploymentException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Narrows a SystemException wrapper. The wrapped runtime object has to be a
		/// DeploymentException or a subtype for UnWrap to yield a usable value, and the result is
		/// stored without further checks.
		/// </summary>
		public DeploymentException(SystemException systemexception)
			: this(Common.ClrUtils.UnWrap<System.Deployment.Application.DeploymentException>(systemexception)) {
		}

		public static implicit operator DeploymentException(System.Deployment.Application.DeploymentException deploymentException) {
			if (deploymentException != null) return new DeploymentException(deploymentException);
			return null;
		}

		public static implicit operator System.Deployment.Application.DeploymentException(DeploymentException deploymentException) {
			if (deploymentException != null) return deploymentException._DeploymentException;
			return null;
		}

		public static implicit operator DeploymentException(ClrObject rObject) {
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// DeploymentException. Subtypes such as DeploymentDownloadException pass the cast.
			if (rObject != null) return new DeploymentException((System.Deployment.Application.DeploymentException)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DeploymentException deploymentException) {
			if (deploymentException != null) return Common.ClrUtils.AsClrObject(deploymentException._DeploymentException);
			return null;
		}
		
		/// <summary>
		/// <para>Gets a short description of the error.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get { return _DeploymentException.Message; }
		}

		/// <summary>
		/// <para>Gets a collection of key/value pairs that provide additional user-defined information about the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Collections.IDictionary Data {
			// Wraps the live Data dictionary, so writes through the wrapper reach the runtime
			// exception.
			get { return Common.ClrUtils.Wrap<Collections.IDictionary>(_DeploymentException.Data); }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentException.InnerException" /> property, which returns the <see cref="T:VallaRel.Exception" /> instance that caused the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get { return (Exception)_DeploymentException.InnerException; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentException.TargetSite" /> property, which returns the method that throws the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Reflection.MethodBase TargetSite {
			get { return (Reflection.MethodBase)_DeploymentException.TargetSite; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentException.StackTrace" /> property, which returns a string representation of the frames on the call stack at the time the current exception was thrown.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get { return _DeploymentException.StackTrace; }
		}

		/// <summary>
		/// <para>Gets or sets a link to the help file associated with this exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get { return _DeploymentException.HelpLink; }
			// Writes through to the runtime exception.
			set { _DeploymentException.HelpLink = value; }
		}

		/// <summary>
		/// <para>Gets or sets the name of the application or the object that throws the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get { return _DeploymentException.Source; }
			set { _DeploymentException.Source = value; }
		}

		/// <summary>
		/// <para>Gets a coded numerical value that is assigned to a specific exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get { return _DeploymentException.HResult; }
		}

		/// <summary>
		/// <para>Sets the <see cref="T:VallaRel.Runtime.Serialization.SerializationInfo" /> object with file name, line number, column number, and additional exception information.</para>
		/// </summary>
		/// <param file="info">
		/// <para>The object that holds the serialized object data.</para>
		/// </param>
		/// <param file="context">
		/// <para>The contextual information about the source or destination.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(8)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context) {
			// Both arguments are converted to runtime types before the runtime exception fills the
			// serialization data.
			_DeploymentException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Exception" /> that describes the root cause of the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Exception GetBaseException() {
			return (Exception)_DeploymentException.GetBaseException();
		}

		/// <summary>
		/// <para>Creates and returns a string representation of the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString() {
			return _DeploymentException.ToString();
		}

		/// <summary>
		/// Dispatch IDs are bound by late-bound callers, so keep existing numbers stable when
		/// adding members.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			// Unwraps the argument so equality and hash code both come from the runtime object.
			return _DeploymentException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to the specified object.</para>
		/// </summary>
		/// <param file="obj">
		/// <para>An <see cref="T:VallaRel.ClrObject" /> instance.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _DeploymentException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// <para>Returns the hash code for this instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return _DeploymentException.GetHashCode();
		}

		/// <summary>
		/// Returns another view over the same runtime object. No copy is made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException() {
			return Common.ClrUtils.Wrap<SystemException>(_DeploymentException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Runtime.Serialization.ISerializable AsISerializable() {
			return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_DeploymentException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Runtime.InteropServices._Exception AsIException() {
			return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_DeploymentException);
		}
		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the current instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType() {
			// Reports the runtime exception's type. The new modifier hides object.GetType only for
			// callers typed as this class.
			return (Type)_DeploymentException.GetType();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the underlying type.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			// The base call returns the wrapper class's type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// <para>Gets the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap() {
			// Returns the stored reference itself, so changes through it affect this wrapper.
			return _DeploymentException;
		}
		
		/// <summary>
		/// <para>Gets the memory address of the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_DeploymentException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_DeploymentException);
		}
	}
}

namespace VallaRel.Deployment.Application {
	/// <summary>
	/// <para>Represents an error that occurs while downloading a managed .NET Framework application from a ClickOnce deployment.</para>
	/// </summary>
	public class DeploymentDownloadException : IClrObject {
		/// <summary>
		/// Holds the runtime download exception that every member forwards to.
		/// </summary>
		private System.Deployment.Application.DeploymentDownloadException _DeploymentDownloadException;

		public DeploymentDownloadException(System.Deployment.Application.DeploymentDownloadException deploymentDownloadException) {
			_DeploymentDownloadException = deploymentDownloadException;
		}
		
		public DeploymentDownloadException() {
			// Creates a new runtime exception owned by this wrapper until it is handed out.
			_DeploymentDownloadException = new System.Deployment.Application.DeploymentDownloadException();
		}

		public DeploymentDownloadException(string message) {
			_DeploymentDownloadException = new System.Deployment.Application.DeploymentDownloadException(message);
		}

		public DeploymentDownloadException(string message, Exception innerException) {
			// The cast converts the library Exception to the runtime Exception, so null stays
			// null.
			_DeploymentDownloadException = new System.Deployment.Application.DeploymentDownloadException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Narrows a DeploymentException wrapper. The wrapped runtime object has to be a
		/// DeploymentDownloadException for UnWrap to yield a usable value.
		/// </summary>
		public DeploymentDownloadException(DeploymentException deploymentexception)
			: this(Common.ClrUtils.UnWrap<System.Deployment.Application.DeploymentDownloadException>(deploymentexception)) {
		}

		public static implicit operator DeploymentDownloadException(System.Deployment.Application.DeploymentDownloadException deploymentDownloadException) {
			if (deploymentDownloadException != null) return new DeploymentDownloadException(deploymentDownloadException);
			return null;
		}

		public static implicit operator System.Deployment.Application.DeploymentDownloadException(DeploymentDownloadException deploymentDownloadException) {
			if (deploymentDownloadException != null) return deploymentDownloadException._DeploymentDownloadException;
			return null;
		}

		public static implicit operator DeploymentDownloadException(ClrObject rObject) {
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// DeploymentDownloadException.
			if (rObject != null) return new DeploymentDownloadException((System.Deployment.Application.DeploymentDownloadException)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DeploymentDownloadException deploymentDownloadException) {
			if (deploymentDownloadException != null) return Common.ClrUtils.AsClrObject(deploymentDownloadException._DeploymentDownloadException);
			return null;
		}
		
		/// <summary>
		/// <para>Gets a short description of the error.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get { return _DeploymentDownloadException.Message; }
		}

		/// <summary>
		/// <para>Gets a collection of key/value pairs that provide additional user-defined information about the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Collections.IDictionary Data {
			// Wraps the live Data dictionary, not a copy.
			get { return Common.ClrUtils.Wrap<Collections.IDictionary>(_DeploymentDownloadException.Data); }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentDownloadException.InnerException" /> property, which returns the <see cref="T:VallaRel.Exception" /> instance that caused the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get { return (Exception)_DeploymentDownloadException.InnerException; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentDownloadException.TargetSite" /> property, which returns the method that throws the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public Reflection.MethodBase TargetSite {
			get { return (Reflection.MethodBase)_DeploymentDownloadException.TargetSite; }
		}

		/// <summary>
		/// <para>Gets the <see cref="P:VallaRel.Deployment.Application.DeploymentDownloadException.StackTrace" /> property, which returns a string representation of the frames on the call stack at the time the current exception was thrown.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get { return _DeploymentDownloadException.StackTrace; }
		}

		/// <summary>
		/// <para>Gets or sets a link to the help file associated with this exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get { return _DeploymentDownloadException.HelpLink; }
			// Writes through to the runtime exception.
			set { _DeploymentDownloadException.HelpLink = value; }
		}

		/// <summary>
		/// <para>Gets or sets the name of the application or the object that throws the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get { return _DeploymentDownloadException.Source; }
			set { _DeploymentDownloadException.Source = value; }
		}

		/// <summary>
		/// <para>Gets a coded numerical value that is assigned to a specific exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get { return _DeploymentDownloadException.HResult; }
		}

		/// <summary>
		/// <para>Sets the <see cref="T:VallaRel.Runtime.Serialization.SerializationInfo" /> object with file name, line number, column number, and additional exception information.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context) {
			// Both arguments are converted to runtime types before forwarding.
			_DeploymentDownloadException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Exception" /> that describes the root cause of the exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Exception GetBaseException() {
			return (Exception)_DeploymentDownloadException.GetBaseException();
		}

		/// <summary>
		/// <para>Creates and returns a string representation of the current exception.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString() {
			return _DeploymentDownloadException.ToString();
		}

		/// <summary>
		/// Dispatch IDs are what late-bound callers use, so renumbering them breaks existing
		/// scripts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			// Unwraps the argument so equality agrees with the forwarded hash code.
			return _DeploymentDownloadException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to the specified object.</para>
		/// </summary>
		/// <param file="obj">
		/// <para>An <see cref="T:VallaRel.ClrObject" /> instance.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _DeploymentDownloadException.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// <para>Returns the hash code for this instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return _DeploymentDownloadException.GetHashCode();
		}

		/// <summary>
		/// Returns a base-type view over the same runtime object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public DeploymentException AsDeploymentException() {
			return Common.ClrUtils.Wrap<DeploymentException>(_DeploymentDownloadException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Runtime.Serialization.ISerializable AsISerializable() {
			return Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_DeploymentDownloadException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Runtime.InteropServices._Exception AsIException() {
			return Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_DeploymentDownloadException);
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the current instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public new Type GetType() {
			return (Type)_DeploymentDownloadException.GetType();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the underlying type.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			// The base call returns the wrapper class's type, unlike GetType above.
			return (Type)base.GetType();
		}

		/// <summary>
		/// <para>Gets the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap() {
			return _DeploymentDownloadException;
		}
		
		/// <summary>
		/// <para>Gets the memory address of the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_DeploymentDownloadException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_DeploymentDownloadException);
		}
	}
}

namespace VallaRel.Deployment.Application {
	/// <summary>
	/// <para>Initiate deployment operations from ClickOnce deployed COM applications. Supports applications ClickOnce deployed to Internet Explorer.</para>
	/// </summary>
	public class DeploymentServiceCom : IClrObject {
		/// <summary>
		/// Holds the runtime deployment service that every operation forwards to.
		/// </summary>
		private System.Deployment.Application.DeploymentServiceCom _DeploymentServiceCom;

		public DeploymentServiceCom(System.Deployment.Application.DeploymentServiceCom deploymentServiceCom) {
			_DeploymentServiceCom = deploymentServiceCom;
		}
		
		public DeploymentServiceCom() {
			// Creates a new runtime service object for this wrapper.
			_DeploymentServiceCom = new System.Deployment.Application.DeploymentServiceCom();
		}

		public static implicit operator DeploymentServiceCom(System.Deployment.Application.DeploymentServiceCom deploymentServiceCom) {
			if (deploymentServiceCom != null) return new DeploymentServiceCom(deploymentServiceCom);
			return null;
		}

		public static implicit operator System.Deployment.Application.DeploymentServiceCom(DeploymentServiceCom deploymentServiceCom) {
			if (deploymentServiceCom != null) return deploymentServiceCom._DeploymentServiceCom;
			return null;
		}

		public static implicit operator DeploymentServiceCom(ClrObject rObject) {
			// The explicit cast throws InvalidCastException when the unwrapped object is not a
			// DeploymentServiceCom.
			if (rObject != null) return new DeploymentServiceCom((System.Deployment.Application.DeploymentServiceCom)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DeploymentServiceCom deploymentServiceCom) {
			if (deploymentServiceCom != null) return Common.ClrUtils.AsClrObject(deploymentServiceCom._DeploymentServiceCom);
			return null;
		}
		
		/// <summary>
		/// <para>Starts an application contained in a ClickOnce deployment that specifies the trusted <see langword="Web site" /> or file location of the application manifest and an API that performs additional security measures.</para>
		/// </summary>
		/// <param file="deploymentLocation">
		/// <para>A valid file path or or <see langword="Web site" /> URL of the application manifest.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(0)]
		public void ActivateDeployment(string deploymentLocation, bool isShortcut) {
			// The location and shortcut flag are passed through unchanged. Any validation or
			// failure comes from the runtime service.
			_DeploymentServiceCom.ActivateDeployment(deploymentLocation, isShortcut);
		}

		/// <summary>
		/// <para>Extended version of the <xref href="System.Deployment.Application.DeploymentServiceCom.ActivateDeployment(System.String,System.Boolean)" data-throw-if-not-resolved="false"></xref> API which allows the caller to suppress non-smart download behavior for partial trust ClickOnce based Internet applications. Please note that suppressing the non-smart download behavior (provided by SxS technology), may cause an incorrect, broken, or incomplete start of the deployed application.</para>
		/// </summary>
		/// <param file="deploymentLocation">
		/// <para>A file website URL of the application manifest.</para>
		/// </param>
		/// <param file="unsignedPolicy">
		/// <para>A legitimate value of the <see cref="T:VallaRel.Deployment.Application.ActivationOptions" />.</para>
		/// </param>
		/// <param file="signedPolicy">
		/// <para>A legitimate value of the <see cref="T:VallaRel.Deployment.Application.ActivationOptions" />.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(1)]
		public void ActivateDeploymentEx(string deploymentLocation, int unsignedPolicy, int signedPolicy) {
			// Both policy values are passed as plain integers with no range check here, so only
			// values the runtime accepts as ActivationOptions are meaningful.
			_DeploymentServiceCom.ActivateDeploymentEx(deploymentLocation, unsignedPolicy, signedPolicy);
		}

		/// <summary>
		/// <para>Launches an application containing an application-based extension that specifies the trusted <see langword="Web site" /> or file deployment provider, the textual representation of the unique subscription identifier, and a API that performs additional security measures.</para>
		/// </summary>
		/// <param file="textualSubId">
		/// <para>A legitimate textual representation of the unique subscription identifier.</para>
		/// </param>
		/// <param file="deploymentProviderUrl">
		/// <para>A valid file path or <see langword="Web site" /> URL of the ClickOnce deployment manifest for the extension.</para>
		/// </param>
		/// <param file="targetAssociatedFile">
		/// <para>A valid file path of the associated data.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(2)]
		public void ActivateApplicationExtension(string textualSubId, string deploymentProviderUrl, string targetAssociatedFile) {
			// All three strings are forwarded unchanged, in the same order the runtime method
			// takes them.
			_DeploymentServiceCom.ActivateApplicationExtension(textualSubId, deploymentProviderUrl, targetAssociatedFile);
		}

		/// <summary>
		/// <para>Initiates an update on a subscription, specified by the textual representation of its unique subscription identifier, and immediately returns to the caller.</para>
		/// </summary>
		/// <param file="textualSubId">
		/// <para>A legitimate textual representation of the unique subscription identifier.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(3)]
		public void MaintainSubscription(string textualSubId) {
			// The subscription identifier is forwarded without parsing or checks.
			_DeploymentServiceCom.MaintainSubscription(textualSubId);
		}

		/// <summary>
		/// <para>Checks for application updates.</para>
		/// </summary>
		/// <param file="textualSubId">
		/// <para>A legitimate textual representation of the unique subscription identifier.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(4)]
		public void CheckForDeploymentUpdate(string textualSubId) {
			_DeploymentServiceCom.CheckForDeploymentUpdate(textualSubId);
		}

		/// <summary>
		/// <para>Shuts down the DeploymentService as soon as possible without completing any pending transactions.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void EndServiceRightNow() {
			// Forwards directly, and this wrapper adds nothing to wait for or to undo pending
			// work.
			_DeploymentServiceCom.EndServiceRightNow();
		}

		/// <summary>
		/// <para>Immediately cleans the online application cache and removes the apps listed if not in use.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void CleanOnlineAppCache() {
			_DeploymentServiceCom.CleanOnlineAppCache();
		}

		/// <summary>
		/// Dispatch IDs 0 to 6 are the service operations. Existing scripts depend on these numbers
		/// staying fixed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString() {
			return _DeploymentServiceCom.ToString();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) {
			// Unwraps the argument so equality and hash code come from the runtime service object.
			return _DeploymentServiceCom.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// <para>Returns a value indicating whether this instance is equal to the specified object.</para>
		/// </summary>
		/// <param file="obj">
		/// <para>An <see cref="T:VallaRel.ClrObject" /> instance.</para>
		/// </param>
		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) {
			return _DeploymentServiceCom.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// <para>Returns the hash code for this instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() {
			return _DeploymentServiceCom.GetHashCode();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the current instance.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType() {
			return (Type)_DeploymentServiceCom.GetType();
		}

		/// <summary>
		/// <para>Gets the <see cref="T:VallaRel.Type" /> of the underlying type.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() {
			// The base call returns the wrapper class's type, not the runtime service type.
			return (Type)base.GetType();
		}

		/// <summary>
		/// <para>Gets the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() {
			return _DeploymentServiceCom;
		}
		
		/// <summary>
		/// <para>Gets the memory address of the underlying object.</para>
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_DeploymentServiceCom);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_DeploymentServiceCom);
		}
	}
}
