/*
 * Wraps a System.Runtime.InteropServices._ModuleBuilder reference so it can move between ClrObject
 * and a typed wrapper. GetTypeInfoCount, GetTypeInfo, GetIDsOfNames and Invoke forward unchanged
 * to the wrapped object. The by-reference Guid in the last two is copied out and back. Unwrap,
 * AsPointer and AsClrObject expose the wrapped reference, and GetType and GetWrappedType report
 * the wrapped and the wrapper types.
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

public class _ModuleBuilder : IClrObject
{
    private readonly System.Runtime.InteropServices._ModuleBuilder __ModuleBuilder;
    
    public _ModuleBuilder(System.Runtime.InteropServices._ModuleBuilder _ModuleBuilder)
    {
        // The wrapped reference is fixed here for the wrapper's lifetime; passing null leaves
        // every forwarding member to fail with NullReferenceException.
        __ModuleBuilder = _ModuleBuilder;
    }
    
    public static implicit operator _ModuleBuilder(ClrObject rObject) =>
        rObject == null ? null : new _ModuleBuilder((System.Runtime.InteropServices._ModuleBuilder)ClrUtils.UnwrapObject(rObject));
    
    /// <summary>
    /// A null wrapper converts to a null ClrObject; otherwise the underlying builder interface, not
    /// the wrapper, is handed to ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator ClrObject(_ModuleBuilder _ModuleBuilder) =>
        _ModuleBuilder == null ? null : ClrUtils.AsClrObject(_ModuleBuilder.__ModuleBuilder);
    
    internal System.Runtime.InteropServices._ModuleBuilder AsObject => __ModuleBuilder;
    
    [DispId(0)]
    public void GetTypeInfoCount(out uint pcTInfo)
    {
        __ModuleBuilder.GetTypeInfoCount(out pcTInfo);
    }
    
    [DispId(1)]
    public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
    {
        __ModuleBuilder.GetTypeInfo(iTInfo, lcid, (System.IntPtr)ppTInfo);
    }
    
    [DispId(2)]
    public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
    {
        var riidCopy = (System.Guid) riid;
        __ModuleBuilder.GetIDsOfNames(ref riidCopy, (System.IntPtr)rgszNames, cNames, lcid, (System.IntPtr)rgDispId);
        riid = (Guid)riidCopy;
    }
    
    [DispId(3)]
    public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
    {
        // The caller's Guid is copied into a local for the call and assigned back, so any update
        // by the wrapped Invoke is kept.
        var riidCopy = (System.Guid) riid;
        __ModuleBuilder.Invoke(dispIdMember, ref riidCopy, lcid, wFlags, (System.IntPtr)pDispParams, (System.IntPtr)pVarResult, (System.IntPtr)pExcepInfo, (System.IntPtr)puArgErr);
        riid = (Guid)riidCopy;
    }
    
    [DispId(4)]
    public Type GetType()
    {
        // Not an override, so this hides object.GetType and reports the wrapped builder's type.
        return (Type)__ModuleBuilder.GetType();
    }
    
    [DispId(5)]
    public Type GetWrappedType()
    {
        // Calls object.GetType on the wrapper, giving the wrapper's own class.
        return (Type)base.GetType();
    }
    
    [DispId(6)]
    public object Unwrap()
    {
        return (object)__ModuleBuilder;
    }
    
    [DispId(7)]
    public IntPtr AsPointer()
    {
        return ClrUtils.AsPointer(__ModuleBuilder);
    }
    
    [DispId(8)]
    public ClrObject AsClrObject()
    {
        return ClrUtils.AsClrObject(__ModuleBuilder);
    }
}
