/*
 * Wraps a System.Runtime.InteropServices._MethodRental reference behind IClrObject, forwards the
 * four IDispatch-style members to it and converts to and from ClrObject through ClrUtils. Beyond
 * those calls it offers only the access helpers, which return the wrapped object, its type, the
 * wrapper's type, a pointer or a new ClrObject.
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

public class _MethodRental : IClrObject
{
    private readonly System.Runtime.InteropServices._MethodRental __MethodRental;
    
    /// <summary>
    /// Stores the reference as given; a null argument is kept and makes each forwarding call throw
    /// NullReferenceException.
    /// </summary>
    public _MethodRental(System.Runtime.InteropServices._MethodRental _MethodRental)
    {
        __MethodRental = _MethodRental;
    }
    
    /// <summary>
    /// Null maps to null; any other ClrObject is unwrapped and cast to the interface, which throws
    /// InvalidCastException if the object does not implement it.
    /// </summary>
    public static implicit operator _MethodRental(ClrObject rObject) =>
        rObject == null ? null : new _MethodRental((System.Runtime.InteropServices._MethodRental)ClrUtils.UnwrapObject(rObject));
    
    public static implicit operator ClrObject(_MethodRental _MethodRental) =>
        _MethodRental == null ? null : ClrUtils.AsClrObject(_MethodRental.__MethodRental);
    
    internal System.Runtime.InteropServices._MethodRental AsObject => __MethodRental;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __MethodRental.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __MethodRental.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        // riid is copied to a local for the by-reference call and copied back afterwards, so the
        // caller sees any value the wrapped call writes.
        var riidCopy = (System.Guid) riid;
        __MethodRental.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        var riidCopy = (System.Guid) riid;
        __MethodRental.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(4)]
    public Type GetType()
    {
        // Hides object.GetType and reports the wrapped object's runtime type rather than this
        // wrapper's.
        return (Type)__MethodRental.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // object.GetType on this instance, so it returns the wrapper class's type.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        return (object)__MethodRental;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__MethodRental);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__MethodRental);
    }
}
