/*
 * Wraps a COM moniker behind IClrObject. Each DispId-tagged method forwards to the one held
 * interface. Along the way it unwraps VallaRel bind-context, moniker and stream wrappers with
 * ClrUtils.UnWrap, and rewraps interface results with ClrUtils.Wrap. Guid and BIND-related ref
 * arguments are copied into locals, passed by ref, and written back after the call. Out interface
 * parameters are set to a ClrUtils.GetDefault value before the call, so a throwing call still
 * leaves them assigned. Binding methods have both a plain-object and a ClrObject form of their
 * result.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class IMoniker : IClrObject
    {
        /// <summary>
        /// Set once by the constructor with no null check. Every forwarding method reads it, so a
        /// null fails at the first call.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IMoniker _IMoniker;

        public IMoniker(System.Runtime.InteropServices.ComTypes.IMoniker iMoniker)
        {
            _IMoniker = iMoniker;
        }

        /// <summary>
        /// A null ClrObject maps to null. Otherwise the cast after unwrapping throws
        /// InvalidCastException when the object is not a moniker.
        /// </summary>
        public static implicit operator IMoniker(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IMoniker((System.Runtime.InteropServices.ComTypes.IMoniker)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IMoniker iMoniker)
        {
            if (iMoniker != null)
            {
                return ClrUtils.AsClrObject(iMoniker._IMoniker);
            }
            return null;
        }

        internal System.Runtime.InteropServices.ComTypes.IMoniker AsObject
        {
            get { return _IMoniker; }
        }

        [DispId(0)]
        public void GetClassID(out Guid pClassID)
        {
            // The out Guid is assigned first, before the moniker is even read, so it has a value
            // if GetClassID throws.
            pClassID = ClrUtils.GetDefault<Guid>();
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Guid ___pClassID = ClrUtils.GetDefault<System.Guid>();
            __IMoniker.GetClassID(out ___pClassID);
            pClassID = (Guid)___pClassID;
        }

        [DispId(1)]
        public int IsDirty()
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The int status from the moniker is returned as is, not turned into a bool or an
            // exception.
            return __IMoniker.IsDirty();
        }

        [DispId(2)]
        public void Load(IStream pStm)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The stream wrapper is unwrapped to the System IStream before the moniker reads from
            // it.
            System.Runtime.InteropServices.ComTypes.IStream __pStm = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IStream>(pStm);
            __IMoniker.Load(__pStm);
        }

        [DispId(3)]
        public void Save(IStream pStm, bool fClearDirty)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The same stream unwrapping as Load. fClearDirty is forwarded untouched, so whether
            // the dirty state is cleared is left to the moniker.
            System.Runtime.InteropServices.ComTypes.IStream __pStm = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IStream>(pStm);
            bool __fClearDirty = fClearDirty;
            __IMoniker.Save(__pStm, __fClearDirty);
        }

        [DispId(4)]
        public void GetSizeMax(out long pcbSize)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The size estimate goes straight into the caller's out variable with no conversion.
            __IMoniker.GetSizeMax(out pcbSize);
        }

        [DispId(5)]
        public void BindToObject(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riidResult, out object ppvResult)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The bind context and the left moniker are both unwrapped. If a caller passes null
            // for either, ClrUtils.UnWrap decides what reaches the moniker.
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            // The interface id is copied, passed by ref, and copied back after the call, so any
            // change the moniker makes to it reaches the caller.
            System.Guid __riidResult = (System.Guid)riidResult;
            // In this overload the bound object goes directly into the caller's object variable.
            __IMoniker.BindToObject(__pbc, __pmkToLeft, ref __riidResult, out ppvResult);
            riidResult = (Guid)__riidResult;
        }

        [DispId(6)]
        public void BindToObject(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riidResult, out ClrObject ppvResult)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            System.Guid __riidResult = (System.Guid)riidResult;
            object ___ppvResult;
            // The ClrObject overload receives into a local, writes the Guid back, and only then
            // converts the result. If the call throws, ppvResult is never assigned here.
            __IMoniker.BindToObject(__pbc, __pmkToLeft, ref __riidResult, out ___ppvResult);
            riidResult = (Guid)__riidResult;
            ppvResult = ClrUtils.AsClrObject(___ppvResult);
        }

        [DispId(7)]
        public void BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riid, out object ppvObj)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            System.Guid __riid = (System.Guid)riid;
            // Same shape as the object form of BindToObject, but asking for storage rather than
            // the object.
            __IMoniker.BindToStorage(__pbc, __pmkToLeft, ref __riid, out ppvObj);
            riid = (Guid)__riid;
        }

        [DispId(8)]
        public void BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, ref Guid riid, out ClrObject ppvObj)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            System.Guid __riid = (System.Guid)riid;
            object ___ppvObj;
            // Same local-then-AsClrObject sequence as the ClrObject BindToObject overload.
            __IMoniker.BindToStorage(__pbc, __pmkToLeft, ref __riid, out ___ppvObj);
            riid = (Guid)__riid;
            ppvObj = ClrUtils.AsClrObject(___ppvObj);
        }

        [DispId(9)]
        public void Reduce(IBindCtx pbc, int dwReduceHowFar, ref IMoniker ppmkToLeft, out IMoniker ppmkReduced)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            int __dwReduceHowFar = dwReduceHowFar;
            // The ref left moniker is unwrapped, possibly replaced by Reduce, and rewrapped
            // afterwards. The caller always ends up with a new wrapper, even when the moniker left
            // the reference unchanged.
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(ppmkToLeft);
            ppmkReduced = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkReduced = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            __IMoniker.Reduce(__pbc, __dwReduceHowFar, ref __ppmkToLeft, out __ppmkReduced);
            ppmkToLeft = ClrUtils.Wrap<IMoniker>(__ppmkToLeft);
            // The reduced moniker is wrapped the same way. Both outputs are rewrapped only after
            // the call returns.
            ppmkReduced = ClrUtils.Wrap<IMoniker>(__ppmkReduced);
        }

        [DispId(10)]
        public void ComposeWith(IMoniker pmkRight, bool fOnlyIfNotGeneric, out IMoniker ppmkComposite)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkRight = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkRight);
            bool __fOnlyIfNotGeneric = fOnlyIfNotGeneric;
            ppmkComposite = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkComposite = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            // The composite comes back as a System moniker and is wrapped before being handed to
            // the caller.
            __IMoniker.ComposeWith(__pmkRight, __fOnlyIfNotGeneric, out __ppmkComposite);
            ppmkComposite = ClrUtils.Wrap<IMoniker>(__ppmkComposite);
        }

        [DispId(11)]
        public void Enum(bool fForward, out IEnumMoniker ppenumMoniker)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            bool __fForward = fForward;
            ppenumMoniker = ClrUtils.GetDefault<IEnumMoniker>();
            System.Runtime.InteropServices.ComTypes.IEnumMoniker __ppenumMoniker = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IEnumMoniker>();
            // fForward is passed through unchanged, and the enumerator returned is wrapped in the
            // VallaRel IEnumMoniker type.
            __IMoniker.Enum(__fForward, out __ppenumMoniker);
            ppenumMoniker = ClrUtils.Wrap<IEnumMoniker>(__ppenumMoniker);
        }

        [DispId(12)]
        public int IsEqual(IMoniker pmkOtherMoniker)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkOtherMoniker = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkOtherMoniker);
            // The other moniker is unwrapped so the comparison runs between System monikers. The
            // int status is returned unchanged.
            return __IMoniker.IsEqual(__pmkOtherMoniker);
        }

        [DispId(13)]
        public void Hash(out int pdwHash)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // The hash goes directly into the caller's out int.
            __IMoniker.Hash(out pdwHash);
        }

        [DispId(14)]
        public int IsRunning(IBindCtx pbc, IMoniker pmkToLeft, IMoniker pmkNewlyRunning)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkNewlyRunning = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkNewlyRunning);
            // All three moniker-related arguments are unwrapped before the call, and the int
            // status is returned unchanged.
            return __IMoniker.IsRunning(__pbc, __pmkToLeft, __pmkNewlyRunning);
        }

        [DispId(15)]
        public void GetTimeOfLastChange(IBindCtx pbc, IMoniker pmkToLeft, out System.Runtime.InteropServices.ComTypes.FILETIME pFileTime)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            // FILETIME is already the System struct, so it needs no wrapper. The out value is
            // still preassigned before the call, following the pattern of the other out
            // parameters.
            pFileTime = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.FILETIME>();
            System.Runtime.InteropServices.ComTypes.FILETIME __pFileTime = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.FILETIME>();
            __IMoniker.GetTimeOfLastChange(__pbc, __pmkToLeft, out __pFileTime);
            pFileTime = (System.Runtime.InteropServices.ComTypes.FILETIME)__pFileTime;
        }

        [DispId(16)]
        public void Inverse(out IMoniker ppmk)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            ppmk = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmk = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            // The inverse is received as a System moniker and then wrapped.
            __IMoniker.Inverse(out __ppmk);
            ppmk = ClrUtils.Wrap<IMoniker>(__ppmk);
        }

        [DispId(17)]
        public void CommonPrefixWith(IMoniker pmkOther, out IMoniker ppmkPrefix)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkOther = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkOther);
            ppmkPrefix = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkPrefix = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            // Same receive-then-wrap order for the common prefix.
            __IMoniker.CommonPrefixWith(__pmkOther, out __ppmkPrefix);
            ppmkPrefix = ClrUtils.Wrap<IMoniker>(__ppmkPrefix);
        }

        [DispId(18)]
        public void RelativePathTo(IMoniker pmkOther, out IMoniker ppmkRelPath)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkOther = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkOther);
            ppmkRelPath = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkRelPath = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            // Same receive-then-wrap order for the relative path.
            __IMoniker.RelativePathTo(__pmkOther, out __ppmkRelPath);
            ppmkRelPath = ClrUtils.Wrap<IMoniker>(__ppmkRelPath);
        }

        [DispId(19)]
        public void GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft, out string ppszDisplayName)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            // The display name string goes straight into the caller's out variable.
            __IMoniker.GetDisplayName(__pbc, __pmkToLeft, out ppszDisplayName);
        }

        [DispId(20)]
        public void ParseDisplayName(IBindCtx pbc, IMoniker pmkToLeft, string pszDisplayName, out int pchEaten, out IMoniker ppmkOut)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            System.Runtime.InteropServices.ComTypes.IBindCtx __pbc = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IBindCtx>(pbc);
            System.Runtime.InteropServices.ComTypes.IMoniker __pmkToLeft = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(pmkToLeft);
            string __pszDisplayName = pszDisplayName;
            ppmkOut = ClrUtils.GetDefault<IMoniker>();
            System.Runtime.InteropServices.ComTypes.IMoniker __ppmkOut = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IMoniker>();
            // pchEaten is written by the moniker directly into the caller's variable, while the
            // resulting moniker is received locally and wrapped after the call.
            __IMoniker.ParseDisplayName(__pbc, __pmkToLeft, __pszDisplayName, out pchEaten, out __ppmkOut);
            ppmkOut = ClrUtils.Wrap<IMoniker>(__ppmkOut);
        }

        [DispId(21)]
        public int IsSystemMoniker(out int pdwMksys)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // Both the int status and the out system-moniker value come straight from the moniker.
            return __IMoniker.IsSystemMoniker(out pdwMksys);
        }

        [DispId(22)]
        public new Type GetType()
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // This hides object.GetType and returns the held moniker's runtime type.
            // GetWrappedType reports this wrapper's type instead.
            return __IMoniker.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            // Returns the held System moniker reference itself, with no wrapper around it.
            return __IMoniker;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            return ClrUtils.AsPointer(__IMoniker);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            System.Runtime.InteropServices.ComTypes.IMoniker __IMoniker = _IMoniker;
            return ClrUtils.AsClrObject(__IMoniker);
        }
    }
}
