/*
 * Wraps five System.Runtime.InteropServices.ComTypes interfaces in classes that implement
 * IClrObject: the running object table, a string enumerator, a connection point, a connection
 * point container and a connection enumerator. Each class holds one CLR COM reference and forwards
 * every interface call to it. Arguments that are VallaRel wrappers are turned back into CLR
 * objects with ClrUtils.UnWrap or UnwrapObject before the call, and interfaces returned through
 * out parameters are rewrapped with ClrUtils.Wrap. Implicit operators convert each wrapper to and
 * from VallaRel.ClrObject, with null mapping to null both ways.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Linq;
using VallaRel;
using VallaRel.Common;

using clrcom = System.Runtime.InteropServices.ComTypes;
using clr = System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices.ComTypes {

#region IRunningObjectTable
/// <summary>
/// Wrapper over clrcom.IRunningObjectTable. Its DispIds run from 0 to 13 in declaration order, so
/// adding or reordering members shifts the numbers of those that follow.
/// </summary>
public class IRunningObjectTable : IClrObject {
    /// <summary>
    /// The only state. It is set once by the constructor and every member reads it, so a null
    /// passed to the constructor surfaces as a NullReferenceException on the first forwarded call.
    /// </summary>
    private clrcom.IRunningObjectTable _IRunningObjectTable;
    public IRunningObjectTable(clrcom.IRunningObjectTable iRunningObjectTable) {
        _IRunningObjectTable = iRunningObjectTable;
    }
    /// <summary>
    /// Builds a wrapper from a ClrObject by unwrapping it and casting to the CLR interface. If the
    /// unwrapped object does not implement clrcom.IRunningObjectTable, the cast throws
    /// InvalidCastException; a null ClrObject gives a null wrapper instead.
    /// </summary>
    public static implicit operator IRunningObjectTable(VallaRel.ClrObject rObject) {
        if(rObject != null) {
            return new IRunningObjectTable((clrcom.IRunningObjectTable)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    /// <summary>
    /// Goes the other way: a null wrapper gives null, otherwise the wrapped CLR reference is boxed
    /// again through ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(IRunningObjectTable iRunningObjectTable) {
        if(iRunningObjectTable != null) {
            return VallaRel.Common.ClrUtils.AsClrObject(iRunningObjectTable._IRunningObjectTable);
        }
        return null;
    }
    
    /// <summary>
    /// Internal access to the raw CLR reference for other wrappers in this assembly that must pass
    /// it to CLR methods.
    /// </summary>
    internal clrcom.IRunningObjectTable AsObject {
        get {
            return _IRunningObjectTable;
        }
    }
    /// <summary>
    /// Both Register overloads route the object through UnwrapObject, so callers may pass a raw
    /// object or a VallaRel wrapper. The returned int is the registration cookie that Revoke and
    /// NoteChangeTime take.
    /// </summary>
    [DispId(0)]
    public Int32 Register(Int32 grfFlags, System.Object punkObject, VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName) {
        return _IRunningObjectTable.Register(grfFlags, VallaRel.Common.ClrUtils.UnwrapObject(punkObject), VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName));
    }
    [DispId(1)]
    public Int32 Register(Int32 grfFlags, VallaRel.ClrObject punkObject, VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName) {
        return _IRunningObjectTable.Register(grfFlags, VallaRel.Common.ClrUtils.UnwrapObject(punkObject), VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName));
    }
    [DispId(2)]
    public void Revoke(Int32 dwRegister) {
        _IRunningObjectTable.Revoke(dwRegister);
    }
    [DispId(3)]
    public Int32 IsRunning(VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName) {
        return _IRunningObjectTable.IsRunning(VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName));
    }
    [DispId(4)]
    public Int32 GetObject(VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName, out System.Object ppunkObject) {
        return _IRunningObjectTable.GetObject(VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName), out ppunkObject);
    }
    [DispId(5)]
    public Int32 GetObject(VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName, out VallaRel.ClrObject ppunkObject) {
        System.Object p_ppunkObject;
        Int32 r = _IRunningObjectTable.GetObject(VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName), out p_ppunkObject);
        ppunkObject = VallaRel.Common.ClrUtils.AsClrObject(p_ppunkObject);
        return r;
    }
    [DispId(6)]
    public void NoteChangeTime(Int32 dwRegister, ref VallaRel.Runtime.InteropServices.ComTypes.FILETIME pfiletime) {
        clrcom.FILETIME p_pfiletime = (clrcom.FILETIME)pfiletime;
        _IRunningObjectTable.NoteChangeTime(dwRegister, ref p_pfiletime);
        pfiletime = p_pfiletime;
    }
    [DispId(7)]
    public Int32 GetTimeOfLastChange(VallaRel.Runtime.InteropServices.ComTypes.IMoniker pmkObjectName, out VallaRel.Runtime.InteropServices.ComTypes.FILETIME pfiletime) {
        // The out parameter gets a default first, and the CLR result is converted into it only
        // after the call returns.
        pfiletime = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.FILETIME>();
        clrcom.FILETIME p_pfiletime = VallaRel.Common.ClrUtils.GetDefault<clrcom.FILETIME>();
        int r = _IRunningObjectTable.GetTimeOfLastChange(VallaRel.Common.ClrUtils.UnWrap<clrcom.IMoniker>(pmkObjectName), out p_pfiletime);
        pfiletime = p_pfiletime;
        return r;
    }
    [DispId(8)]
    public void EnumRunning(out VallaRel.Runtime.InteropServices.ComTypes.IEnumMoniker ppenumMoniker) {
        ppenumMoniker = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumMoniker>();
        clrcom.IEnumMoniker p_ppenumMoniker = VallaRel.Common.ClrUtils.GetDefault<clrcom.IEnumMoniker>();
        _IRunningObjectTable.EnumRunning(out p_ppenumMoniker);
        ppenumMoniker = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumMoniker>(p_ppenumMoniker);
    }
    [DispId(9)]
    public VallaRel.Type GetType() {
        return _IRunningObjectTable.GetType();
    }
    [DispId(10)]
    public System.Type GetWrappedType() {
        return base.GetType();
    }
    
    [DispId(11)]
    public System.Object Unwrap() {
        return _IRunningObjectTable;
    }
    [DispId(12)]
    public VallaRel.IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_IRunningObjectTable);
    }
    [DispId(13)]
    public VallaRel.ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_IRunningObjectTable);
    }
}
#endregion

#region IEnumString
/// <summary>
/// Wrapper over clrcom.IEnumString built on the same pattern. Its DispIds run from 0 to 8.
/// </summary>
public class IEnumString : IClrObject {
    private clrcom.IEnumString _IEnumString;
    public IEnumString(clrcom.IEnumString iEnumString) {
        _IEnumString = iEnumString;
    }
    public static implicit operator IEnumString(VallaRel.ClrObject rObject) {
        if(rObject != null) {
            // Throws InvalidCastException if the unwrapped object is not a clrcom.IEnumString.
            return new IEnumString((clrcom.IEnumString)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    public static implicit operator VallaRel.ClrObject(IEnumString iEnumString) {
        if(iEnumString != null) {
            return VallaRel.Common.ClrUtils.AsClrObject(iEnumString._IEnumString);
        }
        return null;
    }
    
    internal clrcom.IEnumString AsObject {
        get {
            return _IEnumString;
        }
    }
    [DispId(0)]
    public Int32 Next(Int32 celt, VallaRel.StringArray rgelt, System.IntPtr pceltFetched) {
        return _IEnumString.Next(celt, rgelt, pceltFetched);
    }
    [DispId(1)]
    public Int32 Skip(Int32 celt) {
        return _IEnumString.Skip(celt);
    }
    [DispId(2)]
    public void Reset() {
        _IEnumString.Reset();
    }
    [DispId(3)]
    public void Clone(out VallaRel.Runtime.InteropServices.ComTypes.IEnumString ppenum) {
        ppenum = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumString>();
        clrcom.IEnumString p_ppenum = VallaRel.Common.ClrUtils.GetDefault<clrcom.IEnumString>();
        _IEnumString.Clone(out p_ppenum);
        ppenum = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumString>(p_ppenum);
    }
    [DispId(4)]
    public VallaRel.Type GetType() {
        // Reports the wrapped enumerator's type, as GetType does in the other wrappers here.
        return _IEnumString.GetType();
    }
    [DispId(5)]
    public System.Type GetWrappedType() {
        return base.GetType();
    }
    
    [DispId(6)]
    public System.Object Unwrap() {
        return _IEnumString;
    }
    [DispId(7)]
    public VallaRel.IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_IEnumString);
    }
    [DispId(8)]
    public VallaRel.ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_IEnumString);
    }
}
#endregion

#region IConnectionPoint
/// <summary>
/// Wrapper over clrcom.IConnectionPoint. Its DispIds run from 0 to 10.
/// </summary>
public class IConnectionPoint : IClrObject {
    private clrcom.IConnectionPoint _IConnectionPoint;
    public IConnectionPoint(clrcom.IConnectionPoint iConnectionPoint) {
        _IConnectionPoint = iConnectionPoint;
    }
    public static implicit operator IConnectionPoint(VallaRel.ClrObject rObject) {
        if(rObject != null) {
            // Throws InvalidCastException if the unwrapped object is not a
            // clrcom.IConnectionPoint.
            return new IConnectionPoint((clrcom.IConnectionPoint)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    public static implicit operator VallaRel.ClrObject(IConnectionPoint iConnectionPoint) {
        if(iConnectionPoint != null) {
            return VallaRel.Common.ClrUtils.AsClrObject(iConnectionPoint._IConnectionPoint);
        }
        return null;
    }
    
    internal clrcom.IConnectionPoint AsObject {
        get {
            return _IConnectionPoint;
        }
    }
    [DispId(0)]
    public void GetConnectionInterface(out System.Guid pIID) {
        pIID = VallaRel.Common.ClrUtils.GetDefault<System.Guid>();
        System.Guid p_pIID = VallaRel.Common.ClrUtils.GetDefault<System.Guid>();
        _IConnectionPoint.GetConnectionInterface(out p_pIID);
        pIID = p_pIID;
    }
    [DispId(1)]
    public void GetConnectionPointContainer(out VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
        ppCPC = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointContainer>();
        clrcom.IConnectionPointContainer p_ppCPC = VallaRel.Common.ClrUtils.GetDefault<clrcom.IConnectionPointContainer>();
        _IConnectionPoint.GetConnectionPointContainer(out p_ppCPC);
        ppCPC = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointContainer>(p_ppCPC);
    }
    [DispId(2)]
    public void Advise(System.Object pUnkSink, out System.Int32 pdwCookie) {
        _IConnectionPoint.Advise(VallaRel.Common.ClrUtils.UnwrapObject(pUnkSink), out pdwCookie);
    }
    [DispId(3)]
    public void Advise(VallaRel.ClrObject pUnkSink, out System.Int32 pdwCookie) {
        _IConnectionPoint.Advise(VallaRel.Common.ClrUtils.UnwrapObject(pUnkSink), out pdwCookie);
    }
    [DispId(4)]
    public void Unadvise(System.Int32 dwCookie) {
        _IConnectionPoint.Unadvise(dwCookie);
    }
    [DispId(5)]
    public void EnumConnections(out VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
        ppEnum = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections>();
        clrcom.IEnumConnections p_ppEnum = VallaRel.Common.ClrUtils.GetDefault<clrcom.IEnumConnections>();
        _IConnectionPoint.EnumConnections(out p_ppEnum);
        ppEnum = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections>(p_ppEnum);
    }
    [DispId(6)]
    public VallaRel.Type GetType() {
        return _IConnectionPoint.GetType();
    }
    [DispId(7)]
    public System.Type GetWrappedType() {
        return base.GetType();
    }
    
    [DispId(8)]
    public System.Object Unwrap() {
        return _IConnectionPoint;
    }
    [DispId(9)]
    public VallaRel.IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_IConnectionPoint);
    }
    [DispId(10)]
    public VallaRel.ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_IConnectionPoint);
    }
}
#endregion

#region IConnectionPointContainer
/// <summary>
/// Wrapper over clrcom.IConnectionPointContainer. Its DispIds run from 0 to 6.
/// </summary>
public class IConnectionPointContainer : IClrObject {
    private clrcom.IConnectionPointContainer _IConnectionPointContainer;
    public IConnectionPointContainer(clrcom.IConnectionPointContainer iConnectionPointContainer) {
        _IConnectionPointContainer = iConnectionPointContainer;
    }
    public static implicit operator IConnectionPointContainer(VallaRel.ClrObject rObject) {
        if(rObject != null) {
            // Throws InvalidCastException if the unwrapped object is not a
            // clrcom.IConnectionPointContainer.
            return new IConnectionPointContainer((clrcom.IConnectionPointContainer)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    public static implicit operator VallaRel.ClrObject(IConnectionPointContainer iConnectionPointContainer) {
        if(iConnectionPointContainer != null) {
            return VallaRel.Common.ClrUtils.AsClrObject(iConnectionPointContainer._IConnectionPointContainer);
        }
        return null;
    }
    
    internal clrcom.IConnectionPointContainer AsObject {
        get {
            return _IConnectionPointContainer;
        }
    }
    [DispId(0)]
    public void EnumConnectionPoints(out VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
        ppEnum = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints>();
        clrcom.IEnumConnectionPoints p_ppEnum = VallaRel.Common.ClrUtils.GetDefault<clrcom.IEnumConnectionPoints>();
        _IConnectionPointContainer.EnumConnectionPoints(out p_ppEnum);
        ppEnum = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints>(p_ppEnum);
    }
    [DispId(1)]
    public void FindConnectionPoint(ref System.Guid riid, out VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
        // The cast is an identity conversion. riid is copied into a local, passed by ref, and
        // copied back at the end, so the caller sees whatever the CLR call leaves in it.
        System.Guid p_riid = (System.Guid)riid;
        ppCP = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>();
        clrcom.IConnectionPoint p_ppCP = VallaRel.Common.ClrUtils.GetDefault<clrcom.IConnectionPoint>();
        _IConnectionPointContainer.FindConnectionPoint(ref p_riid, out p_ppCP);
        riid = p_riid;
        // The found point is rewrapped only after the call returns. If the call throws, ppCP has
        // no usable result.
        ppCP = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IConnectionPoint>(p_ppCP);
    }
    [DispId(2)]
    public VallaRel.Type GetType() {
        return _IConnectionPointContainer.GetType();
    }
    [DispId(3)]
    public System.Type GetWrappedType() {
        return base.GetType();
    }
    
    [DispId(4)]
    public System.Object Unwrap() {
        return _IConnectionPointContainer;
    }
    [DispId(5)]
    public VallaRel.IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_IConnectionPointContainer);
    }
    [DispId(6)]
    public VallaRel.ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_IConnectionPointContainer);
    }
}
#endregion

#region IEnumConnections
/// <summary>
/// Wrapper over clrcom.IEnumConnections, with the same shape as IEnumString but yielding connection
/// records. Its DispIds run from 0 to 8.
/// </summary>
public class IEnumConnections : IClrObject {
    private clrcom.IEnumConnections _IEnumConnections;
    public IEnumConnections(clrcom.IEnumConnections iEnumConnections) {
        _IEnumConnections = iEnumConnections;
    }
    public static implicit operator IEnumConnections(VallaRel.ClrObject rObject) {
        if(rObject != null) {
            // Throws InvalidCastException if the unwrapped object is not a
            // clrcom.IEnumConnections.
            return new IEnumConnections((clrcom.IEnumConnections)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }
        return null;
    }
    public static implicit operator VallaRel.ClrObject(IEnumConnections iEnumConnections) {
        if(iEnumConnections != null) {
            return VallaRel.Common.ClrUtils.AsClrObject(iEnumConnections._IEnumConnections);
        }
        return null;
    }
    
    internal clrcom.IEnumConnections AsObject {
        get {
            return _IEnumConnections;
        }
    }
    [DispId(0)]
    public Int32 Next(Int32 celt, VallaRel.Runtime.InteropServices.ComTypes.CONNECTDATAArray rgelt, System.IntPtr pceltFetched) {
        return _IEnumConnections.Next(celt, rgelt, pceltFetched);
    }
    [DispId(1)]
    public Int32 Skip(Int32 celt) {
        return _IEnumConnections.Skip(celt);
    }
    [DispId(2)]
    public void Reset() {
        _IEnumConnections.Reset();
    }
    [DispId(3)]
    public void Clone(out VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections ppenum) {
        ppenum = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections>();
        clrcom.IEnumConnections p_ppenum = VallaRel.Common.ClrUtils.GetDefault<clrcom.IEnumConnections>();
        _IEnumConnections.Clone(out p_ppenum);
        ppenum = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnections>(p_ppenum);
    }
    [DispId(4)]
    public VallaRel.Type GetType() {
        // Reports the wrapped enumerator's type rather than this wrapper's.
        return _IEnumConnections.GetType();
    }
    [DispId(5)]
    public System.Type GetWrappedType() {
        // Reaches object.GetType through base, giving this wrapper's own runtime type.
        return base.GetType();
    }
    
    [DispId(6)]
    public System.Object Unwrap() {
        return _IEnumConnections;
    }
    [DispId(7)]
    public VallaRel.IntPtr AsPointer() {
        return VallaRel.Common.ClrUtils.AsPointer(_IEnumConnections);
    }
    [DispId(8)]
    public VallaRel.ClrObject AsClrObject() {
        return VallaRel.Common.ClrUtils.AsClrObject(_IEnumConnections);
    }
}
#endregion
}
