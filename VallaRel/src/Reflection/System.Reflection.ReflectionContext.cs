/*
 * Wraps a System.Reflection.ReflectionContext for late-bound callers and forwards each numbered
 * member to the held context. Arguments of wrapper types are converted to their framework
 * counterparts before the call. Framework results are converted back into wrapper types, so
 * callers never handle the framework reflection objects directly. Implicit conversions move
 * between this class, the framework context and ClrObject, turning null into null.
 */
namespace VallaRel.Reflection
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using Type = VallaRel.Type;

    public class ReflectionContext : IClrObject
    {
        /// <summary>
        /// The wrapped context, assigned once by the constructor; Unwrap returns this same
        /// reference.
        /// </summary>
        private System.Reflection.ReflectionContext _ReflectionContext;

        public ReflectionContext(System.Reflection.ReflectionContext reflectionContext)
        {
            this._ReflectionContext = reflectionContext;
        }

        public static implicit operator ReflectionContext(System.Reflection.ReflectionContext reflectionContext)
        {
            if (reflectionContext != null)
            {
                return new ReflectionContext(reflectionContext);
            }
            return null;
        }

        public static implicit operator System.Reflection.ReflectionContext(ReflectionContext reflectionContext)
        {
            if (reflectionContext != null)
            {
                return reflectionContext._ReflectionContext;
            }
            return null;
        }

        public static implicit operator ReflectionContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ReflectionContext((System.Reflection.ReflectionContext)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ReflectionContext reflectionContext)
        {
            if (reflectionContext != null)
            {
                return ClrUtils.AsClrObject(reflectionContext._ReflectionContext);
            }
            return null;
        }

        /// <summary>
        /// The wrapper Assembly is converted to the framework Assembly and mapped through the
        /// context, and the mapped result is converted back to a wrapper.
        /// </summary>
        [DispId(0)]
        public Assembly MapAssembly(Assembly assembly)
        {
            return (Assembly)_ReflectionContext.MapAssembly((System.Reflection.Assembly)assembly);
        }

        /// <summary>
        /// Same round trip as MapAssembly, applied to a TypeInfo.
        /// </summary>
        [DispId(1)]
        public TypeInfo MapType(TypeInfo type)
        {
            return (TypeInfo)_ReflectionContext.MapType((System.Reflection.TypeInfo)type);
        }

        /// <summary>
        /// The value is unwrapped so that the context inspects the underlying object rather than
        /// this wrapper layer; the ClrObject overload below does the same for handles.
        /// </summary>
        [DispId(2)]
        public TypeInfo GetTypeForObject(object value)
        {
            return (TypeInfo)_ReflectionContext.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        [DispId(3)]
        public TypeInfo GetTypeForObject(ClrObject value)
        {
            return (TypeInfo)_ReflectionContext.GetTypeForObject(ClrUtils.UnwrapObject(value));
        }

        [DispId(4)]
        public override string ToString()
        {
            return _ReflectionContext.ToString();
        }

        /// <summary>
        /// Equality and GetHashCode both defer to the wrapped context, so they stay consistent with
        /// each other.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _ReflectionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ReflectionContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _ReflectionContext.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped context's runtime type; GetWrappedType
        /// gives the wrapper's own class.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)_ReflectionContext.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _ReflectionContext;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._ReflectionContext);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._ReflectionContext);
        }
    }
}
