using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps a System.ComponentModel.Design.IComponentDiscoveryService, which lists the component
    /// types available to a design surface.
    /// </summary>
    public class IComponentDiscoveryService : IClrObject
    {
        private System.ComponentModel.Design.IComponentDiscoveryService _IComponentDiscoveryService;

        public IComponentDiscoveryService(System.ComponentModel.Design.IComponentDiscoveryService iComponentDiscoveryService)
        {
            _IComponentDiscoveryService = iComponentDiscoveryService;
        }

        #region Implicits
        /// <summary>
        /// A null ClrObject converts to null; anything else must unwrap to the framework discovery
        /// service, or the cast throws.
        /// </summary>
        public static implicit operator IComponentDiscoveryService (ClrObject rObject)
        {
            return rObject == null ? null : new IComponentDiscoveryService((System.ComponentModel.Design.IComponentDiscoveryService)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject (IComponentDiscoveryService iComponentDiscoveryService)
        {
            return iComponentDiscoveryService == null ? null : ClrUtils.AsClrObject(iComponentDiscoveryService._IComponentDiscoveryService);
        }
        internal System.ComponentModel.Design.IComponentDiscoveryService AsObject {
            get { return _IComponentDiscoveryService; }
        }
        #endregion


        #region Methods
        /// <summary>
        /// Gets a collection of component types. The designer host and base class define the collection.
        /// </summary>
        /// <param name="designerHost">An <see cref="T:System.ComponentModel.Design.IDesignerHost" /> that detects the presence of components on a design surface. This parameter may be null for types in the global toolbox.</param>
        /// <param name="baseType">The base type of object to filter against.  Only types of this class or derived from this class are returned.  This parameter may be null to indicate that there's no filter.</param>
        /// <returns>A collection of component types that are based on the specified type; otherwise, an empty collection if no components are available.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ICollection GetComponentTypes(VallaRel.ComponentModel.Design.IDesignerHost designerHost, Type baseType)
        {
            // The designer host is unwrapped and may be null, meaning global toolbox types. A null
            // baseType means no filtering. The result is wrapped as this library's ICollection,
            // and is empty rather than null when no components are available.
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_IComponentDiscoveryService.GetComponentTypes(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(designerHost), (System.Type)baseType));
        }

        #endregion

        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            return _IComponentDiscoveryService.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IComponentDiscoveryService;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComponentDiscoveryService);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponentDiscoveryService);
        }
    }
}
