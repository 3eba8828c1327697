/*
 * Holds one framework ResourceType for a COM host and converts it to and from the wrapper. Unwrap,
 * AsPointer and AsClrObject return the held object in three forms, under dispatch ids 0 to 3.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Providers
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Services.Providers.ResourceType; the provider wrappers
    /// take it and hand it out through the implicit conversions.
    /// </summary>
    public class ResourceType : IClrObject
    {
        private System.Data.Services.Providers.ResourceType _ResourceType;

        public ResourceType(System.Data.Services.Providers.ResourceType resourceType)
        {
            // Null is not rejected here. Unwrap then gives null, and GetType throws
            // NullReferenceException.
            _ResourceType = resourceType;
        }

        public static implicit operator ResourceType(System.Data.Services.Providers.ResourceType resourceType)
        {
            // Null maps to null. Each other call makes a new wrapper, so two conversions of one
            // type give two different wrappers.
            return resourceType == null ? (ResourceType)null : new ResourceType(resourceType);
        }

        public static implicit operator System.Data.Services.Providers.ResourceType(ResourceType resourceType)
        {
            return resourceType == null ? (System.Data.Services.Providers.ResourceType)null : resourceType._ResourceType;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _ResourceType.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _ResourceType;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourceType);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourceType);
        }
    }
}
