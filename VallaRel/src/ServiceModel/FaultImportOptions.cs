/*
 * Wraps a System.ServiceModel.FaultImportOptions for COM, either around an existing instance or a
 * newly created one. It forwards the single setting, UseMessageFormat, along with the standard
 * object members. Implicit operators convert to and from the inner type and ClrObject, mapping
 * null to null and creating a new wrapper on every conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    [Guid("D09C9DC5-DBF5-4470-8AF0-D45AFA682B0F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FaultImportOptions : IClrObject
    {
        private System.ServiceModel.FaultImportOptions _FaultImportOptions;

        public FaultImportOptions(System.ServiceModel.FaultImportOptions faultImportOptions)
        {
            _FaultImportOptions = faultImportOptions;
        }

        /// <summary>
        /// Creates a fresh inner options object, so UseMessageFormat starts at whatever that type's
        /// constructor sets.
        /// </summary>
        public FaultImportOptions()
        {
            _FaultImportOptions = new System.ServiceModel.FaultImportOptions();
        }

        public static implicit operator FaultImportOptions(System.ServiceModel.FaultImportOptions faultImportOptions)
        {
            return faultImportOptions != null ? new FaultImportOptions(faultImportOptions) : null;
        }

        public static implicit operator System.ServiceModel.FaultImportOptions(FaultImportOptions faultImportOptions)
        {
            return faultImportOptions?._FaultImportOptions;
        }

        public static implicit operator FaultImportOptions(ClrObject rObject)
        {
            // The cast fails with InvalidCastException if the ClrObject does not hold a
            // FaultImportOptions.
            return rObject != null ? new FaultImportOptions((System.ServiceModel.FaultImportOptions)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(FaultImportOptions faultImportOptions)
        {
            return faultImportOptions != null ? Common.ClrUtils.AsClrObject(faultImportOptions._FaultImportOptions) : null;
        }

        /// <summary>
        /// Reads and writes go directly to the inner object, so a change is visible through Unwrap
        /// and through any other wrapper around the same instance.
        /// </summary>
        [DispId(0)]
        public bool UseMessageFormat { get => _FaultImportOptions.UseMessageFormat; set => _FaultImportOptions.UseMessageFormat = value; }

        [DispId(1)]
        public override string ToString()
        {
            return _FaultImportOptions.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            // Comparison is delegated to the inner object after the argument is unwrapped, and
            // GetHashCode delegates too, which keeps the two consistent.
            return _FaultImportOptions.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _FaultImportOptions.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _FaultImportOptions.GetHashCode();
        }

        [DispId(5)]
        public VallaRel.Type GetType()
        {
            return _FaultImportOptions.GetType();
        }

        [DispId(6)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper's own class, unlike GetType, which returns the inner object's
            // type.
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _FaultImportOptions;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_FaultImportOptions);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_FaultImportOptions);
        }

    }

}
