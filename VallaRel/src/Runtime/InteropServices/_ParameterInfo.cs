/*
 * Gives the host a typed handle on a parameter-info interop object: implicit conversions turn a
 * ClrObject handle into this wrapper and back, and every exposed member forwards to the one inner
 * object. The four IDispatch members pass their arguments straight through, except riid, which is
 * copied in and out. The remaining members hand back the inner object as a raw object, a pointer
 * or a host handle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

using VallaRel.Common;

using System.Diagnostics.CodeAnalysis;
using global::System.Reflection;

namespace VallaRel.Runtime.InteropServices;

/// <summary>
/// Wraps a System.Runtime.InteropServices._ParameterInfo for host access through dispatch ids 0 to
/// 8.
/// </summary>
public class _ParameterInfo : IClrObject
{
    /// <summary>
    /// Readonly and assigned only in the constructor, so every forwarded call reaches the same
    /// inner object.
    /// </summary>
    private readonly System.Runtime.InteropServices._ParameterInfo __ParameterInfo;
    
    public _ParameterInfo(System.Runtime.InteropServices._ParameterInfo _ParameterInfo)
    {
        __ParameterInfo = _ParameterInfo;
    }
    
    /// <summary>
    /// A null handle returns null; a handle of the wrong type throws InvalidCastException from the
    /// cast.
    /// </summary>
    public static implicit operator _ParameterInfo(ClrObject rObject) =>
        rObject == null ? null : new _ParameterInfo((System.Runtime.InteropServices._ParameterInfo)ClrUtils.UnwrapObject(rObject));
    
    /// <summary>
    /// Wraps the inner object, not this wrapper, so a round trip through ClrObject yields a new
    /// wrapper around the same inner object.
    /// </summary>
    public static implicit operator ClrObject(_ParameterInfo _ParameterInfo) =>
        _ParameterInfo == null ? null : ClrUtils.AsClrObject(_ParameterInfo.__ParameterInfo);
    
    internal System.Runtime.InteropServices._ParameterInfo AsObject => __ParameterInfo;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __ParameterInfo.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __ParameterInfo.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    /// <summary>
    /// Copy-in, copy-out of the ref riid around the forwarded call.
    /// </summary>
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        var riidCopy = (System.Guid) riid;
        __ParameterInfo.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        // Same copy-in, copy-out of riid as GetIDsOfNames; the pointer arguments pass through
        // unchanged.
        var riidCopy = (System.Guid) riid;
        __ParameterInfo.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    /// <summary>
    /// Gives the inner object's type; GetWrappedType gives this wrapper's type.
    /// </summary>
    [DispId(4)]
    public Type GetType()
    {
        return (Type)__ParameterInfo.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // The base qualifier is required, since an unqualified GetType() would bind to the hiding
        // method above and report the inner type.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        // Returns the stored reference itself, the same instance on every call.
        return (object)__ParameterInfo;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__ParameterInfo);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__ParameterInfo);
    }
}
