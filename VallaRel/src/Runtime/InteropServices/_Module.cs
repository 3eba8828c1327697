/*
 * Forwards calls to a System.Runtime.InteropServices._Module reference held by an IClrObject
 * wrapper. It exposes the four IDispatch-style methods, and its implicit operators convert to and
 * from ClrObject through ClrUtils, with null passing through as null. The remaining members hand
 * out the wrapped reference directly or in ClrUtils form.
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

public class _Module : IClrObject
{
    private readonly System.Runtime.InteropServices._Module __Module;
    
    public _Module(System.Runtime.InteropServices._Module _Module)
    {
        // No null check: a null module reference is accepted here and only fails when a member is
        // called.
        __Module = _Module;
    }
    
    /// <summary>
    /// Unwrapping a ClrObject that does not hold an object implementing _Module makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public static implicit operator _Module(ClrObject rObject) =>
        rObject == null ? null : new _Module((System.Runtime.InteropServices._Module)ClrUtils.UnwrapObject(rObject));
    
    public static implicit operator ClrObject(_Module _Module) =>
        _Module == null ? null : ClrUtils.AsClrObject(_Module.__Module);
    
    internal System.Runtime.InteropServices._Module AsObject => __Module;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __Module.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __Module.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        // Because riid is passed by reference, it goes through a local copy that is written back
        // after the call.
        var riidCopy = (System.Guid) riid;
        __Module.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        var riidCopy = (System.Guid) riid;
        __Module.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(4)]
    public Type GetType()
    {
        // Hides object.GetType; the type returned is that of the wrapped module object, cast to
        // Type.
        return (Type)__Module.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // Returns the type of this wrapper, the counterpart to GetType above.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        return (object)__Module;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__Module);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__Module);
    }
}
