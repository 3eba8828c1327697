using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Data
{
    /// <summary>
    /// Provides a COM visible static class to replicate the DataRowComparer static class 
    /// This static class has one object that is returned, Default which is of the undesignated type of  
    /// <see cref="System.Data.DataRowComparer{DataRow}"/>. To have access to the <see cref="GenericDataRowComparer.T"/> type, 
    /// it must be retrieved from the returned <see cref="GenericDataRowComparer"/>
    /// </summary>
    public class DataRowComparer
    {
        /// <summary>
        /// Wraps the framework's shared DataRowComparer&lt;DataRow&gt; instance; each read builds a
        /// new wrapper around that same instance.
        /// </summary>
        [DispId(0)]
        public VallaRel.Data.GenericDataRowComparer Default
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.GenericDataRowComparer>(System.Data.DataRowComparer.Default);
            }
        }
    }
}
