/*
 * Wraps System.Reflection.MemberInfo and System.Reflection.Module objects so that reflection
 * results can be passed around as VallaRel types. Each wrapper holds one System object and
 * forwards every property and method to it. Return values of System types come back through
 * implicit conversions into their VallaRel counterparts, and wrapper arguments are cast back to
 * System types before each call. Module also turns a VallaRel TypeFilter delegate into a System
 * one, and it copies the out results of GetPEKind. The two classes meet in Module.ResolveMember,
 * which returns its result as a MemberInfo wrapper.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using System.Reflection;

namespace VallaRel.Reflection {
/// <summary>
/// Exposes a reflected member's identity, declaring types and custom attributes through the wrapped
/// System.Reflection.MemberInfo.
/// </summary>
public class MemberInfo : IClrObject {
	/// <summary>
	/// Every member dereferences this field, and nothing checks it for null. A wrapper built around
	/// null throws NullReferenceException on first use.
	/// </summary>
	private System.Reflection.MemberInfo _MemberInfo;
	
	public MemberInfo (System.Reflection.MemberInfo memberInfo) {
		_MemberInfo = memberInfo;
	}
	/// <summary>
	/// Null maps to null, so a reflection lookup that found nothing stays null instead of becoming
	/// an empty wrapper.
	/// </summary>
	public static implicit operator MemberInfo(System.Reflection.MemberInfo memberInfo) {
		if (memberInfo != null) {
			return new MemberInfo(memberInfo);
		} else {
			return null;
		}
	}
	public static implicit operator System.Reflection.MemberInfo(MemberInfo memberInfo) {
		return memberInfo?._MemberInfo;
	}
	/// <summary>
	/// The object returned by ClrUtils.UnwrapObject is cast to MemberInfo, so a ClrObject holding a
	/// non-member throws InvalidCastException.
	/// </summary>
	public static implicit operator MemberInfo(ClrObject rObject) {
		if ((rObject != null)) {
			return new MemberInfo(((System.Reflection.MemberInfo)(ClrUtils.UnwrapObject(rObject))));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(MemberInfo memberInfo) {
		return memberInfo != null ? ClrUtils.AsClrObject(memberInfo._MemberInfo) : null;
	}
	
	[System.Runtime.InteropServices.DispId(0x0)]
	public System.Reflection.MemberTypes MemberType {
		get { return _MemberInfo.MemberType; }
	}
	[System.Runtime.InteropServices.DispId(0x1)]
	public System.String Name {
		get { return _MemberInfo.Name; }
	}
	[System.Runtime.InteropServices.DispId(0x2)]
	public VallaRel.Type DeclaringType {
		// Returns the System.Type converted to a VallaRel.Type by an implicit conversion.
		// DeclaringType is the type that declares the member, while ReflectedType below is the
		// type the member was obtained from.
		get { return _MemberInfo.DeclaringType; }
	}
	[System.Runtime.InteropServices.DispId(0x3)]
	public VallaRel.Type ReflectedType {
		get { return _MemberInfo.ReflectedType; }
	}
	[System.Runtime.InteropServices.DispId(0x4)]
	public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes {
		// The System attribute-data sequence is wrapped as a non-generic GenericIEnumerable rather
		// than copied.
		get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_MemberInfo.CustomAttributes); }
	}
	[System.Runtime.InteropServices.DispId(0x5)]
	public System.Int32 MetadataToken {
		get { return _MemberInfo.MetadataToken; }
	}
	[System.Runtime.InteropServices.DispId(0x6)]
	public VallaRel.Reflection.Module Module {
		get { return _MemberInfo.Module; }
	}
	
	[System.Runtime.InteropServices.DispId(0x7)]
	public VallaRel.ObjectArray GetCustomAttributes(System.Boolean inherit) {
		// With inherit true the System call also searches base members. The object[] result is
		// converted to ObjectArray when it is returned.
		return _MemberInfo.GetCustomAttributes(inherit);
	}
	[System.Runtime.InteropServices.DispId(0x8)]
	public VallaRel.ObjectArray GetCustomAttributes(VallaRel.Type attributeType, System.Boolean inherit) {
		// The wrapper type is cast to System.Type before the call, so the filter is applied by the
		// System implementation.
		return _MemberInfo.GetCustomAttributes((System.Type)(attributeType), inherit);
	}
	[System.Runtime.InteropServices.DispId(0x9)]
	public System.Boolean IsDefined(VallaRel.Type attributeType, System.Boolean inherit) {
		return _MemberInfo.IsDefined((System.Type)(attributeType), inherit);
	}
	[System.Runtime.InteropServices.DispId(0xA)]
	public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData() {
		return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_MemberInfo.GetCustomAttributesData());
	}
	[System.Runtime.InteropServices.DispId(0xB)]
	public override System.Boolean Equals(System.Object obj) {
		// The argument is unwrapped through ClrUtils.UnwrapObject before the System MemberInfo's
		// Equals compares it.
		return _MemberInfo.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0xC)]
	public System.Boolean Equals(VallaRel.ClrObject obj) {
		return _MemberInfo.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(0xD)]
	public override System.Int32 GetHashCode() {
		// Uses the same underlying object as Equals, which keeps equal members hashing alike.
		return _MemberInfo.GetHashCode();
	}
	[System.Runtime.InteropServices.DispId(0xE)]
	public override string ToString() {
		return _MemberInfo.ToString();
	}
	[System.Runtime.InteropServices.DispId(0xF)]
	public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider() {
		// Re-wraps the same MemberInfo instance under the attribute-provider interface wrapper.
		return ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_MemberInfo);
	}
	[System.Runtime.InteropServices.DispId(0x10)]
	public VallaRel.Runtime.InteropServices._MemberInfo AsIMemberInfo() {
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._MemberInfo>(_MemberInfo);
	}
	[System.Runtime.InteropServices.DispId(0x11)]
	public new VallaRel.Type GetType() {
		// Hides object.GetType and returns the runtime type of the wrapped member, such as a
		// concrete MethodInfo subclass.
		return _MemberInfo.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x12)]
	public VallaRel.Type GetWrappedType() {
		// Returns this wrapper's own class type, the one that GetType above hides.
		return base.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x13)]
	public new object Unwrap() {
		return _MemberInfo;
	}
	[System.Runtime.InteropServices.DispId(0x14)]
	public VallaRel.IntPtr AsPointer() {
		return ClrUtils.AsPointer(_MemberInfo);
	}
	[System.Runtime.InteropServices.DispId(0x15)]
	public VallaRel.ClrObject AsClrObject() {
		return ClrUtils.AsClrObject(_MemberInfo);
	}
	
}
/// <summary>
/// Exposes module metadata, token resolution, global fields and methods, and type lookup through
/// the wrapped System.Reflection.Module.
/// </summary>
public class Module : IClrObject {
	/// <summary>
	/// Shared by every member and never reassigned after construction.
	/// </summary>
	private System.Reflection.Module _Module;
	
	public Module (System.Reflection.Module module) {
		_Module = module;
	}
	public static implicit operator Module(System.Reflection.Module module) {
		if (module != null) {
			return new Module(module);
		} else {
			return null;
		}
	}
	public static implicit operator System.Reflection.Module(Module module) {
		return module?._Module;
	}
	/// <summary>
	/// A ClrObject whose unwrapped value is not a Module throws InvalidCastException at the cast.
	/// </summary>
	public static implicit operator Module(ClrObject rObject) {
		if ((rObject != null)) {
			return new Module(((System.Reflection.Module)(ClrUtils.UnwrapObject(rObject))));
		} else {
			return null;
		}
	}
	public static implicit operator ClrObject(Module module) {
		return module != null ? ClrUtils.AsClrObject(module._Module) : null;
	}
	
	[System.Runtime.InteropServices.DispId(0x0)]
	public VallaRel.Collections.Generic.GenericIEnumerable CustomAttributes {
		get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_Module.CustomAttributes); }
	}
	[System.Runtime.InteropServices.DispId(0x1)]
	public System.Int32 MDStreamVersion {
		get { return _Module.MDStreamVersion; }
	}
	[System.Runtime.InteropServices.DispId(0x2)]
	public System.String FullyQualifiedName {
		get { return _Module.FullyQualifiedName; }
	}
	/// <summary>
	/// Returns the Guid unchanged, because a value type needs no wrapper.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0x3)]
	public System.Guid ModuleVersionId {
		get { return _Module.ModuleVersionId; }
	}
	[System.Runtime.InteropServices.DispId(0x4)]
	public System.Int32 MetadataToken {
		get { return _Module.MetadataToken; }
	}
	[System.Runtime.InteropServices.DispId(0x5)]
	public System.String ScopeName {
		get { return _Module.ScopeName; }
	}
	[System.Runtime.InteropServices.DispId(0x6)]
	public System.String Name {
		get { return _Module.Name; }
	}
	[System.Runtime.InteropServices.DispId(0x7)]
	public VallaRel.Reflection.Assembly Assembly {
		// Converts the owning System Assembly implicitly to the VallaRel Assembly wrapper.
		get { return _Module.Assembly; }
	}
	[System.Runtime.InteropServices.DispId(0x8)]
	public VallaRel.ModuleHandle ModuleHandle {
		get { return _Module.ModuleHandle; }
	}
	
	[System.Runtime.InteropServices.DispId(0x9)]
	public override System.Boolean Equals(System.Object o) {
		return _Module.Equals(ClrUtils.UnwrapObject(o));
	}
	[System.Runtime.InteropServices.DispId(0xA)]
	public System.Boolean Equals(VallaRel.ClrObject o) {
		return _Module.Equals(ClrUtils.UnwrapObject(o));
	}
	[System.Runtime.InteropServices.DispId(0xB)]
	public override System.Int32 GetHashCode() {
		return _Module.GetHashCode();
	}
	[System.Runtime.InteropServices.DispId(0xC)]
	public override string ToString() {
		return _Module.ToString();
	}

	[System.Runtime.InteropServices.DispId(0xD)]
	public VallaRel.ObjectArray GetCustomAttributes(System.Boolean inherit) {
		return _Module.GetCustomAttributes(inherit);
	}
	[System.Runtime.InteropServices.DispId(0xE)]
	public VallaRel.ObjectArray GetCustomAttributes(VallaRel.Type attributeType, System.Boolean inherit) {
		return _Module.GetCustomAttributes((System.Type)(attributeType), inherit);
	}
	[System.Runtime.InteropServices.DispId(0xF)]
	public System.Boolean IsDefined(VallaRel.Type attributeType, System.Boolean inherit) {
		return _Module.IsDefined((System.Type)(attributeType), inherit);
	}
	[System.Runtime.InteropServices.DispId(0x10)]
	public VallaRel.Collections.Generic.GenericIList GetCustomAttributesData() {
		return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_Module.GetCustomAttributesData());
	}
	[System.Runtime.InteropServices.DispId(0x11)]
	public VallaRel.Reflection.MethodBase ResolveMethod(System.Int32 metadataToken) {
		// Looks up the token in this module's metadata. A token that is not valid in this module
		// makes the System call throw.
		return _Module.ResolveMethod(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x12)]
	public VallaRel.Reflection.MethodBase ResolveMethod(System.Int32 metadataToken, VallaRel.TypeArray genericTypeArguments, VallaRel.TypeArray genericMethodArguments) {
		// The two arrays supply the generic type and generic method arguments used while resolving
		// tokens that refer to generic parameters. They are cast to System.Type[] before the call.
		return _Module.ResolveMethod(metadataToken, (System.Type[])(genericTypeArguments), (System.Type[])(genericMethodArguments));
	}
	[System.Runtime.InteropServices.DispId(0x13)]
	public VallaRel.Reflection.FieldInfo ResolveField(System.Int32 metadataToken) {
		return _Module.ResolveField(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x14)]
	public VallaRel.Reflection.FieldInfo ResolveField(System.Int32 metadataToken, VallaRel.TypeArray genericTypeArguments, VallaRel.TypeArray genericMethodArguments) {
		return _Module.ResolveField(metadataToken, (System.Type[])(genericTypeArguments), (System.Type[])(genericMethodArguments));
	}
	[System.Runtime.InteropServices.DispId(0x15)]
	public VallaRel.Type ResolveType(System.Int32 metadataToken) {
		return _Module.ResolveType(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x16)]
	public VallaRel.Type ResolveType(System.Int32 metadataToken, VallaRel.TypeArray genericTypeArguments, VallaRel.TypeArray genericMethodArguments) {
		return _Module.ResolveType(metadataToken, (System.Type[])(genericTypeArguments), (System.Type[])(genericMethodArguments));
	}
	[System.Runtime.InteropServices.DispId(0x17)]
	public VallaRel.Reflection.MemberInfo ResolveMember(System.Int32 metadataToken) {
		// Returns the resolved System member through the MemberInfo wrapper's implicit conversion.
		return _Module.ResolveMember(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x18)]
	public VallaRel.Reflection.MemberInfo ResolveMember(System.Int32 metadataToken, VallaRel.TypeArray genericTypeArguments, VallaRel.TypeArray genericMethodArguments) {
		return _Module.ResolveMember(metadataToken, (System.Type[])(genericTypeArguments), (System.Type[])(genericMethodArguments));
	}
	[System.Runtime.InteropServices.DispId(0x19)]
	public VallaRel.ByteArray ResolveSignature(System.Int32 metadataToken) {
		// The raw signature blob comes back as byte[] and is converted to ByteArray.
		return _Module.ResolveSignature(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x1A)]
	public System.String ResolveString(System.Int32 metadataToken) {
		return _Module.ResolveString(metadataToken);
	}
	[System.Runtime.InteropServices.DispId(0x1B)]
	public void GetPEKind(
		out System.Reflection.PortableExecutableKinds peKind, 
		out System.Reflection.ImageFileMachine machine) {
		// These locals start at their type defaults and are then overwritten by the System call's
		// out arguments.
		System.Reflection.PortableExecutableKinds _peKind = ClrUtils.GetDefault<System.Reflection.PortableExecutableKinds>();
		System.Reflection.ImageFileMachine _machine = ClrUtils.GetDefault<System.Reflection.ImageFileMachine>();
		_Module.GetPEKind(
			out _peKind, 
			out _machine);
		// The caller's out parameters are assigned only after the System call returns, so if that
		// call throws, nothing is written to them.
		peKind = _peKind;
		machine = _machine;
		return;
	}
	[System.Runtime.InteropServices.DispId(0x1C)]
	public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
		// Both wrapper arguments are cast to their System types and the call is forwarded. Nothing
		// is returned.
		_Module.GetObjectData((System.Runtime.Serialization.SerializationInfo)(info), (System.Runtime.Serialization.StreamingContext)(context));
		return;
	}
	[System.Runtime.InteropServices.DispId(0x1D)]
	public VallaRel.Type GetType(System.String className, System.Boolean ignoreCase) {
		// Takes a string, so it overloads the parameterless GetType below instead of hiding
		// object.GetType. When no type matches, the System overloads without throwOnError return
		// null.
		return _Module.GetType(className, ignoreCase);
	}
	[System.Runtime.InteropServices.DispId(0x1E)]
	public VallaRel.Type GetType(System.String className) {
		return _Module.GetType(className);
	}
	[System.Runtime.InteropServices.DispId(0x1F)]
	public VallaRel.Type GetType(System.String className, System.Boolean throwOnError, System.Boolean ignoreCase) {
		// With throwOnError true, a missing type throws instead of returning null.
		return _Module.GetType(className, throwOnError, ignoreCase);
	}
	[System.Runtime.InteropServices.DispId(0x20)]
	public VallaRel.TypeArray FindTypes(VallaRel.Reflection.TypeFilter filter, object filterCriteria) {
		// Adapts the VallaRel filter into a System.Reflection.TypeFilter by means of a lambda that
		// captures it. The System call runs that lambda once for each type in the module and keeps
		// the types for which it returns true. The lambda receives the criteria after
		// ClrUtils.UnwrapObject has run, not the original argument. For example, with three types
		// and a filter that accepts only one, the result holds one type.
		return _Module.FindTypes(new System.Reflection.TypeFilter(( System.Type m,  object filterCriteria_) => {
				return filter(m, filterCriteria_);
				}), ClrUtils.UnwrapObject(filterCriteria));
	}
	[System.Runtime.InteropServices.DispId(0x21)]
	public VallaRel.TypeArray FindTypes(VallaRel.Reflection.TypeFilter filter, VallaRel.ClrObject filterCriteria) {
		// Works like the object overload above, but the criteria come in ClrObject form and are
		// unwrapped before the System call.
		return _Module.FindTypes(new System.Reflection.TypeFilter(( System.Type m,  object filterCriteria_) => {
				return filter(m, filterCriteria_);
				}), ClrUtils.UnwrapObject(filterCriteria));
	}
	[System.Runtime.InteropServices.DispId(0x22)]
	public VallaRel.TypeArray GetTypes() {
		// Returns every type defined in the module, converted from System.Type[] to TypeArray.
		return _Module.GetTypes();
	}
	[System.Runtime.InteropServices.DispId(0x23)]
	public System.Boolean IsResource() {
		return _Module.IsResource();
	}
	[System.Runtime.InteropServices.DispId(0x24)]
	public VallaRel.Reflection.FieldInfoArray GetFields() {
		// Returns the module's global fields, meaning fields defined on the module rather than on
		// a type.
		return _Module.GetFields();
	}
	[System.Runtime.InteropServices.DispId(0x25)]
	public VallaRel.Reflection.FieldInfoArray GetFields(System.Reflection.BindingFlags bindingFlags) {
		return _Module.GetFields(bindingFlags);
	}
	[System.Runtime.InteropServices.DispId(0x26)]
	public VallaRel.Reflection.FieldInfo GetField(System.String name) {
		return _Module.GetField(name);
	}
	[System.Runtime.InteropServices.DispId(0x27)]
	public VallaRel.Reflection.FieldInfo GetField(System.String name, System.Reflection.BindingFlags bindingAttr) {
		return _Module.GetField(name, bindingAttr);
	}
	[System.Runtime.InteropServices.DispId(0x28)]
	public VallaRel.Reflection.MethodInfoArray GetMethods() {
		return _Module.GetMethods();
	}
	[System.Runtime.InteropServices.DispId(0x29)]
	public VallaRel.Reflection.MethodInfoArray GetMethods(System.Reflection.BindingFlags bindingFlags) {
		return _Module.GetMethods(bindingFlags);
	}
	[System.Runtime.InteropServices.DispId(0x2A)]
	public VallaRel.Reflection.MethodInfo GetMethod(System.String name, System.Reflection.BindingFlags bindingAttr, VallaRel.Reflection.Binder binder, System.Reflection.CallingConventions callConvention, VallaRel.TypeArray types, VallaRel.Reflection.ParameterModifierArray modifiers) {
		// Each wrapper argument is cast to its System type, and then the System Module chooses
		// among global methods by name, binding flags, calling convention and parameter types.
		return _Module.GetMethod(name, bindingAttr, (System.Reflection.Binder)(binder), callConvention, (System.Type[])(types), (System.Reflection.ParameterModifier[])(modifiers));
	}
	[System.Runtime.InteropServices.DispId(0x2B)]
	public VallaRel.Reflection.MethodInfo GetMethod(System.String name, VallaRel.TypeArray types) {
		// The types array selects among overloads of the global method by parameter types.
		return _Module.GetMethod(name, (System.Type[])(types));
	}
	[System.Runtime.InteropServices.DispId(0x2C)]
	public VallaRel.Reflection.MethodInfo GetMethod(System.String name) {
		return _Module.GetMethod(name);
	}
	[System.Runtime.InteropServices.DispId(0x2D)]
	public VallaRel.Security.Cryptography.X509Certificates.X509Certificate GetSignerCertificate() {
		// Returns null when the module carries no signing certificate.
		return _Module.GetSignerCertificate();
	}
	[System.Runtime.InteropServices.DispId(0x2E)]
	public VallaRel.Runtime.InteropServices._Module AsIModule() {
		// Re-wraps the same Module instance under the COM-style module interface wrapper.
		return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Module>(_Module);
	}
	[System.Runtime.InteropServices.DispId(0x2F)]
	public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
		return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Module);
	}
	[System.Runtime.InteropServices.DispId(0x30)]
	public VallaRel.Reflection.ICustomAttributeProvider AsICustomAttributeProvider() {
		return ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(_Module);
	}
	[System.Runtime.InteropServices.DispId(0x31)]
	public new VallaRel.Type GetType() {
		// Hides object.GetType and reports the runtime type of the wrapped module.
		return _Module.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x32)]
	public VallaRel.Type GetWrappedType() {
		// Reports this wrapper's own class type.
		return base.GetType();
	}
	[System.Runtime.InteropServices.DispId(0x33)]
	public new object Unwrap() {
		// Returns the stored reference itself, so changes made through it affect every wrapper
		// that holds the same module.
		return _Module;
	}
	[System.Runtime.InteropServices.DispId(0x34)]
	public VallaRel.IntPtr AsPointer() {
		return ClrUtils.AsPointer(_Module);
	}
	[System.Runtime.InteropServices.DispId(0x35)]
	public VallaRel.ClrObject AsClrObject() {
		return ClrUtils.AsClrObject(_Module);
	}
	
}
}
