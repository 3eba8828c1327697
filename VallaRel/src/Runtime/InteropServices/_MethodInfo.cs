/*
 * Wraps a System.Runtime.InteropServices._MethodInfo reference so it can be passed around as a
 * ClrObject and converted back, and exposes the interface's members by forwarding each call to the
 * stored reference. Arguments of this library's types (Type, Binder, CultureInfo, ObjectArray) are
 * cast to their System counterparts on the way in. Results are cast or wrapped on the way out. Two
 * implicit operators convert between this wrapper and ClrObject through ClrUtils, mapping null to
 * null in both directions. The last five members give callers the raw object, a type, a pointer or
 * a fresh ClrObject.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

using VallaRel.Common;

using System.Diagnostics.CodeAnalysis;
using global::System.Reflection;
using global::System.Globalization;

namespace VallaRel.Runtime.InteropServices;

public class _MethodInfo : IClrObject
{
    /// <summary>
    /// Every forwarding member reads this reference; it is set once in the constructor and never
    /// reassigned.
    /// </summary>
    private readonly System.Runtime.InteropServices._MethodInfo __MethodInfo;
    
    /// <summary>
    /// The argument is stored without a null check, so a null here makes each later forwarding
    /// member throw NullReferenceException.
    /// </summary>
    public _MethodInfo(System.Runtime.InteropServices._MethodInfo _MethodInfo)
    {
        __MethodInfo = _MethodInfo;
    }
    
    /// <summary>
    /// A null ClrObject yields a null wrapper; otherwise the unwrapped object is cast to the
    /// interface, and that cast throws InvalidCastException when the object does not implement it.
    /// </summary>
    public static implicit operator _MethodInfo(ClrObject rObject) =>
        rObject == null ? null : new _MethodInfo((System.Runtime.InteropServices._MethodInfo)ClrUtils.UnwrapObject(rObject));
    
    /// <summary>
    /// Converts back by passing the stored interface reference, not the wrapper itself, to
    /// ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator ClrObject(_MethodInfo _MethodInfo) =>
        _MethodInfo == null ? null : ClrUtils.AsClrObject(_MethodInfo.__MethodInfo);
    
    /// <summary>
    /// Gives code in this assembly the wrapped reference typed as the interface, whereas Unwrap
    /// hands it out as object.
    /// </summary>
    internal System.Runtime.InteropServices._MethodInfo AsObject => __MethodInfo;
    
    /// <summary>
    /// Dispatch ids run from 0 upward in declaration order, ending at 44 in this class; because
    /// each id is fixed by its attribute, a new member needs an unused number.
    /// </summary>
    [DispId(0)]
    public MemberTypes MemberType => __MethodInfo.MemberType;
    
    [DispId(1)]
    public string Name => __MethodInfo.Name;
    
    [DispId(2)]
    public Type DeclaringType => (Type)__MethodInfo.DeclaringType;
    
    [DispId(3)]
    public Type ReflectedType => (Type)__MethodInfo.ReflectedType;
    
    [DispId(4)]
    public RuntimeMethodHandle MethodHandle => (RuntimeMethodHandle)__MethodInfo.MethodHandle;
    
    [DispId(5)]
    public MethodAttributes Attributes => __MethodInfo.Attributes;
    
    [DispId(6)]
    public CallingConventions CallingConvention => __MethodInfo.CallingConvention;
    
    [DispId(7)]
    public bool IsPublic => __MethodInfo.IsPublic;
    
    [DispId(8)]
    public bool IsPrivate => __MethodInfo.IsPrivate;
    
    [DispId(9)]
    public bool IsFamily => __MethodInfo.IsFamily;
    
    [DispId(10)]
    public bool IsAssembly => __MethodInfo.IsAssembly;
    
    [DispId(11)]
    public bool IsFamilyAndAssembly => __MethodInfo.IsFamilyAndAssembly;
    
    [DispId(12)]
    public bool IsFamilyOrAssembly => __MethodInfo.IsFamilyOrAssembly;
    
    [DispId(13)]
    public bool IsStatic => __MethodInfo.IsStatic;
    
    [DispId(14)]
    public bool IsFinal => __MethodInfo.IsFinal;
    
    [DispId(15)]
    public bool IsVirtual => __MethodInfo.IsVirtual;
    
    [DispId(16)]
    public bool IsHideBySig => __MethodInfo.IsHideBySig;
    
    [DispId(17)]
    public bool IsAbstract => __MethodInfo.IsAbstract;
    
    [DispId(18)]
    public bool IsSpecialName => __MethodInfo.IsSpecialName;
    
    [DispId(19)]
    public bool IsConstructor => __MethodInfo.IsConstructor;
    
    [DispId(20)]
    public Type ReturnType => (Type)__MethodInfo.ReturnType;
    
    /// <summary>
    /// Unlike the other reflection results, which are cast, this one goes through ClrUtils.Wrap
    /// into the library's provider type.
    /// </summary>
    [DispId(21)]
    public VallaRel.Reflection.ICustomAttributeProvider ReturnTypeCustomAttributes => ClrUtils.Wrap<VallaRel.Reflection.ICustomAttributeProvider>(__MethodInfo.ReturnTypeCustomAttributes);
    
    [DispId(22)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __MethodInfo.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(23)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __MethodInfo.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(24)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        // The ref Guid is copied into a local, passed by reference to the wrapped call, then
        // written back, so any change the call makes reaches the caller's riid.
        var riidCopy = (System.Guid) riid;
        __MethodInfo.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(25)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        // Copies riid, calls and writes back as GetIDsOfNames does; the IntPtr arguments pass
        // through unchanged.
        var riidCopy = (System.Guid) riid;
        __MethodInfo.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(26)]
    public override string ToString()
    {
        return __MethodInfo.ToString();
    }
    
    [DispId(27)]
    public override bool Equals(object other)
    {
        // The argument is passed through ClrUtils.UnwrapObject, and then the wrapped object's own
        // Equals compares itself with the result.
        return __MethodInfo.Equals(ClrUtils.UnwrapObject(other));
    }
    
    [DispId(28)]
    public bool Equals(ClrObject other)
    {
        // Overload resolution picks this version when the argument is statically a ClrObject; it
        // unwraps the argument the same way.
        return __MethodInfo.Equals(ClrUtils.UnwrapObject(other));
    }
    
    [DispId(29)]
    public override int GetHashCode()
    {
        // Delegating to the wrapped object keeps hash codes in line with the delegating Equals
        // methods above.
        return __MethodInfo.GetHashCode();
    }
    
    [DispId(30)]
    public ObjectArray GetCustomAttributes(Type attributeType, bool inherit)
    {
        // attributeType is cast to System.Type for the call, and the object[] result is cast to
        // ObjectArray.
        return (ObjectArray)__MethodInfo.GetCustomAttributes((System.Type)attributeType, inherit);
    }
    
    [DispId(31)]
    public ObjectArray GetCustomAttributes(bool inherit)
    {
        return (ObjectArray)__MethodInfo.GetCustomAttributes(inherit);
    }
    
    [DispId(32)]
    public bool IsDefined(Type attributeType, bool inherit)
    {
        return __MethodInfo.IsDefined((System.Type)attributeType, inherit);
    }
    
    [DispId(33)]
    public VallaRel.Reflection.ParameterInfoArray GetParameters()
    {
        return (VallaRel.Reflection.ParameterInfoArray)__MethodInfo.GetParameters();
    }
    
    [DispId(34)]
    public MethodImplAttributes GetMethodImplementationFlags()
    {
        return __MethodInfo.GetMethodImplementationFlags();
    }
    
    [DispId(35)]
    public object Invoke(object obj, BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray parameters, VallaRel.Globalization.CultureInfo culture)
    {
        // obj is unwrapped, and the binder, parameter array and culture are cast to their System
        // types before the reflective call; the result comes back as a plain object.
        return __MethodInfo.Invoke((object)ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder) binder, (object[]) parameters, (System.Globalization.CultureInfo)culture);
    }
    
    [DispId(36)]
    public ClrObject Invoke(ClrObject obj, BindingFlags invokeAttr, VallaRel.Reflection.Binder binder, ObjectArray parameters, VallaRel.Globalization.CultureInfo culture)
    {
        // Makes the same call as the overload above, but passes the result through
        // ClrUtils.AsClrObject, so a caller that passes a ClrObject target gets a ClrObject back.
        return ClrUtils.AsClrObject(__MethodInfo.Invoke((object)ClrUtils.UnwrapObject(obj), invokeAttr, (System.Reflection.Binder) binder, (object[]) parameters, (System.Globalization.CultureInfo)culture));
    }
    
    [DispId(37)]
    public object Invoke(object obj, ObjectArray parameters)
    {
        // Short form without binding flags, binder or culture; obj and parameters are converted as
        // in the longer overload.
        return (object)__MethodInfo.Invoke((object)ClrUtils.UnwrapObject(obj), (object[]) parameters);
    }
    
    [DispId(38)]
    public ClrObject Invoke(ClrObject obj, ObjectArray parameters)
    {
        return ClrUtils.AsClrObject(__MethodInfo.Invoke((object)ClrUtils.UnwrapObject(obj), (object[]) parameters));
    }
    
    [DispId(39)]
    public VallaRel.Reflection.MethodInfo GetBaseDefinition()
    {
        return (VallaRel.Reflection.MethodInfo)__MethodInfo.GetBaseDefinition();
    }
    
    [DispId(40)]
    public Type GetType()
    {
        // Declared without override, so it hides object.GetType and returns the wrapped object's
        // runtime type, cast to Type.
        return (Type)__MethodInfo.GetType();
    }
    
    [DispId(41)]
    public Type GetWrappedType()
    {
        // base.GetType() is object.GetType on this wrapper, so the result is the wrapper class's
        // own type, not the wrapped object's.
        return (Type)base.GetType();
    }
    
    [DispId(42)]
    public object Unwrap()
    {
        return (object)__MethodInfo;
    }
    
    [DispId(43)]
    public IntPtr AsPointer()
    {
        // Both this pointer and the ClrObject below are built from the wrapped reference, not from
        // this wrapper.
        return ClrUtils.AsPointer(__MethodInfo);
    }
    
    [DispId(44)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__MethodInfo);
    }
}
