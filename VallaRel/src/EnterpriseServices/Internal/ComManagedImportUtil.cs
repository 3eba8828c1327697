using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.EnterpriseServices.Internal
{
    /// <summary>
    /// This .NET type wraps the CLR class System.EnterpriseServices.Internal.ComManagedImportUtil. CLR classes will often expose other CLR classes (via parameters, return values, exceptions, and fields). For each CLR class exposed, reflection-base .NET libraries will create an associated .NET wrapper in-line when that class is exposed.
    /// </summary>
    /// <remarks>For additional information, see <see cref="System.EnterpriseServices.Internal.ComManagedImportUtil"/>.</remarks>
    public class ComManagedImportUtil : IClrObject
    {
        #region Protected

        /// <summary>
        /// The wrapped CLR instance; every member forwards to it, and it stays null when the
        /// wrapper was built from a null reference through the wrapping constructor.
        /// </summary>
        private System.EnterpriseServices.Internal.ComManagedImportUtil _ComManagedImportUtil;

        #endregion

        #region Public

        /// <summary>
        /// This constructor wraps System.EnterpriseServices.Internal.ComManagedImportUtil.
        /// </summary>
        /// <param name="comManagedImportUtil">The CLR object being wrapped.</param>
        public ComManagedImportUtil(System.EnterpriseServices.Internal.ComManagedImportUtil comManagedImportUtil)
        {
            // No null check here, so a wrapper around null can exist and any forwarding call on it
            // throws NullReferenceException.
            _ComManagedImportUtil = comManagedImportUtil;
        }

        /// <summary>
        /// This constructor creates and wraps a new System.EnterpriseServices.Internal.ComManagedImportUtil.
        /// </summary>
        public ComManagedImportUtil()
        {
            // Creates a fresh CLR helper, so a scripting bridge can obtain a working instance
            // without first holding a CLR reference.
            _ComManagedImportUtil = new System.EnterpriseServices.Internal.ComManagedImportUtil();
        }

        #region Type Conversion

        /// <summary>
        /// This operator creates a .NET wrapper for a CLR object.
        /// </summary>
        /// <param name="comManagedImportUtil">The CLR object to get the associated wrapper for.</param>
        public static implicit operator ComManagedImportUtil(System.EnterpriseServices.Internal.ComManagedImportUtil comManagedImportUtil)
        {
            // Null maps to null rather than to a wrapper around null, so callers can test the
            // result against null directly.
            if (comManagedImportUtil == (System.EnterpriseServices.Internal.ComManagedImportUtil)null)
                return (ComManagedImportUtil)null;
            // Each conversion allocates a new wrapper, so two conversions of the same CLR object
            // yield distinct wrappers that still compare equal through Equals.
            return new ComManagedImportUtil(comManagedImportUtil);
        }

        /// <summary>
        /// This operator gets the CLR object associated with a .NET wrapper.
        /// </summary>
        /// <param name="comManagedImportUtil">The .NET wrapper to get the associated CLR object for.</param>
        public static implicit operator System.EnterpriseServices.Internal.ComManagedImportUtil(ComManagedImportUtil comManagedImportUtil)
        {
            // This comparison uses reference equality on the wrapper type because no == operator
            // is defined for it.
            if (comManagedImportUtil == (ComManagedImportUtil)null)
                return (System.EnterpriseServices.Internal.ComManagedImportUtil)null;
            // Returns the stored instance itself, not a copy, so the caller and this wrapper share
            // the same CLR object.
            return comManagedImportUtil._ComManagedImportUtil;
        }

        /// <summary>
        /// This operator returns a wrapper for RObject.NET supporting wrapping of type System.EnterpriseServices.Internal.ComManagedImportUtil.
        /// </summary>
        /// <param name="rObject">The RObject to wrap.</param>
        public static implicit operator ComManagedImportUtil(ClrObject rObject)
        {
            // A null generic wrapper converts to a null typed wrapper instead of failing in the
            // unwrap and cast below.
            if (rObject == (ClrObject)null)
                return (ComManagedImportUtil)null;
            // The cast throws InvalidCastException when the generic wrapper holds an object of
            // another type.
            return new ComManagedImportUtil((System.EnterpriseServices.Internal.ComManagedImportUtil)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// This operator returns an RObject.NET for a wrapper object.
        /// </summary>
        /// <param name="comManagedImportUtil">The wrapper object to return an RObject.NET for.</param>
        public static implicit operator ClrObject(ComManagedImportUtil comManagedImportUtil)
        {
            if (comManagedImportUtil == (ComManagedImportUtil)null)
                return (ClrObject)null;
            // Hands the inner CLR object, not this wrapper, to ClrUtils, so the generic wrapper
            // refers to the same object this one does.
            return ClrUtils.AsClrObject(comManagedImportUtil._ComManagedImportUtil);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.ComManagedImportUtil.GetComponentInfo...
        /// </summary>
        /// <param name="assemblyPath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="numComponents">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="componentInfo">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(0)]
        public void GetComponentInfo(string assemblyPath, out string numComponents, out string componentInfo)
        {
            // Both out strings come straight from the CLR call; the component count arrives as a
            // string, not a number.
            _ComManagedImportUtil.GetComponentInfo(assemblyPath, out  numComponents, out  componentInfo);
        }

        /// <summary>
        /// Method NET.System.EnterpriseServices.Internal.ComManagedImportUtil.InstallAssembly...
        /// </summary>
        /// <param name="asmpath">Parameter 0 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="parname">Parameter 1 of type System.String used in the corresponding member in RObject.NET.</param>
        /// <param name="appname">Parameter 2 of type System.String used in the corresponding member in RObject.NET.</param>
        [DispId(1)]
        public void InstallAssembly(string asmpath, string parname, string appname)
        {
            // Arguments pass through unchanged; any exception from the CLR helper reaches the
            // caller unwrapped.
            _ComManagedImportUtil.InstallAssembly(asmpath, parname, appname);
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.ToString...
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            // The cast to object means the call dispatches virtually to the CLR object, not to
            // this override, which would recurse.
            return ((object)_ComManagedImportUtil).ToString();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its bare CLR object compare equal
            // to this wrapper.
            return ((object)_ComManagedImportUtil).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.Equals...
        /// </summary>
        /// <param name="obj">Parameter 0 of type System.Object used in the corresponding member in RObject.NET.</param>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets the bridge pass a generic wrapper directly; it compares through
            // the same unwrapping as the object overload.
            return ((object)_ComManagedImportUtil).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.GetHashCode...
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            // Hashes the inner object so that wrappers equal by Equals also share a hash code.
            return ((object)_ComManagedImportUtil).GetHashCode();
        }
        #endregion

        #region Interface and Base Type Conversion
        /// <summary>
        /// This method returns an interface for class System.EnterpriseServices.Internal.ComManagedImportUtil. If the wrapped object doesn't support the interface, this method throws an InvalidCastException for RObject.NET.
        /// </summary>
        [DispId(6)]
        public IComManagedImportUtil AsIComManagedImportUtil()
        {
            // The interface wrapper refers to the same CLR instance, so calls through it act on
            // this object.
            return ClrUtils.Wrap<IComManagedImportUtil>(_ComManagedImportUtil);
        }

        #endregion

        #region Supporting Methods
        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.GetType...
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            // This hides object.GetType without override and reports the wrapped CLR type, not the
            // wrapper type.
            return (Type)((object)_ComManagedImportUtil).GetType();
        }

        /// <summary>
        /// Method System.EnterpriseServices.Internal.ComManagedImportUtil.GetWrappedType...
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member above and returns the wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This method returns the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            // Returns the shared inner reference; changes made through it are seen by this
            // wrapper.
            return _ComManagedImportUtil;
        }

        /// <summary>
        /// This method returns the pointer to the CLR object instance wrapped by this RObject.NET.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner CLR object; its lifetime is governed by ClrUtils,
            // not by this wrapper.
            return ClrUtils.AsPointer(_ComManagedImportUtil);
        }

        /// <summary>
        /// This method returns an RObject.NET for a RObject.NET's type.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            // Builds a new generic wrapper over the same inner object on each call.
            return ClrUtils.AsClrObject(_ComManagedImportUtil);
        }

        #endregion
        #endregion
    }
}
