/*
 * Wraps a System.Runtime.InteropServices._PropertyBuilder reference behind IClrObject and forwards
 * each of its four IDispatch-style calls to it. Conversions to and from ClrObject go through
 * ClrUtils, and a null on either side converts to null. The last members return the wrapped
 * object, its runtime type, the wrapper's type, a pointer or a ClrObject.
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

public class _PropertyBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._PropertyBuilder __PropertyBuilder;
    
    public _PropertyBuilder(System.Runtime.InteropServices._PropertyBuilder _PropertyBuilder)
    {
        // Accepts null without complaint; a wrapper built that way throws NullReferenceException
        // from its forwarding members.
        __PropertyBuilder = _PropertyBuilder;
    }
    
    /// <summary>
    /// Unwraps the ClrObject and casts the result to _PropertyBuilder, which throws
    /// InvalidCastException for an object that does not implement it.
    /// </summary>
    public static implicit operator _PropertyBuilder(ClrObject rObject) =>
        rObject == null ? null : new _PropertyBuilder((System.Runtime.InteropServices._PropertyBuilder)ClrUtils.UnwrapObject(rObject));
    
    /// <summary>
    /// Passes the wrapped builder, not this wrapper, to ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator ClrObject(_PropertyBuilder _PropertyBuilder) =>
        _PropertyBuilder == null ? null : ClrUtils.AsClrObject(_PropertyBuilder.__PropertyBuilder);
    
    internal System.Runtime.InteropServices._PropertyBuilder AsObject => __PropertyBuilder;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __PropertyBuilder.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __PropertyBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        var riidCopy = (System.Guid) riid;
        __PropertyBuilder.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        // Because of the by-reference riid parameter, the value is copied into a local, passed to
        // the wrapped Invoke and then written back to the caller.
        var riidCopy = (System.Guid) riid;
        __PropertyBuilder.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(4)]
    public Type GetType()
    {
        return (Type)__PropertyBuilder.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // The wrapper's own class, from object.GetType; GetType above gives the wrapped builder's
        // type instead.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        return (object)__PropertyBuilder;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        // Like AsClrObject below, this works from the wrapped builder reference rather than from
        // the wrapper.
        return ClrUtils.AsPointer(__PropertyBuilder);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__PropertyBuilder);
    }
}
