/*
 * Wraps a framework PropertyBuilder so callers using the library's wrapper types can define and
 * inspect an emitted property. Each member converts its wrapper arguments to framework objects
 * with explicit casts or UnwrapObject, forwards the call to the one inner builder, and converts
 * the result back into a wrapper. Most reads come in pairs: the object variant returns the raw
 * framework value, and the ClrObject variant passes it through AsClrObject. Defining calls such as
 * SetGetMethod, SetConstant and SetCustomAttribute change the inner builder, so later reads
 * through this wrapper see those changes.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573
using System;
using System.Reflection;
using System.Security.AccessControl;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;


namespace VallaRel.Reflection.Emit
{
	public class PropertyBuilder : IClrObject
	{
		/// <summary>
		/// The framework builder that every member forwards to; only the constructors assign it.
		/// </summary>
		private System.Reflection.Emit.PropertyBuilder _PropertyBuilder;

		public PropertyBuilder(System.Reflection.Emit.PropertyBuilder propertyBuilder)
		{
			this._PropertyBuilder = propertyBuilder;
		}

		/// <summary>
		/// Pulls the inner object out of a library PropertyInfo wrapper with UnWrap&lt;T&gt; as a
		/// framework PropertyBuilder, then chains to the main constructor to store it.
		/// </summary>
		public PropertyBuilder(global::VallaRel.Reflection.PropertyInfo propertyinfo) : this(propertyinfo.UnWrap<System.Reflection.Emit.PropertyBuilder>())
		{
		}

		/// <summary>
		/// Null maps to null in both directions here, unlike the token wrappers, because the
		/// framework builder is a reference type.
		/// </summary>
		public static implicit operator PropertyBuilder(System.Reflection.Emit.PropertyBuilder propertyBuilder)
		{
			if (propertyBuilder != null)
				return new PropertyBuilder(propertyBuilder);
			return null;
		}

		public static implicit operator System.Reflection.Emit.PropertyBuilder(PropertyBuilder propertyBuilder) => propertyBuilder == null ? null : propertyBuilder._PropertyBuilder;

		/// <summary>
		/// The unwrapped object is cast to the framework builder, so an object of any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator PropertyBuilder(ClrObject rObject)
		{
			if (rObject != null)
				return new PropertyBuilder((System.Reflection.Emit.PropertyBuilder)(rObject.UnwrapObject()));
			return null;
		}

		/// <summary>
		/// Calls AsClrObject on the inner builder rather than on this wrapper; a null wrapper
		/// yields null.
		/// </summary>
		public static implicit operator ClrObject(PropertyBuilder propertyBuilder) => propertyBuilder == null ? null : propertyBuilder._PropertyBuilder.AsClrObject();

		/// <summary>
		/// The DispId numbers fix each member's dispatch identifier, so renumbering them breaks
		/// late-bound callers that stored the old numbers. This property goes through
		/// PropertyToken's implicit conversion, which builds a fresh wrapper on each read, so
		/// compare results with Equals rather than by reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public PropertyToken PropertyToken => (PropertyToken)this._PropertyBuilder.PropertyToken;

		/// <summary>
		/// Module, PropertyType, DeclaringType and ReflectedType all turn framework reflection
		/// objects into library wrappers with the same explicit-cast pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public Module Module => (Module)this._PropertyBuilder.Module;

		[System.Runtime.InteropServices.DispId(2)]
		public Type PropertyType => (Type)this._PropertyBuilder.PropertyType;

		[System.Runtime.InteropServices.DispId(3)]
		public System.Reflection.PropertyAttributes Attributes => this._PropertyBuilder.Attributes;

		[System.Runtime.InteropServices.DispId(4)]
		public bool CanRead => this._PropertyBuilder.CanRead;

		[System.Runtime.InteropServices.DispId(5)]
		public bool CanWrite => this._PropertyBuilder.CanWrite;

		[System.Runtime.InteropServices.DispId(6)]
		public string Name => this._PropertyBuilder.Name;

		[System.Runtime.InteropServices.DispId(7)]
		public Type DeclaringType => (Type)this._PropertyBuilder.DeclaringType;

		[System.Runtime.InteropServices.DispId(8)]
		public Type ReflectedType => (Type)this._PropertyBuilder.ReflectedType;

		[System.Runtime.InteropServices.DispId(9)]
		public System.Reflection.MemberTypes MemberType => this._PropertyBuilder.MemberType;

		/// <summary>
		/// GetMethod and SetMethod report the accessors registered on the inner builder through
		/// SetGetMethod and SetSetMethod.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public MethodInfo GetMethod => (MethodInfo)this._PropertyBuilder.GetMethod;

		[System.Runtime.InteropServices.DispId(11)]
		public MethodInfo SetMethod => (MethodInfo)this._PropertyBuilder.SetMethod;

		[System.Runtime.InteropServices.DispId(12)]
		public bool IsSpecialName => this._PropertyBuilder.IsSpecialName;

		/// <summary>
		/// The framework's sequence of attribute data is wrapped whole as a generic enumerable; its
		/// items are not converted here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public GenericIEnumerable CustomAttributes => this._PropertyBuilder.CustomAttributes.Wrap<GenericIEnumerable>();

		[System.Runtime.InteropServices.DispId(14)]
		public int MetadataToken => this._PropertyBuilder.MetadataToken;

		/// <summary>
		/// Passes the default value through UnwrapObject before handing it to the builder; the
		/// ClrObject overload below does the same for callers that hold a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void SetConstant(object defaultValue)
		{
			this._PropertyBuilder.SetConstant(defaultValue.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void SetConstant(ClrObject defaultValue)
		{
			this._PropertyBuilder.SetConstant(defaultValue.UnwrapObject());
		}

		/// <summary>
		/// Converts the library MethodBuilder to its framework form and registers it as the get
		/// accessor; SetSetMethod and AddOtherMethod below follow the same pattern for the set
		/// accessor and for other associated methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void SetGetMethod(MethodBuilder mdBuilder)
		{
			this._PropertyBuilder.SetGetMethod((System.Reflection.Emit.MethodBuilder)mdBuilder);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void SetSetMethod(MethodBuilder mdBuilder)
		{
			this._PropertyBuilder.SetSetMethod((System.Reflection.Emit.MethodBuilder)mdBuilder);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void AddOtherMethod(MethodBuilder mdBuilder)
		{
			this._PropertyBuilder.AddOtherMethod((System.Reflection.Emit.MethodBuilder)mdBuilder);
		}

		/// <summary>
		/// The blob goes from ByteArray to byte[] and is handed on unchanged, so it must already be
		/// an encoded attribute value for the given constructor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void SetCustomAttribute(ConstructorInfo con, ByteArray binaryAttribute)
		{
			this._PropertyBuilder.SetCustomAttribute((System.Reflection.ConstructorInfo)con, (byte[])binaryAttribute);
		}

		/// <summary>
		/// Unlike the raw-blob overload, this one takes a CustomAttributeBuilder, which carries the
		/// constructor and its arguments together.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void SetCustomAttribute(CustomAttributeBuilder customBuilder)
		{
			this._PropertyBuilder.SetCustomAttribute((System.Reflection.Emit.CustomAttributeBuilder)customBuilder);
		}

		/// <summary>
		/// For indexed properties, the index values go from ObjectArray to object[]; this overload
		/// returns the framework result as it is, while the DispId 23 overload wraps it with
		/// AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public object GetValue(object obj, ObjectArray index) => this._PropertyBuilder.GetValue(obj.UnwrapObject(), (object[])index);

		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject GetValue(ClrObject obj, ObjectArray index) => this._PropertyBuilder.GetValue(obj.UnwrapObject(), (object[])index).AsClrObject();

		/// <summary>
		/// Full form taking binding flags, binder and culture; the Binder and CultureInfo wrappers
		/// are converted to framework objects before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public object GetValue(object obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture) => this._PropertyBuilder.GetValue(obj.UnwrapObject(), invokeAttr, (System.Reflection.Binder)binder, (object[])index, (System.Globalization.CultureInfo)culture);

		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject GetValue(ClrObject obj, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture) => this._PropertyBuilder.GetValue(obj.UnwrapObject(), invokeAttr, (System.Reflection.Binder)binder, (object[])index, (System.Globalization.CultureInfo)culture).AsClrObject();

		/// <summary>
		/// Mirrors GetValue: target and value each pass through UnwrapObject, and the index list
		/// becomes object[] before the builder is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void SetValue(object obj, object value, ObjectArray index)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject(), (object[])index);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public void SetValue(ClrObject obj, ClrObject value, ObjectArray index)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject(), (object[])index);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public void SetValue(object obj, object value, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject(), invokeAttr, (System.Reflection.Binder)binder, (object[])index, (System.Globalization.CultureInfo)culture);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public void SetValue(ClrObject obj, ClrObject value, System.Reflection.BindingFlags invokeAttr, Binder binder, ObjectArray index, CultureInfo culture)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject(), invokeAttr, (System.Reflection.Binder)binder, (object[])index, (System.Globalization.CultureInfo)culture);
		}

		/// <summary>
		/// The nonPublic flag decides whether non-public accessors are included; the framework
		/// array comes back as a MethodInfoArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public MethodInfoArray GetAccessors(bool nonPublic) => (MethodInfoArray)this._PropertyBuilder.GetAccessors(nonPublic);

		[System.Runtime.InteropServices.DispId(31)]
		public MethodInfo GetGetMethod(bool nonPublic) => (MethodInfo)this._PropertyBuilder.GetGetMethod(nonPublic);

		[System.Runtime.InteropServices.DispId(32)]
		public MethodInfo GetSetMethod(bool nonPublic) => (MethodInfo)this._PropertyBuilder.GetSetMethod(nonPublic);

		[System.Runtime.InteropServices.DispId(33)]
		public ParameterInfoArray GetIndexParameters() => (ParameterInfoArray)this._PropertyBuilder.GetIndexParameters();

		/// <summary>
		/// Both overloads convert the framework result to ObjectArray; the second filters by
		/// attribute type, cast to System.Type first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public ObjectArray GetCustomAttributes(bool inherit) => (ObjectArray)this._PropertyBuilder.GetCustomAttributes(inherit);

		[System.Runtime.InteropServices.DispId(35)]
		public ObjectArray GetCustomAttributes(Type attributeType, bool inherit) => (ObjectArray)this._PropertyBuilder.GetCustomAttributes((System.Type)attributeType, inherit);

		[System.Runtime.InteropServices.DispId(36)]
		public bool IsDefined(Type attributeType, bool inherit) => this._PropertyBuilder.IsDefined((System.Type)attributeType, inherit);

		/// <summary>
		/// Equality passes the argument through UnwrapObject and then compares it with the inner
		/// builder, and GetHashCode below uses the inner builder's hash to match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public override bool Equals(object obj) => this._PropertyBuilder.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(38)]
		public bool Equals(ClrObject obj) => this._PropertyBuilder.Equals(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(39)]
		public override int GetHashCode() => this._PropertyBuilder.GetHashCode();

		[System.Runtime.InteropServices.DispId(40)]
		public object GetConstantValue() => this._PropertyBuilder.GetConstantValue();

		/// <summary>
		/// The trailing underscore gives the ClrObject variant its own name, since C# cannot
		/// overload GetConstantValue on return type alone; GetRawConstantValue_ follows the same
		/// rule.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public ClrObject GetConstantValue_() => this._PropertyBuilder.GetConstantValue().AsClrObject();

		[System.Runtime.InteropServices.DispId(42)]
		public object GetRawConstantValue() => this._PropertyBuilder.GetRawConstantValue();

		[System.Runtime.InteropServices.DispId(43)]
		public ClrObject GetRawConstantValue_() => this._PropertyBuilder.GetRawConstantValue().AsClrObject();

		/// <summary>
		/// Non-indexed forms of GetValue and SetValue, with the same object and ClrObject split as
		/// the indexed forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public object GetValue(object obj) => this._PropertyBuilder.GetValue(obj.UnwrapObject());

		[System.Runtime.InteropServices.DispId(45)]
		public ClrObject GetValue(ClrObject obj) => this._PropertyBuilder.GetValue(obj.UnwrapObject()).AsClrObject();

		[System.Runtime.InteropServices.DispId(46)]
		public void SetValue(object obj, object value)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(ClrObject obj, ClrObject value)
		{
			this._PropertyBuilder.SetValue(obj.UnwrapObject(), value.UnwrapObject());
		}

		/// <summary>
		/// Required and optional custom modifiers of the property's signature, each converted to a
		/// TypeArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public TypeArray GetRequiredCustomModifiers() => (TypeArray)this._PropertyBuilder.GetRequiredCustomModifiers();

		[System.Runtime.InteropServices.DispId(49)]
		public TypeArray GetOptionalCustomModifiers() => (TypeArray)this._PropertyBuilder.GetOptionalCustomModifiers();

		/// <summary>
		/// Parameterless forms of GetAccessors, GetGetMethod and GetSetMethod, converted to library
		/// wrappers like the flag-taking overloads above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(50)]
		public MethodInfoArray GetAccessors() => (MethodInfoArray)this._PropertyBuilder.GetAccessors();

		[System.Runtime.InteropServices.DispId(51)]
		public MethodInfo GetGetMethod() => (MethodInfo)this._PropertyBuilder.GetGetMethod();

		[System.Runtime.InteropServices.DispId(52)]
		public MethodInfo GetSetMethod() => (MethodInfo)this._PropertyBuilder.GetSetMethod();

		[System.Runtime.InteropServices.DispId(53)]
		public GenericIList GetCustomAttributesData() => this._PropertyBuilder.GetCustomAttributesData().Wrap<GenericIList>();

		[System.Runtime.InteropServices.DispId(54)]
		public override string ToString() => this._PropertyBuilder.ToString();

		/// <summary>
		/// Each As... method passes the inner builder to Wrap&lt;T&gt; to return it under another
		/// library view, such as PropertyInfo or one of the underscore interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public PropertyInfo AsPropertyInfo() => this._PropertyBuilder.Wrap<PropertyInfo>();

		[System.Runtime.InteropServices.DispId(56)]
		public ICustomAttributeProvider AsICustomAttributeProvider() => this._PropertyBuilder.Wrap<ICustomAttributeProvider>();

		[System.Runtime.InteropServices.DispId(57)]
		public _MemberInfo AsIMemberInfo() => this._PropertyBuilder.Wrap<_MemberInfo>();

		[System.Runtime.InteropServices.DispId(58)]
		public _PropertyInfo AsIPropertyInfo() => this._PropertyBuilder.Wrap<_PropertyInfo>();

		[System.Runtime.InteropServices.DispId(59)]
		public _PropertyBuilder AsIPropertyBuilder() => this._PropertyBuilder.Wrap<_PropertyBuilder>();

		/// <summary>
		/// Reports the inner framework builder's type, while GetWrappedType reports the runtime
		/// type of this wrapper class itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(60)]
		public Type GetType() => (Type)this._PropertyBuilder.GetType();

		[System.Runtime.InteropServices.DispId(61)]
		public Type GetWrappedType() => (Type)base.GetType();

		/// <summary>
		/// Returns the inner framework builder itself, the same object that the conversions and
		/// every forwarding member use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public object Unwrap() => this._PropertyBuilder;

		[System.Runtime.InteropServices.DispId(63)]
		public IntPtr AsPointer() => this._PropertyBuilder.AsPointer();

		[System.Runtime.InteropServices.DispId(64)]
		public ClrObject AsClrObject() => this._PropertyBuilder.AsClrObject();
	}
}
