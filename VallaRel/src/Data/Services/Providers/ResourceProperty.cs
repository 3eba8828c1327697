/*
 * Holds one framework ResourceProperty for a COM host and converts it to and from the wrapper. The
 * host can get the held object back as an object, a pointer or a ClrObject, under dispatch ids 0
 * to 3.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Providers
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Services.Providers.ResourceProperty; the provider wrappers
    /// take it and hand it out through the implicit conversions.
    /// </summary>
    public class ResourceProperty : IClrObject
    {
        private System.Data.Services.Providers.ResourceProperty _ResourceProperty;

        public ResourceProperty(System.Data.Services.Providers.ResourceProperty resourceProperty)
        {
            // Null is stored as it is. Unwrap then returns null, and GetType throws
            // NullReferenceException.
            _ResourceProperty = resourceProperty;
        }

        public static implicit operator ResourceProperty(System.Data.Services.Providers.ResourceProperty resourceProperty)
        {
            // Null maps to null. Every other call builds a new wrapper, so converting the same
            // property twice gives two wrappers around one object.
            return resourceProperty == null ? (ResourceProperty)null : new ResourceProperty(resourceProperty);
        }

        public static implicit operator System.Data.Services.Providers.ResourceProperty(ResourceProperty resourceProperty)
        {
            return resourceProperty == null ? (System.Data.Services.Providers.ResourceProperty)null : resourceProperty._ResourceProperty;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _ResourceProperty.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _ResourceProperty;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourceProperty);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourceProperty);
        }
    }
}
