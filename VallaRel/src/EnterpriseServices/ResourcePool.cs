/*
 * Wraps a System.EnterpriseServices.ResourcePool as a VallaRel IClrObject, so resources can be put
 * into and taken from the pool through VallaRel types. The same null-preserving implicit
 * conversions as the other wrappers link the wrapper, the framework pool and ClrObject. Resources
 * going in pass through ClrUtils.UnwrapObject, and resources coming out are returned raw or,
 * through GetResource_, as a ClrObject.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _VallaRel = VallaRel;
using _System = System;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class ResourcePool : _VallaRel.IClrObject
    {
        private _System_EnterpriseServices.ResourcePool _ResourcePool;

        public ResourcePool(_System_EnterpriseServices.ResourcePool resourcePool)
        {
            _ResourcePool =  (_System_EnterpriseServices.ResourcePool)resourcePool;

        }

        /// <summary>
        /// The lambda adapts cb to the framework's own callback delegate. cb is captured without a
        /// null check, and each call the pool makes passes the resource straight through to it.
        /// </summary>
        public ResourcePool(ResourcePool_TransactionEndDelegate cb)
        {
            _ResourcePool = new System.EnterpriseServices.ResourcePool((resource) => { cb(resource); });

        }



        public static implicit operator ResourcePool(_System_EnterpriseServices.ResourcePool resourcePool)
        {
            return resourcePool != null ? new ResourcePool(resourcePool) : null;
        }

        public static implicit operator _System_EnterpriseServices.ResourcePool(ResourcePool resourcePool)
        {
            return resourcePool != null ? resourcePool._ResourcePool : null;
        }

        public static implicit operator ResourcePool(ClrObject rObject)
        {
            return rObject != null ? new ResourcePool((_System_EnterpriseServices.ResourcePool)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ResourcePool resourcePool)
        {
            return resourcePool != null ? ClrUtils.AsClrObject(resourcePool._ResourcePool) : null;
        }

        [DispId(0)]
        public bool PutResource(object resource)
        {
            // The resource goes through ClrUtils.UnwrapObject before reaching the pool; the
            // returned bool is the framework's own result.
            return _ResourcePool.PutResource(ClrUtils.UnwrapObject(resource));
        }

        [DispId(1)]
        public bool PutResource(ClrObject resource)
        {
            // Same path as the object overload, for callers that hold a ClrObject.
            return _ResourcePool.PutResource(ClrUtils.UnwrapObject(resource));
        }

        [DispId(2)]
        public object GetResource()
        {
            // Returns what the pool yields, without wrapping.
            return _ResourcePool.GetResource();
        }

        [DispId(3)]
        public ClrObject GetResource_()
        {
            // Wraps the result with ClrUtils.AsClrObject; each call asks the pool again rather
            // than rewrapping an earlier result.
            return ClrUtils.AsClrObject(_ResourcePool.GetResource());
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ResourcePool.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ResourcePool.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ResourcePool.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ResourcePool.GetHashCode();
        }

        [DispId(8)]
        public _VallaRel.Type GetType()
        {
            return _ResourcePool.GetType();
        }

        [DispId(9)]
        public _VallaRel.Type GetWrappedType()
        {
            // Returns this wrapper's own class, not the pool's type that GetType reports.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _ResourcePool;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourcePool);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourcePool);
        }

    }

}  // namespace VallaRel.EnterpriseServices
