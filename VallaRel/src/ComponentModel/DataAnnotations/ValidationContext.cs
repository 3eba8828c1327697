/*
 * Wraps four System.ComponentModel.DataAnnotations types (ValidationContext,
 * ConcurrencyCheckAttribute, CreditCardAttribute and DataTypeAttribute) in classes that implement
 * IClrObject and give each exposed property and method a DispId. Each wrapper holds one reference
 * to the framework object and forwards every member to it. Object and ClrObject arguments go
 * through ClrUtils.UnwrapObject first, and results are turned into ClrObject or wrapper types
 * through ClrUtils where the member's return type asks for it. Implicit operators let a wrapper,
 * the framework object and a ClrObject stand in for one another. The attribute wrappers'
 * GetValidationResult and Validate rely on this to hand a wrapped ValidationContext to the
 * framework. The wrappers keep no state of their own, so a setter changes the shared framework
 * object, and every other wrapper of that object sees the change.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using VallaRel.Common;

using dg = VallaRel.Collections.Generic;

namespace VallaRel.ComponentModel.DataAnnotations
{
	/// <summary>
	/// Every property and method reads or writes _ValidationContext. DispIds 0 to 19 are each used
	/// once, so a new member should take the next free number rather than reuse one.
	/// </summary>
	public class ValidationContext : IClrObject
	{
		/// <summary>
		/// Stays null if the wrapping constructor gets null. There is no check, so any member then
		/// throws NullReferenceException on first use.
		/// </summary>
		System.ComponentModel.DataAnnotations.ValidationContext _ValidationContext;

		#region Implicit operators
		/// <summary>
		/// Keeps the given instance rather than a copy, so DisplayName and MemberName set here are
		/// visible to whoever else holds it.
		/// </summary>
		public ValidationContext(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
		{
			_ValidationContext = validationContext;
		}
		/// <summary>
		/// The framework constructor throws ArgumentNullException for a null instance, so a wrapper
		/// around a null object cannot be built this way.
		/// </summary>
		public ValidationContext(object instance) : this(new System.ComponentModel.DataAnnotations.ValidationContext(instance)) { }
		public ValidationContext(ClrObject instance) : this(new System.ComponentModel.DataAnnotations.ValidationContext(ClrUtils.UnwrapObject(instance))) { }
		/// <summary>
		/// The unwrapped items must be an IDictionary&lt;object, object&gt;. Anything else throws
		/// InvalidCastException before the framework object is created.
		/// </summary>
		public ValidationContext(object instance, dg.GenericIDictionary items) : this(new System.ComponentModel.DataAnnotations.ValidationContext(instance, (IDictionary<object, object>)ClrUtils.UnwrapObject(items))) { }
		public ValidationContext(ClrObject instance, dg.GenericIDictionary items) : this(new System.ComponentModel.DataAnnotations.ValidationContext(ClrUtils.UnwrapObject(instance), (IDictionary<object, object>)ClrUtils.UnwrapObject(items))) { }
		/// <summary>
		/// The service provider is unwrapped as System.IServiceProvider and passed on. The
		/// framework context then answers GetService through it.
		/// </summary>
		public ValidationContext(object instance, IServiceProvider serviceProvider, dg.GenericIDictionary items) : this(new System.ComponentModel.DataAnnotations.ValidationContext(instance, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), (IDictionary<object, object>)ClrUtils.UnwrapObject(items))) { }
		public ValidationContext(ClrObject instance, IServiceProvider serviceProvider, dg.GenericIDictionary items) : this(new System.ComponentModel.DataAnnotations.ValidationContext(ClrUtils.UnwrapObject(instance), ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), (IDictionary<object, object>)ClrUtils.UnwrapObject(items))) { }

		/// <summary>
		/// Null maps to null. Otherwise a new wrapper is made on each conversion, so two
		/// conversions of one context give distinct wrappers that compare equal only through
		/// Equals.
		/// </summary>
		public static implicit operator ValidationContext(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
		{
			return validationContext is null ? null : new ValidationContext(validationContext);
		}

		/// <summary>
		/// Returns the held instance itself. This lets the attribute wrappers pass a
		/// ValidationContext wrapper straight to framework methods, with null staying null.
		/// </summary>
		public static implicit operator System.ComponentModel.DataAnnotations.ValidationContext(ValidationContext validationContext)
		{
			return validationContext is null ? null : validationContext._ValidationContext;
		}

		/// <summary>
		/// The unwrapped object must be a framework ValidationContext. Any other type throws
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator ValidationContext(ClrObject rObject)
		{
			return rObject == null ? null : new ValidationContext((System.ComponentModel.DataAnnotations.ValidationContext)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ValidationContext validationContext)
		{
			return validationContext is null ? null : ClrUtils.AsClrObject(validationContext._ValidationContext);
		}
		#endregion Implicit

		/// <summary>
		/// Returns the validated object as is. ObjectInstance_ returns the same object converted
		/// with ClrUtils.AsClrObject for callers that need a ClrObject.
		/// </summary>
		[DispId(0)]
		public object ObjectInstance { get {return _ValidationContext.ObjectInstance;} }

		[DispId(1)]
		public ClrObject ObjectInstance_ { get {return ClrUtils.AsClrObject(_ValidationContext.ObjectInstance);} }

		[DispId(2)]
		public Type ObjectType { get {return _ValidationContext.ObjectType;} }

		/// <summary>
		/// DisplayName and MemberName write through to the framework context, which the attributes
		/// read when they build error messages.
		/// </summary>
		[DispId(3)]
		public string DisplayName { get {return _ValidationContext.DisplayName;} set{_ValidationContext.DisplayName = value;} }

		[DispId(4)]
		public string MemberName { get {return _ValidationContext.MemberName;} set{_ValidationContext.MemberName = value;} }

		/// <summary>
		/// Wraps the context's Items dictionary on every read. Entries added through the result
		/// land in the context's own dictionary, not in a snapshot.
		/// </summary>
		[DispId(5)]
		public dg.GenericIDictionary Items { get {return ClrUtils.Wrap<dg.GenericIDictionary>(_ValidationContext.Items);} }

		[DispId(6)]
		public VallaRel.ComponentModel.Design.IServiceContainer ServiceContainer { get {return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IServiceContainer>(_ValidationContext.ServiceContainer);} }

		/// <summary>
		/// The lambda unwraps and casts serviceProvider on each call, not here. A wrong type or a
		/// null therefore fails only later, when GetService reaches the provider, and not when this
		/// method runs.
		/// </summary>
		[DispId(7)]
		public void InitializeServiceProvider(GenericFunc2 serviceProvider) {_ValidationContext.InitializeServiceProvider(arg => ((System.Func<System.Type, object>)ClrUtils.UnwrapObject(serviceProvider))(arg));}

		/// <summary>
		/// Asks the framework context, which uses the provider set at construction or by
		/// InitializeServiceProvider. With neither set, the result is null.
		/// </summary>
		[DispId(8)]
		public object GetService(Type serviceType) { return _ValidationContext.GetService(serviceType); }

		[DispId(9)]
		public ClrObject GetService_(Type serviceType) { return ClrUtils.AsClrObject(_ValidationContext.GetService(serviceType)); }

		[DispId(10)]
		public override string ToString() { return _ValidationContext.ToString(); }

		/// <summary>
		/// The argument is unwrapped before the comparison, and equality is decided by the
		/// framework object, not by this wrapper's reference.
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj) { return _ValidationContext.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(12)]
		public bool Equals(ClrObject obj) { return _ValidationContext.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(13)]
		public override int GetHashCode() { return _ValidationContext.GetHashCode(); }

		/// <summary>
		/// Exposes the framework context through the IServiceProvider wrapper, so it can be passed
		/// where a provider is expected.
		/// </summary>
		[DispId(14)]
		public IServiceProvider AsIServiceProvider() { return ClrUtils.Wrap<IServiceProvider>(_ValidationContext); }

		/// <summary>
		/// Reports the framework ValidationContext type rather than this class. GetWrappedType
		/// below reports this wrapper's own runtime type through base.GetType().
		/// </summary>
		[DispId(15)]
		public Type GetType() { return _ValidationContext.GetType(); }

		[DispId(16)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Returns the held framework instance. Changes made to it are seen through this wrapper
		/// too.
		/// </summary>
		[DispId(17)]
		public object Unwrap() { return _ValidationContext; }

		[DispId(18)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ValidationContext); }

		[DispId(19)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ValidationContext); }
	}

	/// <summary>
	/// Forwards to a ConcurrencyCheckAttribute. That attribute only marks a member and has no
	/// settable state, so the wrapper exposes just the Attribute members.
	/// </summary>
	public class ConcurrencyCheckAttribute : IClrObject
	{
		System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute _ConcurrencyCheckAttribute;

		#region Implicit operators
		public ConcurrencyCheckAttribute(System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute concurrencyCheckAttribute)
		{
			_ConcurrencyCheckAttribute = concurrencyCheckAttribute;
		}
		public ConcurrencyCheckAttribute() { _ConcurrencyCheckAttribute = new System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute(); }
		/// <summary>
		/// Unwraps the Attribute wrapper as a framework ConcurrencyCheckAttribute. This narrows a
		/// general Attribute wrapper to this type.
		/// </summary>
		public ConcurrencyCheckAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute>(attribute)) { }

		public static implicit operator ConcurrencyCheckAttribute(System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute concurrencyCheckAttribute)
		{
			return concurrencyCheckAttribute is null ? null : new ConcurrencyCheckAttribute(concurrencyCheckAttribute);
		}

		public static implicit operator System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute(ConcurrencyCheckAttribute concurrencyCheckAttribute)
		{
			return concurrencyCheckAttribute is null ? null : concurrencyCheckAttribute._ConcurrencyCheckAttribute;
		}

		/// <summary>
		/// The unwrapped object must be a ConcurrencyCheckAttribute, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ConcurrencyCheckAttribute(ClrObject rObject)
		{
			return rObject == null ? null : new ConcurrencyCheckAttribute((System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ConcurrencyCheckAttribute concurrencyCheckAttribute)
		{
			return concurrencyCheckAttribute is null ? null : ClrUtils.AsClrObject(concurrencyCheckAttribute._ConcurrencyCheckAttribute);
		}
		#endregion

		/// <summary>
		/// The framework's TypeId for an attribute is its type by default, so two instances of this
		/// attribute give equal TypeIds.
		/// </summary>
		[DispId(0)]
		public object TypeId { get { return _ConcurrencyCheckAttribute.TypeId; } }

		[DispId(1)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_ConcurrencyCheckAttribute.TypeId); } }

		[DispId(2)]
		public override bool Equals(object obj) { return _ConcurrencyCheckAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(3)]
		public bool Equals(ClrObject obj) { return _ConcurrencyCheckAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(4)]
		public override int GetHashCode() { return _ConcurrencyCheckAttribute.GetHashCode(); }

		/// <summary>
		/// Match is decided by the framework attribute, which falls back to Equals when the type
		/// does not override it.
		/// </summary>
		[DispId(5)]
		public bool Match(object obj) { return _ConcurrencyCheckAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[DispId(6)]
		public bool Match(ClrObject obj) { return _ConcurrencyCheckAttribute.Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public bool IsDefaultAttribute() { return _ConcurrencyCheckAttribute.IsDefaultAttribute(); }

		[DispId(8)]
		public override string ToString() { return _ConcurrencyCheckAttribute.ToString(); }

		[DispId(9)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_ConcurrencyCheckAttribute); }

		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ConcurrencyCheckAttribute); }

		/// <summary>
		/// Reports the framework attribute's type. GetWrappedType reports this wrapper's own type.
		/// </summary>
		[DispId(11)]
		public new Type GetType() { return _ConcurrencyCheckAttribute.GetType(); }

		[DispId(12)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(13)]
		public object Unwrap() { return _ConcurrencyCheckAttribute; }

		[DispId(14)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_ConcurrencyCheckAttribute); }

		[DispId(15)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ConcurrencyCheckAttribute); }
	}

	/// <summary>
	/// Forwards to a CreditCardAttribute, which is a DataTypeAttribute, so its members match the
	/// DataTypeAttribute wrapper below. AsDataTypeAttribute gives that view.
	/// </summary>
	public class CreditCardAttribute : IClrObject
	{
		System.ComponentModel.DataAnnotations.CreditCardAttribute _CreditCardAttribute;

		#region Implicit operators
		public CreditCardAttribute(System.ComponentModel.DataAnnotations.CreditCardAttribute creditCardAttribute)
		{
			_CreditCardAttribute = creditCardAttribute;
		}
		public CreditCardAttribute() { _CreditCardAttribute = new System.ComponentModel.DataAnnotations.CreditCardAttribute(); }
		/// <summary>
		/// Takes a DataTypeAttribute wrapper and unwraps it as a CreditCardAttribute. This works
		/// only when the wrapped attribute really is one.
		/// </summary>
		public CreditCardAttribute(DataTypeAttribute datatypeattribute) : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.CreditCardAttribute>(datatypeattribute)) { }

		public static implicit operator CreditCardAttribute(System.ComponentModel.DataAnnotations.CreditCardAttribute creditCardAttribute)
		{
			return creditCardAttribute is null ? null : new CreditCardAttribute(creditCardAttribute);
		}

		public static implicit operator System.ComponentModel.DataAnnotations.CreditCardAttribute(CreditCardAttribute creditCardAttribute)
		{
			return creditCardAttribute is null ? null : creditCardAttribute._CreditCardAttribute;
		}

		public static implicit operator CreditCardAttribute(ClrObject rObject)
		{
			return rObject == null ? null : new CreditCardAttribute((System.ComponentModel.DataAnnotations.CreditCardAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CreditCardAttribute creditCardAttribute)
		{
			return creditCardAttribute is null ? null : ClrUtils.AsClrObject(creditCardAttribute._CreditCardAttribute);
		}
		#endregion

		[DispId(0)]
		public System.ComponentModel.DataAnnotations.DataType DataType { get {return _CreditCardAttribute.DataType;} }

		[DispId(1)]
		public string CustomDataType { get {return _CreditCardAttribute.CustomDataType;} }

		/// <summary>
		/// The framework attribute's DisplayFormat is returned through the DisplayFormatAttribute
		/// type declared here.
		/// </summary>
		[DispId(2)]
		public DisplayFormatAttribute DisplayFormat { get {return _CreditCardAttribute.DisplayFormat;} }

		[DispId(3)]
		public bool RequiresValidationContext { get {return _CreditCardAttribute.RequiresValidationContext;} }

		[DispId(4)]
		public string ErrorMessage { get {return _CreditCardAttribute.ErrorMessage;} set{_CreditCardAttribute.ErrorMessage = value;} }

		[DispId(5)]
		public string ErrorMessageResourceName { get {return _CreditCardAttribute.ErrorMessageResourceName;} set{_CreditCardAttribute.ErrorMessageResourceName = value;} }

		[DispId(6)]
		public Type ErrorMessageResourceType { get {return _CreditCardAttribute.ErrorMessageResourceType;} set{_CreditCardAttribute.ErrorMessageResourceType = value;} }

		[DispId(7)]
		public object TypeId { get { return _CreditCardAttribute.TypeId; } }

		[DispId(8)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_CreditCardAttribute.TypeId); } }

		/// <summary>
		/// The framework attribute treats null as valid and rejects values that are not strings.
		/// Otherwise it checks digits, ignoring dashes and spaces, with a checksum.
		/// </summary>
		[DispId(9)]
		public bool IsValid(object value) { return _CreditCardAttribute.IsValid(ClrUtils.UnwrapObject(value)); }
		[DispId(10)]
		public bool IsValid(ClrObject value) { return _CreditCardAttribute.IsValid(ClrUtils.UnwrapObject(value)); }

		[DispId(11)]
		public string GetDataTypeName() { return _CreditCardAttribute.GetDataTypeName(); }

		[DispId(12)]
		public string FormatErrorMessage(string name) { return _CreditCardAttribute.FormatErrorMessage(name); }
		
		/// <summary>
		/// The validationContext wrapper becomes the framework context through the implicit
		/// operator. A valid value gives ValidationResult.Success, which is null.
		/// </summary>
		[DispId(13)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext) { return _CreditCardAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext); }
		[DispId(14)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext) { return _CreditCardAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext); }

		/// <summary>
		/// Throws ValidationException when the value fails. The message is built by
		/// FormatErrorMessage with the given name.
		/// </summary>
		[DispId(15)]
		public void Validate(object value, string name) {_CreditCardAttribute.Validate(ClrUtils.UnwrapObject(value), name);}
		[DispId(16)]
		public void Validate(ClrObject value, string name) {_CreditCardAttribute.Validate(ClrUtils.UnwrapObject(value), name);}
		
		/// <summary>
		/// This overload takes the name and other details from the context, so the context's
		/// DisplayName shapes the error text.
		/// </summary>
		[DispId(17)]
		public void Validate(object value, ValidationContext validationContext) {_CreditCardAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);}
		[DispId(18)]
		public void Validate(ClrObject value, ValidationContext validationContext) {_CreditCardAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);}

		[DispId(19)]
		public override bool Equals(object obj) { return _CreditCardAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(20)]
		public bool Equals(ClrObject obj) { return _CreditCardAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(21)]
		public override int GetHashCode() { return _CreditCardAttribute.GetHashCode(); }

		[DispId(22)]
		public bool Match(object obj) { return _CreditCardAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[DispId(23)]
		public bool Match(ClrObject obj) { return _CreditCardAttribute.Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(24)]
		public bool IsDefaultAttribute() { return _CreditCardAttribute.IsDefaultAttribute(); }

		[DispId(25)]
		public override string ToString() { return _CreditCardAttribute.ToString(); }

		/// <summary>
		/// Wraps the same framework object as a DataTypeAttribute. Both wrappers then share it, and
		/// a change to ErrorMessage through one shows in the other.
		/// </summary>
		[DispId(26)]
		public DataTypeAttribute AsDataTypeAttribute() { return ClrUtils.Wrap<DataTypeAttribute>(_CreditCardAttribute); }

		[DispId(27)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_CreditCardAttribute); }

		[DispId(28)]
		public new Type GetType() { return _CreditCardAttribute.GetType(); }

		[DispId(29)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(30)]
		public object Unwrap() { return _CreditCardAttribute; }

		[DispId(31)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_CreditCardAttribute); }

		[DispId(32)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CreditCardAttribute); }
	}

	/// <summary>
	/// Forwards to a framework DataTypeAttribute. CreditCardAttribute above converts to this
	/// wrapper through AsDataTypeAttribute.
	/// </summary>
	public class DataTypeAttribute : IClrObject
	{
		System.ComponentModel.DataAnnotations.DataTypeAttribute _DataTypeAttribute;

		#region Implicit operators
		public DataTypeAttribute(System.ComponentModel.DataAnnotations.DataTypeAttribute dataTypeAttribute)
		{
			_DataTypeAttribute = dataTypeAttribute;
		}
		/// <summary>
		/// Builds the framework attribute from a DataType value, for example DataType.EmailAddress,
		/// for which GetDataTypeName returns "EmailAddress".
		/// </summary>
		public DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType dataType) { _DataTypeAttribute = new System.ComponentModel.DataAnnotations.DataTypeAttribute(dataType); }
		/// <summary>
		/// The framework attribute created here has DataType set to Custom, and CustomDataType
		/// holds the given string.
		/// </summary>
		public DataTypeAttribute(string customDataType) { _DataTypeAttribute = new System.ComponentModel.DataAnnotations.DataTypeAttribute(customDataType); }
		/// <summary>
		/// Narrows a ValidationAttribute wrapper to this type. The unwrapped object must be a
		/// framework DataTypeAttribute.
		/// </summary>
		public DataTypeAttribute(ValidationAttribute validationattribute) : this(ClrUtils.UnWrap<System.ComponentModel.DataAnnotations.DataTypeAttribute>(validationattribute)) { }

		public static implicit operator DataTypeAttribute(System.ComponentModel.DataAnnotations.DataTypeAttribute dataTypeAttribute)
		{
			return dataTypeAttribute is null ? null : new DataTypeAttribute(dataTypeAttribute);
		}

		public static implicit operator System.ComponentModel.DataAnnotations.DataTypeAttribute(DataTypeAttribute dataTypeAttribute)
		{
			return dataTypeAttribute is null ? null : dataTypeAttribute._DataTypeAttribute;
		}

		public static implicit operator DataTypeAttribute(ClrObject rObject)
		{
			return rObject == null ? null : new DataTypeAttribute((System.ComponentModel.DataAnnotations.DataTypeAttribute)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(DataTypeAttribute dataTypeAttribute)
		{
			return dataTypeAttribute is null ? null : ClrUtils.AsClrObject(dataTypeAttribute._DataTypeAttribute);
		}
		#endregion Implicit

		[DispId(0)]
		public System.ComponentModel.DataAnnotations.DataType DataType { get {return _DataTypeAttribute.DataType;} }

		[DispId(1)]
		public string CustomDataType { get {return _DataTypeAttribute.CustomDataType;} }

		[DispId(2)]
		public DisplayFormatAttribute DisplayFormat { get {return _DataTypeAttribute.DisplayFormat;} }

		[DispId(3)]
		public bool RequiresValidationContext { get {return _DataTypeAttribute.RequiresValidationContext;} }

		[DispId(4)]
		public string ErrorMessage { get {return _DataTypeAttribute.ErrorMessage;} set{_DataTypeAttribute.ErrorMessage = value;} }

		[DispId(5)]
		public string ErrorMessageResourceName { get {return _DataTypeAttribute.ErrorMessageResourceName;} set{_DataTypeAttribute.ErrorMessageResourceName = value;} }

		[DispId(6)]
		public Type ErrorMessageResourceType { get {return _DataTypeAttribute.ErrorMessageResourceType;} set{_DataTypeAttribute.ErrorMessageResourceType = value;} }

		[DispId(7)]
		public object TypeId { get { return _DataTypeAttribute.TypeId; } }

		[DispId(8)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_DataTypeAttribute.TypeId); } }

		/// <summary>
		/// Returns CustomDataType when DataType is Custom. Otherwise it returns the name of the
		/// DataType value.
		/// </summary>
		[DispId(9)]
		public string GetDataTypeName() { return _DataTypeAttribute.GetDataTypeName(); }

		/// <summary>
		/// Decided by the framework attribute. A Custom attribute is checked for a usable
		/// CustomDataType before any value is looked at.
		/// </summary>
		[DispId(10)]
		public bool IsValid(object value) { return _DataTypeAttribute.IsValid(ClrUtils.UnwrapObject(value)); }
		[DispId(11)]
		public bool IsValid(ClrObject value) { return _DataTypeAttribute.IsValid(ClrUtils.UnwrapObject(value)); }

		[DispId(12)]
		public string FormatErrorMessage(string name) { return _DataTypeAttribute.FormatErrorMessage(name); }
		
		/// <summary>
		/// The wrapper context is converted by the implicit operator. A null wrapper reaches the
		/// framework as null, and the framework rejects a null context with ArgumentNullException.
		/// </summary>
		[DispId(13)]
		public ValidationResult GetValidationResult(object value, ValidationContext validationContext) { return _DataTypeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext); }
		

		[DispId(14)]
		public ValidationResult GetValidationResult(ClrObject value, ValidationContext validationContext) { return _DataTypeAttribute.GetValidationResult(ClrUtils.UnwrapObject(value), validationContext); }

		[DispId(15)]
		public void Validate(object value, string name) {_DataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), name);}
		[DispId(16)]
		public void Validate(ClrObject value, string name) {_DataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), name);}
		
		[DispId(17)]
		public void Validate(object value, ValidationContext validationContext) {_DataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);}
		[DispId(18)]
		public void Validate(ClrObject value, ValidationContext validationContext) {_DataTypeAttribute.Validate(ClrUtils.UnwrapObject(value), validationContext);}

		[DispId(19)]
		public override bool Equals(object obj) { return _DataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(20)]
		public bool Equals(ClrObject obj) { return _DataTypeAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(21)]
		public override int GetHashCode() { return _DataTypeAttribute.GetHashCode(); }

		[DispId(22)]
		public bool Match(object obj) { return _DataTypeAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		[DispId(23)]
		public bool Match(ClrObject obj) { return _DataTypeAttribute.Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(24)]
		public bool IsDefaultAttribute() { return _DataTypeAttribute.IsDefaultAttribute(); }

		[DispId(25)]
		public override string ToString() { return _DataTypeAttribute.ToString(); }

		/// <summary>
		/// Gives a ValidationAttribute wrapper over the same framework object, for code that works
		/// with any validation attribute.
		/// </summary>
		[DispId(26)]
		public ValidationAttribute AsValidationAttribute() { return ClrUtils.Wrap<ValidationAttribute>(_DataTypeAttribute); }

		[DispId(27)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DataTypeAttribute); }

		[DispId(28)]
		public new Type GetType() { return _DataTypeAttribute.GetType(); }

		[DispId(29)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Returns the framework attribute itself, so setting ErrorMessage on the result also
		/// changes what this wrapper reports.
		/// </summary>
		[DispId(30)]
		public object Unwrap() { return _DataTypeAttribute; }

		[DispId(31)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_DataTypeAttribute); }

		/// <summary>
		/// Converts the held attribute with ClrUtils.AsClrObject, the same result the implicit
		/// ClrObject operator gives for a non-null wrapper.
		/// </summary>
		[DispId(32)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataTypeAttribute); }
	}
}
