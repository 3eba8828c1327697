/*
 * Holds a System.Runtime.InteropServices._ParameterBuilder reference and forwards the
 * IDispatch-style calls GetTypeInfoCount, GetTypeInfo, GetIDsOfNames and Invoke to it. Implicit
 * operators convert it from and to ClrObject via ClrUtils, with null giving null each way. Unwrap,
 * AsPointer and AsClrObject expose the wrapped reference itself rather than this wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

using VallaRel.Common;

using System.Diagnostics.CodeAnalysis;
using global::System.Reflection.Emit;
using global::System.Reflection;

namespace VallaRel.Runtime.InteropServices;

public class _ParameterBuilder : IClrObject
{
    /// <summary>
    /// Single field that every member forwards to; readonly, so it cannot change after
    /// construction.
    /// </summary>
    private readonly System.Runtime.InteropServices._ParameterBuilder __ParameterBuilder;
    
    public _ParameterBuilder(System.Runtime.InteropServices._ParameterBuilder _ParameterBuilder)
    {
        __ParameterBuilder = _ParameterBuilder;
    }
    
    /// <summary>
    /// When the unwrapped object does not implement _ParameterBuilder, this cast throws
    /// InvalidCastException; a null ClrObject returns null without unwrapping.
    /// </summary>
    public static implicit operator _ParameterBuilder(ClrObject rObject) =>
        rObject == null ? null : new _ParameterBuilder((System.Runtime.InteropServices._ParameterBuilder)ClrUtils.UnwrapObject(rObject));
    
    public static implicit operator ClrObject(_ParameterBuilder _ParameterBuilder) =>
        _ParameterBuilder == null ? null : ClrUtils.AsClrObject(_ParameterBuilder.__ParameterBuilder);
    
    internal System.Runtime.InteropServices._ParameterBuilder AsObject => __ParameterBuilder;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __ParameterBuilder.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __ParameterBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        // Copies riid to a local, passes that by reference, then stores the possibly updated value
        // back into the caller's riid.
        var riidCopy = (System.Guid) riid;
        __ParameterBuilder.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        var riidCopy = (System.Guid) riid;
        __ParameterBuilder.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(4)]
    public Type GetType()
    {
        // Hides object.GetType to return the parameter builder's runtime type instead of the
        // wrapper's.
        return (Type)__ParameterBuilder.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // Here base.GetType() runs object.GetType on the wrapper, so the wrapper's class comes
        // back.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        return (object)__ParameterBuilder;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        // Built from the wrapped reference, so the pointer refers to the parameter builder object
        // and not to this wrapper.
        return ClrUtils.AsPointer(__ParameterBuilder);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__ParameterBuilder);
    }
}
