/*
 * Wraps a System.Delegate so its members can be reached through fixed dispatch IDs. Each call is
 * forwarded to the wrapped delegate, with arguments and results converted between the VallaRel and
 * System types. Implicit conversions move between wrapper and delegate in both directions and map
 * null to null. Equality, hashing and type queries all answer for the wrapped delegate rather than
 * for the wrapper.
 */
namespace VallaRel
{
    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Reflection;

    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Runtime.ConstrainedExecution;
    using System.Security.Permissions;

    /// <summary>
    /// Provide a wrapper of Delegate
    /// </summary>
    public class Delegate : IClrObject
    {
        /// <summary>
        /// Null only when the first constructor is given null, and every member then throws
        /// NullReferenceException; the implicit conversion avoids this by returning null instead of
        /// a wrapper.
        /// </summary>
        private System.Delegate _Delegate;

        public Delegate(System.Delegate d)
        {
            _Delegate = d;
        }

        /// <summary>
        /// The VallaRel MethodInfo is converted to System.Reflection.MethodInfo for CreateDelegate,
        /// which throws if the method cannot bind to type.
        /// </summary>
        public Delegate(Type type, VallaRel.Reflection.MethodInfo method)
        {
            _Delegate = System.Delegate.CreateDelegate(type, method);
        }
        #region Object operator
        public static implicit operator Delegate(System.Delegate d)
        {
            if (d == null) return null;
            return new Delegate(d);
        }

        public static implicit operator System.Delegate(Delegate d)
        {
            if (d == (Delegate)null) return null;
            return d._Delegate;
        }

        public  static bool operator != (Delegate d1, Delegate d2)
        {
            return !(d1 == d2);
        }

        public static bool operator == (Delegate d1, Delegate d2)
        {
            if (Object.ReferenceEquals(d1, d2))
                return true;

            // The casts to Object make these plain reference checks, so they do not recurse into
            // this operator.
            if ((Object)d1 == null || (Object)d2 == null)
                return false;

            // Two distinct wrappers are equal when their delegates compare equal under
            // System.Delegate's operator, so == and != compare contents, not wrapper identity.
            return d1._Delegate == d2._Delegate;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each DispId is the number that late-bound callers use to reach a member; renumbering
        /// changes which member such calls reach.
        /// </summary>
        [DispId(0)]
        public VallaRel.Reflection.MethodInfo Method
        {
            get { return _Delegate.Method; }
        }

        [DispId(1)]
        public Object Target
        {
            get { return _Delegate.Target; }
        }
        #endregion
        #region Methods
        [DispId(2)]
        public Delegate Clone()
        {
            // Shallow copy: the new wrapper shares the same underlying delegate, so it compares
            // equal to this one.
            return (Delegate)this.MemberwiseClone();
        }

        [DispId(3)]
        public Object DynamicInvoke(ObjectArray args)
        {
            return _Delegate.DynamicInvoke((object[])args);
        }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            // obj first passes through ClrUtils.UnwrapObject. GetHashCode hashes the same wrapped
            // delegate, which keeps the two consistent.
            return _Delegate.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _Delegate.GetHashCode();
        }

        [DispId(6)]
        public DelegateArray GetInvocationList()
        {
            return _Delegate.GetInvocationList();
        }

        [DispId(7)]
        public void GetObjectData(
            VallaRel.Runtime.Serialization.SerializationInfo info,
            VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _Delegate.GetObjectData((System.Runtime.Serialization.SerializationInfo)info,
                (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(8)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped delegate's runtime type, not
            // VallaRel.Delegate.
            return this.Unwrap().GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _Delegate;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _Delegate.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _Delegate.AsClrObject();
        }

        [DispId(12)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return _Delegate.Wrap<VallaRel.Runtime.Serialization.ISerializable>();
        }
        #endregion
    }
}
