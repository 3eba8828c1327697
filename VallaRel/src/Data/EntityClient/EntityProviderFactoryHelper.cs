using System;
using System.Data.Common;


using System.Runtime.InteropServices;

namespace VallaRel.Data.EntityClient
{
    /// <summary>
    /// Provides access to the default EntityProviderFactory instance.
    /// </summary>
    [ComDefaultInterface(typeof(IClrObject))]
    [Guid("DED51FF6-7C02-4DE1-83F2-9A878FE4FA29")]
    [ComVisible
#if DEBUG
(true)
#else
        (false)
#endif
    ]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class EntityProviderFactoryHelper
    {
        /// <summary>
        /// The default System.Data.EntityClient.EntityProviderFactory instance.
        /// </summary>
        [DispId(0)]
        public EntityProviderFactory Instance
        {
            get
            {
                return System.Data.EntityClient.EntityProviderFactory.Instance;
            }
        }
    }
}
