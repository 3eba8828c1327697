/*
 * Calls the framework's static generic ExpressionVisitor.Visit over a read-only collection of
 * nodes by name. The call goes through a ClrObject bound to the ExpressionVisitor type, which is
 * built on first use.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Reflection.Emit;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Linq.Expressions
{
    public class ExpressionVisitorHelper
    {
        #region Fields

        private static ClrObject _Instance;

        #endregion

        #region Properties

        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClrObject(typeof(System.Linq.Expressions.ExpressionVisitor), System.IntPtr.Zero);
                }

                return (_Instance);
            }
        }

        #endregion

        #region Members

        [DispId(0)]
        public GenericReadOnlyCollection Visit(Type T, GenericReadOnlyCollection nodes, GenericFunc2 elementVisitor)
        {
            // The second type array picks the Visit(ReadOnlyCollection<T>, Func<T,T>) overload by
            // its open generic parameter types. The framework returns the original collection when
            // elementVisitor changes no element.
            return (_instance.InvokeGenericMethod<GenericReadOnlyCollection>(
                "Visit", ClrUtils.CreateTypeArray((System.Type)T), ClrUtils.CreateTypeArray(typeof(ReadOnlyCollection<>), typeof(Func<,>)),
                nodes, ClrUtils.UnwrapObject(elementVisitor)));
        }

        #endregion
    }
}
