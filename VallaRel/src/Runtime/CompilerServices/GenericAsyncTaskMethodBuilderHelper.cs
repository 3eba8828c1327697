/*
 * Produces AsyncTaskMethodBuilder<T> values for a T chosen at run time. The constructor closes the
 * generic type over t and holds it as a ClrObject, and Create invokes the builder's Create method
 * by name, returning the result typed as GenericAsyncTaskMethodBuilder.
 */
using System;

using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Threading.Tasks;

namespace VallaRel.Runtime.CompilerServices
{
    /// <summary>
    /// Represents a generic AsyncTaskMethodBuilder
    /// </summary>
    public class GenericAsyncTaskMethodBuilderHelper
    {
        #region Declarations
            private ClrObject _instance;
            private Type _t;
        #endregion

        #region Constructors & Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="t">type argument of the builder</param>
        public GenericAsyncTaskMethodBuilderHelper(Type t)
        {
            // Closes AsyncTaskMethodBuilder<> over t, so t = typeof(int) gives
            // AsyncTaskMethodBuilder<int>. The ClrObject is built from that type together with
            // System.IntPtr.Zero rather than from an existing builder, and Create is later invoked
            // through it.
            _instance = new ClrObject(typeof(System.Runtime.CompilerServices.AsyncTaskMethodBuilder<>).MakeGenericType(t), System.IntPtr.Zero);
            _t = t;
        }

        #endregion

        #region GenericAsyncTaskMethodBuilder Member Methods

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(1)]
        public GenericAsyncTaskMethodBuilder Create()
        {
            return this._instance.InvokeMethod<GenericAsyncTaskMethodBuilder>
            (
                "Create"
            );
        }

        #endregion

        #endregion
    }
}
