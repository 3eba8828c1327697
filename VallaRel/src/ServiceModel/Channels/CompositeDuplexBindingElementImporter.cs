/*
 * Exposes a WCF CompositeDuplexBindingElementImporter to COM by holding one instance in a private
 * field and forwarding nearly every member to it. The conversion operators move between this
 * wrapper, the raw WCF object and ClrObject, with null mapping to null in each direction. Equals
 * and GetHashCode defer to the inner importer, and Equals unwraps its argument first.
 * GetWrappedType is the one member that reports on the wrapper itself instead of the importer.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;


namespace VallaRel.ServiceModel.Channels
{
    using VallaRel.Common;
    using VallaRel.ServiceModel.Description;

    /// <summary>
    /// COM wrapper around the WCF importer that reads composite duplex policy assertions.
    /// </summary>
    [Guid(IClrServiceUtils.CompositeDuplexBindingElementImporterIid)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ICompositeDuplexBindingElementImporter)), ComVisible(true)]
    public class CompositeDuplexBindingElementImporter : IClrObject, ICompositeDuplexBindingElementImporter
    {
        /// <summary>
        /// Keeps the given importer by reference; a null argument makes each forwarding member
        /// throw on first use.
        /// </summary>
        public CompositeDuplexBindingElementImporter(System.ServiceModel.Channels.CompositeDuplexBindingElementImporter compositeDuplexBindingElementImporter)
        {
            _CompositeDuplexBindingElementImporter = compositeDuplexBindingElementImporter;
        }

        public CompositeDuplexBindingElementImporter()
        {
            // The importer keeps no configurable state, so a fresh instance is enough.
            _CompositeDuplexBindingElementImporter = new System.ServiceModel.Channels.CompositeDuplexBindingElementImporter();
        }

        /// <summary>
        /// Set only by the constructors; all other members read it.
        /// </summary>
        private System.ServiceModel.Channels.CompositeDuplexBindingElementImporter _CompositeDuplexBindingElementImporter;

        public static implicit operator CompositeDuplexBindingElementImporter(System.ServiceModel.Channels.CompositeDuplexBindingElementImporter compositeDuplexBindingElementImporter)
        {
            // Each conversion builds a new wrapper, so two wrappers can share one importer;
            // compare them with Equals rather than by reference.
            return (compositeDuplexBindingElementImporter != null) ? new CompositeDuplexBindingElementImporter(compositeDuplexBindingElementImporter) : null;
        }

        public static implicit operator System.ServiceModel.Channels.CompositeDuplexBindingElementImporter(CompositeDuplexBindingElementImporter compositeDuplexBindingElementImporter)
        {
            // Yields the very instance held, so wrapping and unwrapping again gives back the
            // original object.
            return (compositeDuplexBindingElementImporter != null) ? compositeDuplexBindingElementImporter._CompositeDuplexBindingElementImporter : null;
        }

        public static implicit operator CompositeDuplexBindingElementImporter(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds another type.
            return (rObject == null) ? null : new CompositeDuplexBindingElementImporter((System.ServiceModel.Channels.CompositeDuplexBindingElementImporter)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(CompositeDuplexBindingElementImporter compositeDuplexBindingElementImporter)
        {
            // A null wrapper becomes a null ClrObject instead of a handle over nothing.
            return (compositeDuplexBindingElementImporter != null) ? compositeDuplexBindingElementImporter._CompositeDuplexBindingElementImporter.AsClrObject() : null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _CompositeDuplexBindingElementImporter.ToString();
        }

        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Argument is unwrapped so equality is judged against the inner importer.
            return _CompositeDuplexBindingElementImporter.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Separate DispId gives COM callers an explicit entry for ClrObject arguments; the result
        /// matches the object overload.
        /// </summary>
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _CompositeDuplexBindingElementImporter.Equals(obj.UnwrapObject());
        }

        [DispId(3)]
        public override int GetHashCode()
        {
            // Taken from the inner importer, so wrappers over one importer hash alike, in step
            // with Equals.
            return _CompositeDuplexBindingElementImporter.GetHashCode();
        }

        #region public IPolicyImportExtension AsIPolicyImportExtension()

        [DispId(4)]
        public IPolicyImportExtension AsIPolicyImportExtension()
        {
            // Gives COM the importer through its policy import interface, still over the same
            // instance.
            return _CompositeDuplexBindingElementImporter.Wrap<IPolicyImportExtension>();
        }
        #endregion

        /// <summary>
        /// Hides object.GetType for COM callers and reports the WCF importer's type.
        /// </summary>
        [DispId(5)]
        public Type GetType()
        {
            return _CompositeDuplexBindingElementImporter.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            // Wrapper's own type, in contrast to GetType.
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            // Returns the live inner importer, not a copy.
            return _CompositeDuplexBindingElementImporter;
        }

        /// <summary>
        /// The pointer comes from the inner importer, not from this wrapper.
        /// </summary>
        [DispId(8)]
        public IntPtr AsPointer() { return _CompositeDuplexBindingElementImporter.AsPointer(); }

        /// <summary>
        /// Gives the same kind of handle as the ClrObject conversion operator, minus its null
        /// check.
        /// </summary>
        [DispId(9)]
        public ClrObject AsClrObject() { return _CompositeDuplexBindingElementImporter.AsClrObject(); }
    }
}
