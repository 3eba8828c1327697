/*
 * Exposes a System.Management.Instrumentation.ManagedCommonProvider to COM callers through a
 * wrapper that holds one provider and forwards each call to it. Its surface is object's overrides
 * plus the unwrapping helpers, with no data properties. A wrapper comes from a constructor or from
 * an implicit conversion from the raw provider or a ClrObject. It gives the provider back through
 * the reverse conversions, Unwrap, AsPointer and AsClrObject, all of which hand out the same inner
 * reference.
 */
namespace VallaRel.Management.Instrumentation
{
    /// <summary>
    /// Wraps a ManagedCommonProvider. It exposes only the object members plus unwrapping helpers,
    /// so its DispIds start with ToString rather than with properties.
    /// </summary>
    public class ManagedCommonProvider : global::VallaRel.IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors and read by every member below.
        /// </summary>
        private global::System.Management.Instrumentation.ManagedCommonProvider _ManagedCommonProvider;
        /// <summary>
        /// Keeps the given instance without a null check.
        /// </summary>
        public ManagedCommonProvider(global::System.Management.Instrumentation.ManagedCommonProvider managedCommonProvider)
        {
            _ManagedCommonProvider = managedCommonProvider;
        }
        /// <summary>
        /// Creates a provider of its own through the parameterless library constructor, which is
        /// the only construction option offered besides wrapping.
        /// </summary>
        public ManagedCommonProvider()
        {
            _ManagedCommonProvider = new global::System.Management.Instrumentation.ManagedCommonProvider();
        }
        /// <summary>
        /// Null maps to null in both directions of conversion.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagedCommonProvider(global::System.Management.Instrumentation.ManagedCommonProvider managedCommonProvider)
        {
            if (managedCommonProvider != null)
            {
                // Each conversion makes a new wrapper, so two conversions of one provider yield
                // different wrapper objects around the same provider.
                return new global::VallaRel.Management.Instrumentation.ManagedCommonProvider(managedCommonProvider);
            }
            return null;
        }
        public static implicit operator global::System.Management.Instrumentation.ManagedCommonProvider(global::VallaRel.Management.Instrumentation.ManagedCommonProvider managedCommonProvider)
        {
            if (managedCommonProvider != null)
            {
                return managedCommonProvider._ManagedCommonProvider;
            }
            return null;
        }
        /// <summary>
        /// The cast throws when the ClrObject holds an object of another type.
        /// </summary>
        public static implicit operator global::VallaRel.Management.Instrumentation.ManagedCommonProvider(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // UnwrapObject takes the held object out of the ClrObject before the cast checks
                // its type.
                return new global::VallaRel.Management.Instrumentation.ManagedCommonProvider((global::System.Management.Instrumentation.ManagedCommonProvider)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Management.Instrumentation.ManagedCommonProvider managedCommonProvider)
        {
            if (managedCommonProvider != null)
            {
                // Passes the inner provider rather than the wrapper, so converting back with the
                // ClrObject operator gives a wrapper over the same provider.
                return global::VallaRel.Common.ClrUtils.AsClrObject(managedCommonProvider._ManagedCommonProvider);
            }
            return null;
        }
        [global::System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            // DispId 0 is ToString here, so the numbering differs from the attribute wrappers, and
            // a client must not assume one layout across them.
            return _ManagedCommonProvider.ToString();
        }
        /// <summary>
        /// Unwraps the argument so that equality compares the underlying providers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return _ManagedCommonProvider.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _ManagedCommonProvider.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals, and two wrappers over one
            // provider hash alike.
            return _ManagedCommonProvider.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the provider's type, not the wrapper's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public new global::VallaRel.Type GetType()
        {
            return _ManagedCommonProvider.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::VallaRel.Type GetWrappedType()
        {
            // Reaches object.GetType through base, since the new GetType above hides it, and
            // therefore reports the wrapper class.
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the inner reference itself, not a copy.
            return _ManagedCommonProvider;
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced from the inner provider, not from the wrapper.
            return global::VallaRel.Common.ClrUtils.AsPointer(_ManagedCommonProvider);
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ManagedCommonProvider);
        }
    }
}
