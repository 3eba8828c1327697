namespace VallaRel.Data.Linq
{
    using System.Data.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Linq.Expressions;
    using VallaRel.Reflection;

    /// <summary>
    /// 
    ///Wraps a compiled LINQ to SQL query.
    /// </summary>
    public class CompiledQuery : IClrObject
    {
        /// <summary>
        /// The wrapped compiled query.
        /// </summary>
        private System.Data.Linq.CompiledQuery _CompiledQuery;
        /// <summary>
        /// Cached handle filled in lazily by _instance. The default value means it has not been
        /// created yet.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Wraps without copying or validating the argument.
        /// </summary>
        public CompiledQuery(System.Data.Linq.CompiledQuery compiledQuery)
        {
            _CompiledQuery = compiledQuery;
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.CompiledQuery to VallaRel.Data.Linq.CompiledQuery.
        /// </summary>
        /// <param name="compiledQuery">The System.Data.Linq.CompiledQuery to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.CompiledQuery(System.Data.Linq.CompiledQuery compiledQuery)
        {
            // A null compiled query becomes a null wrapper.
            return compiledQuery == null
                ? default(VallaRel.Data.Linq.CompiledQuery)
                : new VallaRel.Data.Linq.CompiledQuery(compiledQuery);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.CompiledQuery to System.Data.Linq.CompiledQuery.
        /// </summary>
        /// <param name="compiledQuery">The VallaRel.Data.Linq.CompiledQuery to cast from.</param>
        public static implicit operator System.Data.Linq.CompiledQuery(VallaRel.Data.Linq.CompiledQuery compiledQuery)
        {
            // Returns the wrapped instance itself.
            return compiledQuery == null
                ? default(System.Data.Linq.CompiledQuery)
                : compiledQuery._CompiledQuery;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.CompiledQuery.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.CompiledQuery(ClrObject rObject)
        {
            // A handle of the wrong type fails the cast.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.CompiledQuery)
                : new VallaRel.Data.Linq.CompiledQuery((System.Data.Linq.CompiledQuery)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.CompiledQuery to ClrObject.
        /// </summary>
        /// <param name="compiledQuery">The VallaRel.Data.Linq.CompiledQuery to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.CompiledQuery compiledQuery)
        {
            // A null wrapper gives the default handle.
            return compiledQuery == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(compiledQuery._CompiledQuery);
        }

        /// <summary>
        /// Lazily creates and caches a handle to the wrapped query for reuse. The check and the
        /// assignment are not locked, so two threads can each create one, and the later one is
        /// kept.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // The default handle marks the cache as not yet filled.
                if (_Instance == default(ClrObject))
                {
                    _Instance = AsClrObject();
                }

                return _Instance;
            }
        }

        /// <summary>
        /// Gets the expression that represents the compiled query.
        /// </summary>
        [DispId(0x00000000)]
        public VallaRel.Linq.Expressions.LambdaExpression Expression
        {
            // Converted to the expression wrapper on every read.
            get { return (VallaRel.Linq.Expressions.LambdaExpression)(_CompiledQuery).Expression; }
        }

        /// <summary>
        /// Creates and returns a string representation of the current object.
        ///A string that represents the current object.
        /// </summary>
        [DispId(0x00000001)]
        public override System.String ToString()
        {
            // Delegates to the wrapped query.
            return (_CompiledQuery).ToString();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x00000002)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument so that wrapper and framework object compare alike.
            return (_CompiledQuery).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x00000003)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Handle overload of the same comparison.
            return (_CompiledQuery).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x00000004)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the wrapped instance, consistent with Equals.
            return (_CompiledQuery).GetHashCode();
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000005)]
        public new Type GetType()
        {
            // Reports the framework type, hiding object.GetType.
            return (Type)(_CompiledQuery).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000006)]
        public Type GetWrappedType()
        {
            // This wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x00000007)]
        public object Unwrap()
        {
            // The framework query itself.
            return _CompiledQuery;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x00000008)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped instance.
            return ClrUtils.AsPointer(_CompiledQuery);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x00000009)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call, unlike the cached _instance.
            return ClrUtils.AsClrObject(_CompiledQuery);
        }

    }
}
