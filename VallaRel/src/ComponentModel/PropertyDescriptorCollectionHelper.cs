/*
 * Exposes the framework's static PropertyDescriptorCollection.Empty as an instance property,
 * implicitly converted to the declared return type on each read.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
        public class PropertyDescriptorCollectionHelper
    {
        [DispId(0)]
        public PropertyDescriptorCollection Empty
        {
            get
            {
                return System.ComponentModel.PropertyDescriptorCollection.Empty;
            }
        }
    }
}
