/*
 * Wraps a framework System.Management.Instrumentation.Instance so it can cross into script or COM
 * code through dispatch IDs. The implicit operators convert in both directions with the framework
 * Instance and with ClrObject, and each maps null to null. Published, ToString, Equals and
 * GetHashCode forward to the wrapped object. AsIInstance and the IClrObject members hand that same
 * object out in other interop forms.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class Instance : IClrObject
    {
        /// <summary>
        /// Members use this object without a null check, so it must be set to a real Instance
        /// before any member is called.
        /// </summary>
        private System.Management.Instrumentation.Instance _Instance = null;

        public Instance(System.Management.Instrumentation.Instance instance)
        {
            _Instance = instance;
        }

        public static implicit operator Instance(System.Management.Instrumentation.Instance instance)
        {
            if (instance != null) 
                return new Instance(instance);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.Instance(Instance instance)
        {
            if (instance != null) 
                return instance._Instance;
            return null;
        }

        public static implicit operator Instance(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if ClrUtils.UnwrapObject returns
            // anything other than a framework Instance.
            if (rObject != null)
                return new Instance((System.Management.Instrumentation.Instance)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Instance instance)
        {
            if (instance != null)
                return ClrUtils.AsClrObject(instance._Instance);
            return null;
        }

        #region Instance Members

        [DispId(0)]
        public bool Published
        {
            get
            {
                return _Instance.Published;
            }
            set
            {
                _Instance.Published = value;
            }
        }

        #endregion

        #region Object Members

        [DispId(1)]
        public override string ToString()
        {
            return _Instance.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _Instance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        new public bool Equals(ClrObject obj)
        {
            return _Instance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _Instance.GetHashCode();
        }

        #endregion

        [DispId(5)]
        public IInstance AsIInstance()
        {
            return ClrUtils.Wrap<IInstance>(_Instance);
        }

        #region IClrObject Members
        [DispId(6)]
        new public Type GetType() { return (Type)_Instance.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped Instance's type, so
        /// this returns the wrapper's own type.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(8)]
        new public object Unwrap() { return _Instance; }
        [DispId(9)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_Instance); }
        [DispId(10)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Instance); }
        #endregion
    }
}
