namespace VallaRel.Data.Linq
{
    using System.Data.Linq;
    using VallaRel.Common;
    using VallaRel.Collections;

    /// <summary>
    /// 
    ///Holds the shared handle for the static members of compiled queries.
    /// </summary>
    public class CompiledQueryHelper
    {
        /// <summary>
        /// Shared handle for the static members, filled in on first use and shared across the whole
        /// process.
        /// </summary>
        private static ClrObject _Instance;

        /// <summary>
        /// Built from the type and a zero pointer, since static members have no instance. The fill
        /// step is not locked.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == default(ClrObject))
                {
                    // The zero pointer marks a handle on the type alone, with no object behind it.
                    _Instance = new ClrObject(typeof(System.Data.Linq.CompiledQuery), System.IntPtr.Zero);
                }

                return _Instance;
            }
        }

    }
}
