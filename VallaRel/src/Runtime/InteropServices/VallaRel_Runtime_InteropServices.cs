/*
 * Wraps four .NET interop types (the type-library exporter notify sink and name provider, the
 * LCIDConversion and ManagedToNativeComInteropStub attributes, and the COM ITypeLib interface) in
 * classes that implement IClrObject. Each class holds one private reference to the framework
 * object and forwards every member to it, numbering its members with DispId values that start at
 * zero in each class. Implicit operators convert between a wrapper and ClrObject, and for the
 * attributes also the framework attribute type, mapping null to null. Results that are themselves
 * interop objects go back out through ClrUtils, which wraps them or turns them into ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    /// <summary>
    /// Forwards exporter callbacks to a framework ITypeLibExporterNotifySink and adds IClrObject
    /// helpers; the wrapper adds no state of its own beyond the held reference.
    /// </summary>
    public class ITypeLibExporterNotifySink : IClrObject
    {
        /// <summary>
        /// The single wrapped sink; every member reads it without a null check, so a wrapper built
        /// with null fails on its first forwarded call.
        /// </summary>
        private System.Runtime.InteropServices.ITypeLibExporterNotifySink _ITypeLibExporterNotifySink;

        public ITypeLibExporterNotifySink(System.Runtime.InteropServices.ITypeLibExporterNotifySink iTypeLibExporterNotifySink)
        {
            _ITypeLibExporterNotifySink = iTypeLibExporterNotifySink;
        }
        /// <summary>
        /// The unwrapped object is cast directly, so a non-null ClrObject holding anything other
        /// than a sink throws InvalidCastException here. Each call builds a new wrapper, and this
        /// class does not override Equals, so two conversions of the same object give wrappers that
        /// compare unequal.
        /// </summary>
        public static implicit operator ITypeLibExporterNotifySink(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ITypeLibExporterNotifySink((System.Runtime.InteropServices.ITypeLibExporterNotifySink)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }
        /// <summary>
        /// Converts the held sink rather than the wrapper, so a ClrObject made this way and
        /// converted back yields a fresh wrapper around the same sink.
        /// </summary>
        public static implicit operator ClrObject(ITypeLibExporterNotifySink iTypeLibExporterNotifySink)
        {
            if (iTypeLibExporterNotifySink != null)
            {
                return ClrUtils.AsClrObject(iTypeLibExporterNotifySink._ITypeLibExporterNotifySink);
            }
            return null;
        }

        /// <summary>
        /// Same reference as Unwrap, but typed and internal, so code in this assembly can call the
        /// framework interface without a cast.
        /// </summary>
        internal System.Runtime.InteropServices.ITypeLibExporterNotifySink AsObject
        {
            get
            {
                return _ITypeLibExporterNotifySink;
            }
        }

        /// <summary>
        /// Passes the event kind, code and message to the wrapped sink unchanged.
        /// </summary>
        [DispId(0)]
        public void ReportEvent(System.Runtime.InteropServices.ExporterEventKind eventKind, int eventCode, string eventMsg)
        {
            _ITypeLibExporterNotifySink.ReportEvent(eventKind, eventCode, eventMsg);
        }

        /// <summary>
        /// Returns the sink's resolved reference as a plain object; ResolveRef_ gives the same
        /// result as a ClrObject under its own DispId.
        /// </summary>
        [DispId(1)]
        public object ResolveRef(VallaRel.Reflection.Assembly assembly)
        {
            return _ITypeLibExporterNotifySink.ResolveRef(assembly);
        }

        /// <summary>
        /// Identical call to ResolveRef; only the return form differs, so dispatch clients can
        /// choose a raw object or a ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject ResolveRef_(VallaRel.Reflection.Assembly assembly)
        {
            return ClrUtils.AsClrObject(_ITypeLibExporterNotifySink.ResolveRef(assembly));
        }

        /// <summary>
        /// Hides object.GetType, so callers going through this type see the wrapped sink's runtime
        /// type rather than the wrapper's.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _ITypeLibExporterNotifySink.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class itself, the opposite
        /// of what GetType above returns.
        /// </summary>
        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _ITypeLibExporterNotifySink;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITypeLibExporterNotifySink);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITypeLibExporterNotifySink);
        }
    }

    /// <summary>
    /// Forwards to a framework ITypeLibExporterNameProvider with the same conversion and IClrObject
    /// helpers as the notify sink wrapper.
    /// </summary>
    public class ITypeLibExporterNameProvider : IClrObject
    {
        private System.Runtime.InteropServices.ITypeLibExporterNameProvider _ITypeLibExporterNameProvider;

        public ITypeLibExporterNameProvider(System.Runtime.InteropServices.ITypeLibExporterNameProvider iTypeLibExporterNameProvider)
        {
            _ITypeLibExporterNameProvider = iTypeLibExporterNameProvider;
        }
        public static implicit operator ITypeLibExporterNameProvider(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ITypeLibExporterNameProvider((System.Runtime.InteropServices.ITypeLibExporterNameProvider)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject(ITypeLibExporterNameProvider iTypeLibExporterNameProvider)
        {
            if (iTypeLibExporterNameProvider != null)
            {
                return ClrUtils.AsClrObject(iTypeLibExporterNameProvider._ITypeLibExporterNameProvider);
            }
            return null;
        }

        internal System.Runtime.InteropServices.ITypeLibExporterNameProvider AsObject
        {
            get
            {
                return _ITypeLibExporterNameProvider;
            }
        }

        /// <summary>
        /// The framework returns string[]; the return statement relies on StringArray accepting
        /// that array by implicit conversion.
        /// </summary>
        [DispId(0)]
        public StringArray GetNames()
        {
            return _ITypeLibExporterNameProvider.GetNames();
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped provider's runtime type; GetWrappedType
        /// reports the wrapper's.
        /// </summary>
        [DispId(1)]
        public new Type GetType()
        {
            return _ITypeLibExporterNameProvider.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ITypeLibExporterNameProvider;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITypeLibExporterNameProvider);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITypeLibExporterNameProvider);
        }
    }

    /// <summary>
    /// Wraps an LCIDConversionAttribute; unlike the interface wrappers it also converts implicitly
    /// to and from the framework attribute type, and it overrides Equals and GetHashCode.
    /// </summary>
    public class LCIDConversionAttribute : IClrObject
    {
        private System.Runtime.InteropServices.LCIDConversionAttribute _LCIDConversionAttribute;

        public LCIDConversionAttribute(System.Runtime.InteropServices.LCIDConversionAttribute lCIDConversionAttribute)
        {
            _LCIDConversionAttribute = lCIDConversionAttribute;
        }
        /// <summary>
        /// Creates a fresh framework attribute; lcid is the zero-based position of the parameter
        /// that receives the locale identifier in the unmanaged signature.
        /// </summary>
        public LCIDConversionAttribute(int lcid)
        {
            _LCIDConversionAttribute = new System.Runtime.InteropServices.LCIDConversionAttribute(lcid);
        }
        /// <summary>
        /// Extracts the framework attribute from a general Attribute through ClrUtils.UnWrap, then
        /// reuses the wrapping constructor.
        /// </summary>
        public LCIDConversionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.LCIDConversionAttribute>(attribute))
        {
        }
        /// <summary>
        /// A null framework attribute gives a null wrapper instead of a wrapper holding null.
        /// </summary>
        public static implicit operator LCIDConversionAttribute(System.Runtime.InteropServices.LCIDConversionAttribute lCIDConversionAttribute)
        {
            if (lCIDConversionAttribute != null)
            {
                return new LCIDConversionAttribute(lCIDConversionAttribute);
            }
            return null;
        }
        /// <summary>
        /// Hands back the exact held instance, so converting a wrapper to the framework type and
        /// back wraps the same object.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.LCIDConversionAttribute(LCIDConversionAttribute lCIDConversionAttribute)
        {
            if (lCIDConversionAttribute != null)
            {
                return lCIDConversionAttribute._LCIDConversionAttribute;
            }
            return null;
        }
        /// <summary>
        /// Direct cast: a ClrObject holding a different attribute type throws InvalidCastException
        /// instead of returning null.
        /// </summary>
        public static implicit operator LCIDConversionAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new LCIDConversionAttribute((System.Runtime.InteropServices.LCIDConversionAttribute)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject(LCIDConversionAttribute lCIDConversionAttribute)
        {
            if (lCIDConversionAttribute != null)
            {
                return ClrUtils.AsClrObject(lCIDConversionAttribute._LCIDConversionAttribute);
            }
            return null;
        }

        /// <summary>
        /// Reads the parameter index given at construction; for example, an attribute built with 2
        /// reports 2.
        /// </summary>
        [DispId(0)]
        public int Value
        {
            get
            {
                return _LCIDConversionAttribute.Value;
            }
        }

        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _LCIDConversionAttribute.TypeId;
            }
        }

        /// <summary>
        /// Same TypeId as the property above, converted to ClrObject for callers that need that
        /// form.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_LCIDConversionAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it, so
        /// the comparison is made against the unwrapped form of the argument.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _LCIDConversionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// ClrObject overload with the same unwrapping; it is a separate DispId, so dispatch
        /// callers can reach it without going through the object overload.
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LCIDConversionAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped attribute's hash, so it stays in line with Equals, which also compares
        /// through the wrapped attribute.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _LCIDConversionAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument, then defers to the framework Attribute.Match on the held
        /// attribute.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _LCIDConversionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _LCIDConversionAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards the framework check for whether the held attribute has its type's default
        /// value.
        /// </summary>
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _LCIDConversionAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _LCIDConversionAttribute.ToString();
        }

        /// <summary>
        /// Both views come from ClrUtils.Wrap over the same held attribute; AsIAttribute asks for
        /// the _Attribute interface instead of the Attribute class.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_LCIDConversionAttribute);
        }

        [DispId(11)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_LCIDConversionAttribute);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped attribute's runtime type; GetWrappedType
        /// below reports this wrapper class.
        /// </summary>
        [DispId(12)]
        public new Type GetType()
        {
            return _LCIDConversionAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _LCIDConversionAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LCIDConversionAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LCIDConversionAttribute);
        }
    }

    /// <summary>
    /// Wraps a ManagedToNativeComInteropStubAttribute with the same conversions, equality and
    /// IClrObject helpers as the LCIDConversionAttribute wrapper.
    /// </summary>
    public class ManagedToNativeComInteropStubAttribute : IClrObject
    {
        private System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute _ManagedToNativeComInteropStubAttribute;

        public ManagedToNativeComInteropStubAttribute(System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute managedToNativeComInteropStubAttribute)
        {
            _ManagedToNativeComInteropStubAttribute = managedToNativeComInteropStubAttribute;
        }
        /// <summary>
        /// Builds a new framework attribute naming the class that holds the stub and the name of
        /// the stub method in that class.
        /// </summary>
        public ManagedToNativeComInteropStubAttribute(Type classType, string methodName)
        {
            _ManagedToNativeComInteropStubAttribute = new System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute(classType, methodName);
        }
        /// <summary>
        /// Extracts the framework attribute from a general Attribute through ClrUtils.UnWrap, then
        /// reuses the wrapping constructor.
        /// </summary>
        public ManagedToNativeComInteropStubAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute>(attribute))
        {
        }
        public static implicit operator ManagedToNativeComInteropStubAttribute(System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute managedToNativeComInteropStubAttribute)
        {
            if (managedToNativeComInteropStubAttribute != null)
            {
                return new ManagedToNativeComInteropStubAttribute(managedToNativeComInteropStubAttribute);
            }
            return null;
        }
        public static implicit operator System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute(ManagedToNativeComInteropStubAttribute managedToNativeComInteropStubAttribute)
        {
            if (managedToNativeComInteropStubAttribute != null)
            {
                return managedToNativeComInteropStubAttribute._ManagedToNativeComInteropStubAttribute;
            }
            return null;
        }
        /// <summary>
        /// Direct cast of the unwrapped value, so a ClrObject holding another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ManagedToNativeComInteropStubAttribute(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ManagedToNativeComInteropStubAttribute((System.Runtime.InteropServices.ManagedToNativeComInteropStubAttribute)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject(ManagedToNativeComInteropStubAttribute managedToNativeComInteropStubAttribute)
        {
            if (managedToNativeComInteropStubAttribute != null)
            {
                return ClrUtils.AsClrObject(managedToNativeComInteropStubAttribute._ManagedToNativeComInteropStubAttribute);
            }
            return null;
        }

        /// <summary>
        /// Returns the class type passed at construction; together with MethodName it identifies
        /// the stub method.
        /// </summary>
        [DispId(0)]
        public Type ClassType
        {
            get
            {
                return _ManagedToNativeComInteropStubAttribute.ClassType;
            }
        }

        /// <summary>
        /// Returns the stub method name passed at construction, unchanged.
        /// </summary>
        [DispId(1)]
        public string MethodName
        {
            get
            {
                return _ManagedToNativeComInteropStubAttribute.MethodName;
            }
        }

        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _ManagedToNativeComInteropStubAttribute.TypeId;
            }
        }

        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ManagedToNativeComInteropStubAttribute.TypeId);
            }
        }

        /// <summary>
        /// Unwraps the argument before comparing, as the LCIDConversionAttribute wrapper does, and
        /// uses the framework attribute's equality.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ManagedToNativeComInteropStubAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ManagedToNativeComInteropStubAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the wrapped attribute's hash, so it stays in line with Equals, which also compares
        /// through the wrapped attribute.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            return _ManagedToNativeComInteropStubAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument, then defers to the framework Attribute.Match on the held
        /// attribute.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj)
        {
            return _ManagedToNativeComInteropStubAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _ManagedToNativeComInteropStubAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            return _ManagedToNativeComInteropStubAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _ManagedToNativeComInteropStubAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ManagedToNativeComInteropStubAttribute);
        }

        [DispId(12)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ManagedToNativeComInteropStubAttribute);
        }

        [DispId(13)]
        public new Type GetType()
        {
            return _ManagedToNativeComInteropStubAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ManagedToNativeComInteropStubAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagedToNativeComInteropStubAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagedToNativeComInteropStubAttribute);
        }
    }
}

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    /// <summary>
    /// Wraps the COM ITypeLib interface; methods with out parameters call the framework into local
    /// variables, then copy or wrap those locals into the caller's parameters.
    /// </summary>
    public class ITypeLib : IClrObject
    {
        /// <summary>
        /// The single wrapped type library; no method checks it for null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.ITypeLib _ITypeLib;

        public ITypeLib(System.Runtime.InteropServices.ComTypes.ITypeLib iTypeLib)
        {
            _ITypeLib = iTypeLib;
        }
        public static implicit operator ITypeLib(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ITypeLib((System.Runtime.InteropServices.ComTypes.ITypeLib)(ClrUtils.UnwrapObject(rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject(ITypeLib iTypeLib)
        {
            if (iTypeLib != null)
            {
                return ClrUtils.AsClrObject(iTypeLib._ITypeLib);
            }
            return null;
        }

        internal System.Runtime.InteropServices.ComTypes.ITypeLib AsObject
        {
            get
            {
                return _ITypeLib;
            }
        }

        /// <summary>
        /// Returns the library's type description count, which sets the valid index range 0 to
        /// count-1 for GetTypeInfo, GetTypeInfoType and GetDocumentation.
        /// </summary>
        [DispId(0)]
        public int GetTypeInfoCount()
        {
            return _ITypeLib.GetTypeInfoCount();
        }

        /// <summary>
        /// ppTI gets a default first because C# needs out parameters assigned; it is then replaced
        /// with the ClrUtils.Wrap of the framework result, so the earlier default is never what the
        /// caller sees once the call returns.
        /// </summary>
        [DispId(1)]
        public void GetTypeInfo(int index, out ITypeInfo ppTI)
        {
            ppTI = ClrUtils.GetDefault<ITypeInfo>();
            System.Runtime.InteropServices.ComTypes.ITypeInfo ppTI_ = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeInfo>();
            _ITypeLib.GetTypeInfo(index, out ppTI_);
            ppTI = ClrUtils.Wrap<ITypeInfo>(ppTI_);
        }

        /// <summary>
        /// Returns a pointer to the library attribute block; COM requires it to be handed back
        /// through ReleaseTLibAttr once the caller is done reading it.
        /// </summary>
        [DispId(2)]
        public void GetLibAttr(out IntPtr ppTLibAttr)
        {
            ppTLibAttr = ClrUtils.GetDefault<IntPtr>();
            System.IntPtr ppTLibAttr_ = ClrUtils.GetDefault<System.IntPtr>();
            _ITypeLib.GetLibAttr(out ppTLibAttr_);
            ppTLibAttr = ppTLibAttr_;
        }

        /// <summary>
        /// Forwards all four out values unchanged; in COM, index -1 asks for the documentation of
        /// the library itself rather than of one type.
        /// </summary>
        [DispId(3)]
        public void GetDocumentation(int index, out string strName, out string strDocString, out int dwHelpContext, out string strHelpFile)
        {
            _ITypeLib.GetDocumentation(index, out strName, out strDocString, out dwHelpContext, out strHelpFile);
        }

        /// <summary>
        /// Frees the block obtained from GetLibAttr; the pointer must not be read after this call.
        /// </summary>
        [DispId(4)]
        public void ReleaseTLibAttr(IntPtr pTLibAttr)
        {
            _ITypeLib.ReleaseTLibAttr(pTLibAttr);
        }

        /// <summary>
        /// Reads the type kind through a local, then copies it out; both sides use the framework
        /// TYPEKIND, so no conversion takes place.
        /// </summary>
        [DispId(5)]
        public void GetTypeInfoType(int index, out System.Runtime.InteropServices.ComTypes.TYPEKIND pTKind)
        {
            pTKind = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.TYPEKIND>();
            System.Runtime.InteropServices.ComTypes.TYPEKIND pTKind_ = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.TYPEKIND>();
            _ITypeLib.GetTypeInfoType(index, out pTKind_);
            pTKind = pTKind_;
        }

        /// <summary>
        /// guid is copied into a local for the by-reference call and copied back afterwards, so any
        /// value the library writes reaches the caller; the found type info is then wrapped.
        /// </summary>
        [DispId(6)]
        public void GetTypeInfoOfGuid(ref Guid guid, out ITypeInfo ppTInfo)
        {
            System.Guid guid_ = (System.Guid)guid;
            ppTInfo = ClrUtils.GetDefault<ITypeInfo>();
            System.Runtime.InteropServices.ComTypes.ITypeInfo ppTInfo_ = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeInfo>();
            _ITypeLib.GetTypeInfoOfGuid(ref guid_, out ppTInfo_);
            guid = (Guid)guid_;
            ppTInfo = ClrUtils.Wrap<ITypeInfo>(ppTInfo_);
        }

        /// <summary>
        /// Wraps the framework type-compiler interface through ClrUtils.Wrap, following the same
        /// default-then-replace pattern as GetTypeInfo.
        /// </summary>
        [DispId(7)]
        public void GetTypeComp(out ITypeComp ppTComp)
        {
            ppTComp = ClrUtils.GetDefault<ITypeComp>();
            System.Runtime.InteropServices.ComTypes.ITypeComp ppTComp_ = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.ITypeComp>();
            _ITypeLib.GetTypeComp(out ppTComp_);
            ppTComp = ClrUtils.Wrap<ITypeComp>(ppTComp_);
        }

        /// <summary>
        /// Forwards the name and its precomputed hash; in COM, a zero hash lets the library compute
        /// the hash itself.
        /// </summary>
        [DispId(8)]
        public bool IsName(string szNameBuf, int lHashVal)
        {
            return _ITypeLib.IsName(szNameBuf, lHashVal);
        }

        /// <summary>
        /// In COM, pcFound gives on entry how many matches to look for and on exit how many were
        /// found, and both arrays must hold at least that many entries. The wrapper arrays are
        /// passed straight to the framework call, which takes framework array types, so they rely
        /// on implicit conversion.
        /// </summary>
        [DispId(9)]
        public void FindName(string szNameBuf, int lHashVal, ITypeInfoArray ppTInfo, Int32Array rgMemId, ref short pcFound)
        {
            _ITypeLib.FindName(szNameBuf, lHashVal, ppTInfo, rgMemId, ref pcFound);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped library's runtime type; GetWrappedType
        /// reports the wrapper's.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _ITypeLib.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ITypeLib;
        }

        /// <summary>
        /// Hands the wrapped library, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ITypeLib);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ITypeLib);
        }
    }
}
