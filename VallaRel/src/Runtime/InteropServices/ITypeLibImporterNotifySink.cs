using VallaRel.Common;
using VallaRel.Reflection;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    //
    // Summary:
    //     Provides a callback function that is invoked during type library conversion.
    public class ITypeLibImporterNotifySink : IClrObject
    {
        /// <summary>
        /// The wrapped callback sink that the members below forward to; the constructor does not
        /// check it for null.
        /// </summary>
        private System.Runtime.InteropServices.ITypeLibImporterNotifySink _ITypeLibImporterNotifySink;

        #region CONSTRUCTORS

        /// <summary>
        /// CUSTOM CONSTRUCTOR: Initializes a new wrapper around the given System.Runtime.InteropServices.ITypeLibImporterNotifySink instance.
        /// </summary>
        /// <param name="iTypeLibImporterNotifySink">System.Runtime.InteropServices.ITypeLibImporterNotifySink instance to wrap.</param>
        public ITypeLibImporterNotifySink(System.Runtime.InteropServices.ITypeLibImporterNotifySink iTypeLibImporterNotifySink)
        {
            _ITypeLibImporterNotifySink = iTypeLibImporterNotifySink;
        }

        #endregion CONSTRUCTORS

        #region CONVERSIONS

        /// <summary>
        /// CUSTOM CONVERSION: Wraps the System.Runtime.InteropServices.ITypeLibImporterNotifySink held by the given ClrObject; null stays null.
        /// </summary>
        /// <param name="rObject">ClrObject holding a System.Runtime.InteropServices.ITypeLibImporterNotifySink.</param>
        public static implicit operator ITypeLibImporterNotifySink(ClrObject rObject)
        {
            return rObject == null ? null : new ITypeLibImporterNotifySink((System.Runtime.InteropServices.ITypeLibImporterNotifySink)rObject.UnwrapObject());
        }

        /// <summary>
        /// CUSTOM CONVERSION: Returns the ClrObject representation of the wrapped object; null stays null.
        /// </summary>
        /// <param name="iTypeLibImporterNotifySink">The wrapper.</param>
        public static implicit operator ClrObject(ITypeLibImporterNotifySink iTypeLibImporterNotifySink)
        {
            return iTypeLibImporterNotifySink == null ? null : iTypeLibImporterNotifySink._ITypeLibImporterNotifySink.AsClrObject();
        }

        /// <summary>
        /// Used by library code that needs the framework sink itself.
        /// </summary>
        internal System.Runtime.InteropServices.ITypeLibImporterNotifySink AsObject { get => _ITypeLibImporterNotifySink; }

        #endregion CONVERSIONS

        #region METHODS

        /// <summary>
        /// Fixed dispatch ids; COM callers depend on these numbers.
        /// </summary>
        [DispId(0)]
        public void ReportEvent(ImporterEventKind eventKind, int eventCode, string eventMsg) => _ITypeLibImporterNotifySink.ReportEvent(eventKind, eventCode, eventMsg);

        /// <summary>
        /// The type library is unwrapped so both a raw object and a wrapper are accepted.
        /// </summary>
        [DispId(1)]
        public Assembly ResolveRef(object typeLib) => _ITypeLibImporterNotifySink.ResolveRef(typeLib.UnwrapObject());

        /// <summary>
        /// The ClrObject overload has a separate dispatch id because COM cannot choose an overload
        /// by argument type.
        /// </summary>
        [DispId(2)]
        public Assembly ResolveRef(ClrObject typeLib) => _ITypeLibImporterNotifySink.ResolveRef(typeLib.UnwrapObject());

        #endregion METHODS

        #region IClrObject

        /// <summary>
        /// Hides object.GetType to report the wrapped sink's type.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
            return _ITypeLibImporterNotifySink.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _ITypeLibImporterNotifySink;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return _ITypeLibImporterNotifySink.AsPointer();
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return _ITypeLibImporterNotifySink.AsClrObject();
        }

        #endregion IClrObject

    }
}
