/*
 * WsdlExporter objects cross between plain .NET code and ClrObject handles through this wrapper.
 * It converts implicitly in each direction, passes null through as null, and answers dispatch ids
 * 0 to 4 by reading its one stored exporter.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    /// <summary>
    /// Wraps a System.ServiceModel.Description.WsdlExporter; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class WsdlExporter : IClrObject
    {
        private System.ServiceModel.Description.WsdlExporter _WsdlExporter;

        public WsdlExporter(System.ServiceModel.Description.WsdlExporter wsdlExporter)
        {
            _WsdlExporter = wsdlExporter;
        }

        public static implicit operator WsdlExporter(System.ServiceModel.Description.WsdlExporter wsdlExporter)
        {
            if (wsdlExporter != null)
                return new WsdlExporter(wsdlExporter);
            return null;
        }

        /// <summary>
        /// Lets a wrapper be passed wherever the platform WsdlExporter is expected, returning the
        /// stored reference rather than a new object.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.WsdlExporter(WsdlExporter wsdlExporter)
        {
            if (wsdlExporter != null)
                return wsdlExporter._WsdlExporter;
            return null;
        }

        public static implicit operator WsdlExporter(ClrObject rObject)
        {
            if (rObject != null)
                return new WsdlExporter((System.ServiceModel.Description.WsdlExporter)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Gives the same result as AsClrObject below, but guarded, so a null wrapper converts to a
        /// null ClrObject instead of throwing on the field access.
        /// </summary>
        public static implicit operator ClrObject(WsdlExporter wsdlExporter)
        {
            if (wsdlExporter != null)
                return ClrUtils.AsClrObject(wsdlExporter._WsdlExporter);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _WsdlExporter.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _WsdlExporter.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _WsdlExporter;
        }

        /// <summary>
        /// The pointer comes entirely from ClrUtils.AsPointer applied to the stored exporter; this
        /// class does not keep it or check the field first.
        /// </summary>
        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WsdlExporter);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WsdlExporter);
        }
    }
}
