/*
 * Closes HashSet<> over a runtime Type and holds it in a ClrObject, so that CreateSetComparer can
 * be called by name and its result returned as a GenericIEqualityComparer.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Collections.Generic;

namespace VallaRel.Collections.Generic
{
    public class GenericHashSetHelper
    {
        private ClrObject _instance;
        private Type _t;

        public GenericHashSetHelper(Type t)
        {
            _instance =
                new ClrObject(typeof (System.Collections.Generic.HashSet<>).MakeGenericType(t),
                              System.IntPtr.Zero);

            _t = t;
        }

        #region DLR Methods / Members

        [DispId(0)]
        public Type T
        {
            get { return _t; }
        }

        [DispId(1)]
        public GenericIEqualityComparer CreateSetComparer()
        {
            // CreateSetComparer is static on HashSet<T>, and its comparer compares whole sets, not
            // single elements.
            return _instance.InvokeMethod<GenericIEqualityComparer>("CreateSetComparer");
        }

        #endregion
    }
}
