/*
 * Wraps several System.EnterpriseServices types in classes that implement IClrObject: two
 * attribute classes, five service interfaces and the XACTTRANSINFO structure. Each wrapper holds
 * the framework instance in one private field and forwards its members to it. Values move between
 * the two sides through implicit conversions. These go to and from the framework type where the
 * language allows it, and to and from ClrObject through ClrUtils; null maps to null everywhere
 * except for the structure. Parameters of wrapper types such as BOID, XACTTRANSINFO and
 * StringArray become framework values for each call, and ref or out results are converted back
 * afterwards.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Exposes an InterfaceQueuingAttribute to late-bound callers. Property setters change the
    /// wrapped attribute itself rather than a copy.
    /// </summary>
    public class InterfaceQueuingAttribute : IClrObject
    {
        /// <summary>
        /// Every member reads or writes this one instance, so state set through the wrapper is
        /// visible to anyone else holding the same framework object.
        /// </summary>
        private System.EnterpriseServices.InterfaceQueuingAttribute _InterfaceQueuingAttribute;
        /// <summary>
        /// Adopts the given instance as is, with no copy and no null check; with null, any later
        /// member call dereferences null and throws NullReferenceException.
        /// </summary>
        public InterfaceQueuingAttribute(System.EnterpriseServices.InterfaceQueuingAttribute interfaceQueuingAttribute)
        {
            this._InterfaceQueuingAttribute = interfaceQueuingAttribute;
        }
        /// <summary>
        /// Creates a fresh framework attribute through its parameterless constructor, owned only by
        /// this wrapper.
        /// </summary>
        public InterfaceQueuingAttribute()
        {
            this._InterfaceQueuingAttribute = new System.EnterpriseServices.InterfaceQueuingAttribute();
        }
        /// <summary>
        /// The flag goes straight to the framework constructor, which sets the initial state
        /// reported by Enabled.
        /// </summary>
        public InterfaceQueuingAttribute(bool enabled)
        {
            this._InterfaceQueuingAttribute = new System.EnterpriseServices.InterfaceQueuingAttribute(enabled);
        }
        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap yields for the given
        /// Attribute, so both wrappers then share that one framework attribute.
        /// </summary>
        public InterfaceQueuingAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.EnterpriseServices.InterfaceQueuingAttribute>(attribute))
        {
        }
        public static implicit operator InterfaceQueuingAttribute(System.EnterpriseServices.InterfaceQueuingAttribute interfaceQueuingAttribute)
        {
            // A null framework attribute yields a null wrapper instead of a wrapper around null,
            // so null survives the conversion in both directions.
            if (interfaceQueuingAttribute != null) return new InterfaceQueuingAttribute(interfaceQueuingAttribute);
            return null;
        }
        public static implicit operator System.EnterpriseServices.InterfaceQueuingAttribute(InterfaceQueuingAttribute interfaceQueuingAttribute)
        {
            // Returns the stored reference itself, so framework code that receives it sees later
            // changes made through Enabled or Interface.
            if (interfaceQueuingAttribute != null) return interfaceQueuingAttribute._InterfaceQueuingAttribute;
            return null;
        }
        public static implicit operator InterfaceQueuingAttribute(ClrObject rObject)
        {
            // The object from UnwrapObject is cast to the attribute type; if it is of another
            // class, the cast throws InvalidCastException before any wrapper is built.
            if (rObject != null) return new InterfaceQueuingAttribute((System.EnterpriseServices.InterfaceQueuingAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(InterfaceQueuingAttribute interfaceQueuingAttribute)
        {
            // Hands out a ClrObject view of the wrapped attribute, not of this wrapper, so
            // converting back with the operator above builds a new wrapper around the same
            // attribute.
            if (interfaceQueuingAttribute != null) return ClrUtils.AsClrObject(interfaceQueuingAttribute._InterfaceQueuingAttribute);
            return null;
        }
        /// <summary>
        /// DispId fixes the dispatch number that COM late binding uses. The numbers run from 0 in
        /// declaration order within each class, so inserting or reordering members changes what
        /// existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool Enabled
        {
            get { return _InterfaceQueuingAttribute.Enabled; }
            // Writes through to the wrapped attribute; no value is kept in the wrapper.
            set { _InterfaceQueuingAttribute.Enabled = value; }
        }
        [DispId(1)]
        public string Interface
        {
            get { return _InterfaceQueuingAttribute.Interface; }
            // Stored on the framework attribute as given; the wrapper neither checks nor
            // normalises the string.
            set { _InterfaceQueuingAttribute.Interface = value; }
        }
        /// <summary>
        /// Raw TypeId object of the framework attribute, returned without wrapping.
        /// </summary>
        [DispId(2)]
        public object TypeId { get { return _InterfaceQueuingAttribute.TypeId; } }
        /// <summary>
        /// Same value as TypeId, but passed through ClrUtils.AsClrObject so callers that only
        /// handle ClrObject can use it.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_InterfaceQueuingAttribute.TypeId); } }
        /// <summary>
        /// The argument goes through UnwrapObject before the framework comparison, so equality is
        /// decided between framework values rather than between wrapper objects.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) { return _InterfaceQueuingAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Separate overload so a ClrObject argument is chosen at compile time; it unwraps the same
        /// way as the object overload.
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _InterfaceQueuingAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Forwarded so the hash comes from the wrapped attribute, matching how Equals compares the
        /// wrapped attribute.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode() { return _InterfaceQueuingAttribute.GetHashCode(); }
        /// <summary>
        /// Unwraps the argument just as Equals does, then lets the framework attribute decide the
        /// match.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj) { return _InterfaceQueuingAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Match(ClrObject obj) { return _InterfaceQueuingAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Answer comes entirely from the wrapped attribute's own notion of its default state.
        /// </summary>
        [DispId(9)]
        public bool IsDefaultAttribute() { return _InterfaceQueuingAttribute.IsDefaultAttribute(); }
        [DispId(10)]
        public override string ToString() { return _InterfaceQueuingAttribute.ToString(); }
        /// <summary>
        /// Returns an Attribute view over the same framework object, built by ClrUtils.Wrap.
        /// </summary>
        [DispId(11)]
        public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_InterfaceQueuingAttribute); }
        /// <summary>
        /// Like AsAttribute but typed as the _Attribute interface wrapper; the underlying object is
        /// the same.
        /// </summary>
        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_InterfaceQueuingAttribute); }
        /// <summary>
        /// Hides object.GetType with new, so it reports the wrapped attribute's type only when
        /// called through this class; through a variable of type object the wrapper's own type
        /// comes back.
        /// </summary>
        [DispId(13)]
        public new Type GetType() { return _InterfaceQueuingAttribute.GetType(); }
        /// <summary>
        /// base.GetType() bypasses the hiding member above and returns the wrapper class itself.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Gives back the stored framework instance, the same reference the outward implicit
        /// conversion returns.
        /// </summary>
        [DispId(15)]
        public object Unwrap() { return _InterfaceQueuingAttribute; }
        /// <summary>
        /// The pointer is produced by ClrUtils from the wrapped attribute; the wrapper takes no
        /// part in its lifetime.
        /// </summary>
        [DispId(16)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_InterfaceQueuingAttribute); }
        /// <summary>
        /// Same result as the implicit conversion to ClrObject, except that it is reachable by
        /// dispatch number.
        /// </summary>
        [DispId(17)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_InterfaceQueuingAttribute); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an IPlaybackControl implementation and forwards both retry notifications to it.
    /// </summary>
    public class IPlaybackControl : IClrObject
    {
        private System.EnterpriseServices.IPlaybackControl _IPlaybackControl;
        /// <summary>
        /// The only way to wrap a framework instance directly. C# forbids user-defined conversions
        /// to or from interface types, so unlike the attribute classes there is no implicit
        /// operator for the framework interface.
        /// </summary>
        public IPlaybackControl(System.EnterpriseServices.IPlaybackControl iPlaybackControl)
        {
            this._IPlaybackControl = iPlaybackControl;
        }
        public static implicit operator IPlaybackControl(ClrObject rObject)
        {
            // The cast to the interface throws InvalidCastException when the unwrapped object does
            // not implement IPlaybackControl.
            if (rObject != null) return new IPlaybackControl((System.EnterpriseServices.IPlaybackControl)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IPlaybackControl iPlaybackControl)
        {
            if (iPlaybackControl != null) return ClrUtils.AsClrObject(iPlaybackControl._IPlaybackControl);
            return null;
        }
        /// <summary>
        /// Lets code in the same assembly reach the wrapped interface without going through Unwrap
        /// and a cast.
        /// </summary>
        internal System.EnterpriseServices.IPlaybackControl AsObject { get { return this._IPlaybackControl; } }
        [DispId(0)]
        public void FinalClientRetry() { _IPlaybackControl.FinalClientRetry(); }
        [DispId(1)]
        public void FinalServerRetry() { _IPlaybackControl.FinalServerRetry(); }
        [DispId(2)]
        public new Type GetType() { return _IPlaybackControl.GetType(); }
        [DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(4)]
        public object Unwrap() { return _IPlaybackControl; }
        [DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IPlaybackControl); }
        [DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IPlaybackControl); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an IProcessInitControl implementation; its only forwarded call is the timeout reset.
    /// </summary>
    public class IProcessInitControl : IClrObject
    {
        private System.EnterpriseServices.IProcessInitControl _IProcessInitControl;
        public IProcessInitControl(System.EnterpriseServices.IProcessInitControl iProcessInitControl)
        {
            this._IProcessInitControl = iProcessInitControl;
        }
        public static implicit operator IProcessInitControl(ClrObject rObject)
        {
            // Same unwrap-and-cast path as the other interface wrappers; a mismatched object
            // throws InvalidCastException.
            if (rObject != null) return new IProcessInitControl((System.EnterpriseServices.IProcessInitControl)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IProcessInitControl iProcessInitControl)
        {
            if (iProcessInitControl != null) return ClrUtils.AsClrObject(iProcessInitControl._IProcessInitControl);
            return null;
        }
        internal System.EnterpriseServices.IProcessInitControl AsObject { get { return this._IProcessInitControl; } }
        [DispId(0)]
        public void ResetInitializerTimeout(int dwSecondsRemaining) { _IProcessInitControl.ResetInitializerTimeout(dwSecondsRemaining); }
        [DispId(1)]
        public new Type GetType() { return _IProcessInitControl.GetType(); }
        [DispId(2)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(3)]
        public object Unwrap() { return _IProcessInitControl; }
        [DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IProcessInitControl); }
        [DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IProcessInitControl); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an IRegistrationHelper implementation for installing and uninstalling assemblies.
    /// </summary>
    public class IRegistrationHelper : IClrObject
    {
        private System.EnterpriseServices.IRegistrationHelper _IRegistrationHelper;
        public IRegistrationHelper(System.EnterpriseServices.IRegistrationHelper iRegistrationHelper)
        {
            this._IRegistrationHelper = iRegistrationHelper;
        }
        public static implicit operator IRegistrationHelper(ClrObject rObject)
        {
            // Cast of the unwrapped object to the interface; a mismatch throws
            // InvalidCastException.
            if (rObject != null) return new IRegistrationHelper((System.EnterpriseServices.IRegistrationHelper)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IRegistrationHelper iRegistrationHelper)
        {
            if (iRegistrationHelper != null) return ClrUtils.AsClrObject(iRegistrationHelper._IRegistrationHelper);
            return null;
        }
        internal System.EnterpriseServices.IRegistrationHelper AsObject { get { return this._IRegistrationHelper; } }
        [DispId(0)]
        public void InstallAssembly(string assembly, ref string application, ref string tlb, System.EnterpriseServices.InstallationFlags installFlags) { _IRegistrationHelper.InstallAssembly(assembly, ref application, ref tlb, installFlags); }
        [DispId(1)]
        public void UninstallAssembly(string assembly, string application) { _IRegistrationHelper.UninstallAssembly(assembly, application); }
        [DispId(2)]
        public new Type GetType() { return _IRegistrationHelper.GetType(); }
        [DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(4)]
        public object Unwrap() { return _IRegistrationHelper; }
        [DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IRegistrationHelper); }
        [DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IRegistrationHelper); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an IRemoteDispatch implementation; both methods take one string and return the
    /// implementation's string.
    /// </summary>
    public class IRemoteDispatch : IClrObject
    {
        private System.EnterpriseServices.IRemoteDispatch _IRemoteDispatch;
        public IRemoteDispatch(System.EnterpriseServices.IRemoteDispatch iRemoteDispatch)
        {
            this._IRemoteDispatch = iRemoteDispatch;
        }
        public static implicit operator IRemoteDispatch(ClrObject rObject)
        {
            // Cast of the unwrapped object to the interface; a mismatch throws
            // InvalidCastException.
            if (rObject != null) return new IRemoteDispatch((System.EnterpriseServices.IRemoteDispatch)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IRemoteDispatch iRemoteDispatch)
        {
            if (iRemoteDispatch != null) return ClrUtils.AsClrObject(iRemoteDispatch._IRemoteDispatch);
            return null;
        }
        internal System.EnterpriseServices.IRemoteDispatch AsObject { get { return this._IRemoteDispatch; } }
        [DispId(0)]
        public string RemoteDispatchAutoDone(string s) { return _IRemoteDispatch.RemoteDispatchAutoDone(s); }
        [DispId(1)]
        public string RemoteDispatchNotAutoDone(string s) { return _IRemoteDispatch.RemoteDispatchNotAutoDone(s); }
        [DispId(2)]
        public new Type GetType() { return _IRemoteDispatch.GetType(); }
        [DispId(3)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(4)]
        public object Unwrap() { return _IRemoteDispatch; }
        [DispId(5)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IRemoteDispatch); }
        [DispId(6)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IRemoteDispatch); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an IServicedComponentInfo implementation; its one call fills a string array that is
    /// handed back as a StringArray.
    /// </summary>
    public class IServicedComponentInfo : IClrObject
    {
        private System.EnterpriseServices.IServicedComponentInfo _IServicedComponentInfo;
        public IServicedComponentInfo(System.EnterpriseServices.IServicedComponentInfo iServicedComponentInfo)
        {
            this._IServicedComponentInfo = iServicedComponentInfo;
        }
        public static implicit operator IServicedComponentInfo(ClrObject rObject)
        {
            // Cast of the unwrapped object to the interface; a mismatch throws
            // InvalidCastException.
            if (rObject != null) return new IServicedComponentInfo((System.EnterpriseServices.IServicedComponentInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IServicedComponentInfo iServicedComponentInfo)
        {
            if (iServicedComponentInfo != null) return ClrUtils.AsClrObject(iServicedComponentInfo._IServicedComponentInfo);
            return null;
        }
        internal System.EnterpriseServices.IServicedComponentInfo AsObject { get { return this._IServicedComponentInfo; } }
        [DispId(0)]
        public void GetComponentInfo(ref int infoMask, out StringArray infoArray)
        {
            // Both out values start from ClrUtils defaults. The framework call then fills the
            // local string[] array, and assigning it to infoArray goes through StringArray's
            // implicit conversion from string[].
            infoArray = ClrUtils.GetDefault<StringArray>();
            string[] _infoArray = ClrUtils.GetDefault<string[]>();
            _IServicedComponentInfo.GetComponentInfo(ref infoMask, out _infoArray); infoArray = _infoArray;
        }
        [DispId(1)]
        public new Type GetType() { return _IServicedComponentInfo.GetType(); }
        [DispId(2)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(3)]
        public object Unwrap() { return _IServicedComponentInfo; }
        [DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IServicedComponentInfo); }
        [DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IServicedComponentInfo); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps an ITransaction implementation. Commit forwards plain integers, while Abort and
    /// GetTransactionInfo convert between the BOID and XACTTRANSINFO wrappers and their framework
    /// structures.
    /// </summary>
    public class ITransaction : IClrObject
    {
        private System.EnterpriseServices.ITransaction _ITransaction;
        public ITransaction(System.EnterpriseServices.ITransaction iTransaction)
        {
            this._ITransaction = iTransaction;
        }
        public static implicit operator ITransaction(ClrObject rObject)
        {
            // Cast of the unwrapped object to the interface; a mismatch throws
            // InvalidCastException.
            if (rObject != null) return new ITransaction((System.EnterpriseServices.ITransaction)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ITransaction iTransaction)
        {
            if (iTransaction != null) return ClrUtils.AsClrObject(iTransaction._ITransaction);
            return null;
        }
        internal System.EnterpriseServices.ITransaction AsObject { get { return this._ITransaction; } }
        [DispId(0)]
        public void Commit(int fRetaining, int grfTC, int grfRM) { _ITransaction.Commit(fRetaining, grfTC, grfRM); }
        [DispId(1)]
        public void Abort(ref BOID pboidReason, int fRetaining, int fAsync)
        {
            // The reason is converted to a framework BOID local, passed by ref, then converted
            // back into pboidReason, so any change the transaction makes to it reaches the caller
            // as a BOID wrapper.
            System.EnterpriseServices.BOID _pboidReason = pboidReason; _ITransaction.Abort(ref _pboidReason, fRetaining, fAsync); pboidReason = _pboidReason;
        }
        [DispId(2)]
        public void GetTransactionInfo(out XACTTRANSINFO pinfo)
        {
            // pinfo first gets a default wrapper. The framework call fills a local structure, and
            // the final assignment wraps that structure, so the caller never receives the default
            // unless the call itself leaves one.
            pinfo = ClrUtils.GetDefault<XACTTRANSINFO>();
            System.EnterpriseServices.XACTTRANSINFO _pinfo = ClrUtils.GetDefault<System.EnterpriseServices.XACTTRANSINFO>();
            _ITransaction.GetTransactionInfo(out _pinfo); pinfo = _pinfo;
        }
        [DispId(3)]
        public new Type GetType() { return _ITransaction.GetType(); }
        [DispId(4)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(5)]
        public object Unwrap() { return _ITransaction; }
        [DispId(6)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ITransaction); }
        [DispId(7)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ITransaction); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Holds a copy of an XACTTRANSINFO structure. Setters change that stored copy, and each
    /// conversion back to the structure hands out a further copy.
    /// </summary>
    public class XACTTRANSINFO : IClrObject
    {
        /// <summary>
        /// The structure lives in a field, so the property setters below change it in place rather
        /// than changing a temporary copy.
        /// </summary>
        private System.EnterpriseServices.XACTTRANSINFO _XACTTRANSINFO;
        public XACTTRANSINFO(System.EnterpriseServices.XACTTRANSINFO xACTTRANSINFO)
        {
            this._XACTTRANSINFO = xACTTRANSINFO;
        }
        public static implicit operator XACTTRANSINFO(System.EnterpriseServices.XACTTRANSINFO xACTTRANSINFO)
        {
            // No null check is needed because a structure value cannot be null, so this conversion
            // always produces a wrapper.
            return new XACTTRANSINFO(xACTTRANSINFO);
        }
        public static implicit operator System.EnterpriseServices.XACTTRANSINFO(XACTTRANSINFO xACTTRANSINFO)
        {
            if (xACTTRANSINFO != null) return xACTTRANSINFO._XACTTRANSINFO;
            // A null wrapper becomes a default structure with all fields zero, because the
            // structure type has no null.
            return new System.EnterpriseServices.XACTTRANSINFO();
        }
        public static implicit operator XACTTRANSINFO(ClrObject rObject)
        {
            // Casting object to the structure unboxes it. A null result throws
            // NullReferenceException and another type throws InvalidCastException.
            if (rObject != null) return new XACTTRANSINFO((System.EnterpriseServices.XACTTRANSINFO)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(XACTTRANSINFO xACTTRANSINFO)
        {
            if (xACTTRANSINFO != null) return ClrUtils.AsClrObject(xACTTRANSINFO._XACTTRANSINFO);
            return null;
        }
        /// <summary>
        /// Each setter changes only this wrapper's copy. A structure obtained earlier through the
        /// implicit conversion does not see the change.
        /// </summary>
        [DispId(0)]
        public BOID uow { get { return this._XACTTRANSINFO.uow; } set { this._XACTTRANSINFO.uow = value; } }
        [DispId(1)]
        public int isoLevel { get { return this._XACTTRANSINFO.isoLevel; } set { this._XACTTRANSINFO.isoLevel = value; } }
        [DispId(2)]
        public int isoFlags { get { return this._XACTTRANSINFO.isoFlags; } set { this._XACTTRANSINFO.isoFlags = value; } }
        [DispId(3)]
        public int grfTCSupported { get { return this._XACTTRANSINFO.grfTCSupported; } set { this._XACTTRANSINFO.grfTCSupported = value; } }
        [DispId(4)]
        public int grfRMSupported { get { return this._XACTTRANSINFO.grfRMSupported; } set { this._XACTTRANSINFO.grfRMSupported = value; } }
        [DispId(5)]
        public int grfTCSupportedRetaining { get { return this._XACTTRANSINFO.grfTCSupportedRetaining; } set { this._XACTTRANSINFO.grfTCSupportedRetaining = value; } }
        [DispId(6)]
        public int grfRMSupportedRetaining { get { return this._XACTTRANSINFO.grfRMSupportedRetaining; } set { this._XACTTRANSINFO.grfRMSupportedRetaining = value; } }
        /// <summary>
        /// Unwraps the argument so the comparison is between structure values; a plain wrapper
        /// argument is compared only after UnwrapObject.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj) { return _XACTTRANSINFO.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool Equals(ClrObject obj) { return _XACTTRANSINFO.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(9)]
        public override int GetHashCode() { return _XACTTRANSINFO.GetHashCode(); }
        [DispId(10)]
        public override string ToString() { return _XACTTRANSINFO.ToString(); }
        /// <summary>
        /// Boxes the stored structure into a ValueType wrapper; later setter calls on this wrapper
        /// do not affect that boxed copy.
        /// </summary>
        [DispId(11)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_XACTTRANSINFO); }
        /// <summary>
        /// Hides object.GetType and reports the framework structure's type; base.GetType() in the
        /// next member returns the wrapper class.
        /// </summary>
        [DispId(12)]
        public new Type GetType() { return _XACTTRANSINFO.GetType(); }
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns a boxed copy of the stored structure, so changing the result leaves this wrapper
        /// untouched.
        /// </summary>
        [DispId(14)]
        public object Unwrap() { return _XACTTRANSINFO; }
        [DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_XACTTRANSINFO); }
        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XACTTRANSINFO); }
    }
}
namespace VallaRel.EnterpriseServices
{
    /// <summary>
    /// Wraps a JustInTimeActivationAttribute. Apart from the read-only Value it follows the same
    /// pattern as the queuing attribute wrapper above.
    /// </summary>
    public class JustInTimeActivationAttribute : IClrObject
    {
        private System.EnterpriseServices.JustInTimeActivationAttribute _JustInTimeActivationAttribute;
        public JustInTimeActivationAttribute(System.EnterpriseServices.JustInTimeActivationAttribute justInTimeActivationAttribute)
        {
            this._JustInTimeActivationAttribute = justInTimeActivationAttribute;
        }
        public JustInTimeActivationAttribute()
        {
            this._JustInTimeActivationAttribute = new System.EnterpriseServices.JustInTimeActivationAttribute();
        }
        /// <summary>
        /// The flag goes to the framework constructor and is read back later through Value.
        /// </summary>
        public JustInTimeActivationAttribute(bool val)
        {
            this._JustInTimeActivationAttribute = new System.EnterpriseServices.JustInTimeActivationAttribute(val);
        }
        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap yields for the given
        /// Attribute, sharing that framework instance.
        /// </summary>
        public JustInTimeActivationAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.EnterpriseServices.JustInTimeActivationAttribute>(attribute))
        {
        }
        public static implicit operator JustInTimeActivationAttribute(System.EnterpriseServices.JustInTimeActivationAttribute justInTimeActivationAttribute)
        {
            // A null framework attribute maps to a null wrapper.
            if (justInTimeActivationAttribute != null) return new JustInTimeActivationAttribute(justInTimeActivationAttribute);
            return null;
        }
        public static implicit operator System.EnterpriseServices.JustInTimeActivationAttribute(JustInTimeActivationAttribute justInTimeActivationAttribute)
        {
            // Returns the stored reference itself, not a copy.
            if (justInTimeActivationAttribute != null) return justInTimeActivationAttribute._JustInTimeActivationAttribute;
            return null;
        }
        public static implicit operator JustInTimeActivationAttribute(ClrObject rObject)
        {
            // A mismatched unwrapped object makes the cast throw InvalidCastException.
            if (rObject != null) return new JustInTimeActivationAttribute((System.EnterpriseServices.JustInTimeActivationAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(JustInTimeActivationAttribute justInTimeActivationAttribute)
        {
            if (justInTimeActivationAttribute != null) return ClrUtils.AsClrObject(justInTimeActivationAttribute._JustInTimeActivationAttribute);
            return null;
        }
        /// <summary>
        /// Read-only, so the flag can only be chosen when the framework attribute is constructed.
        /// </summary>
        [DispId(0)]
        public bool Value { get { return this._JustInTimeActivationAttribute.Value; } }
        [DispId(1)]
        public object TypeId { get { return _JustInTimeActivationAttribute.TypeId; } }
        [DispId(2)]
        public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_JustInTimeActivationAttribute.TypeId); } }
        /// <summary>
        /// Argument unwrapped before the framework comparison, as in the queuing attribute wrapper.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj) { return _JustInTimeActivationAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _JustInTimeActivationAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(5)]
        public override int GetHashCode() { return _JustInTimeActivationAttribute.GetHashCode(); }
        /// <summary>
        /// Match also unwraps its argument first; the framework attribute decides the result.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj) { return _JustInTimeActivationAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [DispId(7)]
        public bool Match(ClrObject obj) { return _JustInTimeActivationAttribute.Match(ClrUtils.UnwrapObject(obj)); }
        [DispId(8)]
        public bool IsDefaultAttribute() { return _JustInTimeActivationAttribute.IsDefaultAttribute(); }
        [DispId(9)]
        public override string ToString() { return _JustInTimeActivationAttribute.ToString(); }
        [DispId(10)]
        public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_JustInTimeActivationAttribute); }
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_JustInTimeActivationAttribute); }
        /// <summary>
        /// Hides object.GetType only for calls made through this class; through object the wrapper
        /// type is returned.
        /// </summary>
        [DispId(12)]
        public new Type GetType() { return _JustInTimeActivationAttribute.GetType(); }
        [DispId(13)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(14)]
        public object Unwrap() { return _JustInTimeActivationAttribute; }
        [DispId(15)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_JustInTimeActivationAttribute); }
        [DispId(16)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_JustInTimeActivationAttribute); }
    }
}
