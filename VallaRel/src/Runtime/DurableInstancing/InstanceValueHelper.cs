/*
 * Wraps the framework InstanceValue.DeletedValue in a new wrapper on every read. Two reads are
 * never the same wrapper reference.
 */
namespace VallaRel.Runtime.DurableInstancing
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class InstanceValueHelper
    {
        #region Public Static Properties

        [DispId(0)]
        public InstanceValue DeletedValue
        {
            get { return System.Runtime.DurableInstancing.InstanceValue.DeletedValue; }
        }

        #endregion
    }
}
