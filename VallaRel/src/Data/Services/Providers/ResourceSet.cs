/*
 * Holds one framework ResourceSet for a COM host and converts it to and from the wrapper. The host
 * gets the held object back through Unwrap, AsPointer or AsClrObject, under dispatch ids 0 to 3.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Providers
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Services.Providers.ResourceSet; the provider wrappers
    /// take it and hand it out through the implicit conversions.
    /// </summary>
    public class ResourceSet : IClrObject
    {
        private System.Data.Services.Providers.ResourceSet _ResourceSet;

        public ResourceSet(System.Data.Services.Providers.ResourceSet resourceSet)
        {
            // A null argument is kept. Unwrap then returns null, and GetType throws
            // NullReferenceException.
            _ResourceSet = resourceSet;
        }

        public static implicit operator ResourceSet(System.Data.Services.Providers.ResourceSet resourceSet)
        {
            // Null maps to null, and each other call makes a fresh wrapper around the same set.
            return resourceSet == null ? (ResourceSet)null : new ResourceSet(resourceSet);
        }

        public static implicit operator System.Data.Services.Providers.ResourceSet(ResourceSet resourceSet)
        {
            return resourceSet == null ? (System.Data.Services.Providers.ResourceSet)null : resourceSet._ResourceSet;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _ResourceSet.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _ResourceSet;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourceSet);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourceSet);
        }
    }
}
