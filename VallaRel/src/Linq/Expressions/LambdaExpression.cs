/*
 * Exposes a System.Linq.Expressions.LambdaExpression through a wrapper that keeps it in one
 * private field and forwards its properties and most methods to it. Four implicit conversions move
 * values between the wrapper, the raw lambda and ClrObject, and each of them maps null to null
 * rather than building a wrapper. Results of system types come back through ClrUtils helpers or
 * through implicit conversions of other wrappers, such as the DebugInfoGenerator wrapper used by
 * Compile. The DispId values give each member a fixed dispatch identifier for late-bound COM
 * callers, so renumbering changes which member those callers reach.
 */
#region Imported Types

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.CompilerServices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

#endregion

namespace VallaRel.Linq.Expressions
{
    public class LambdaExpression : IClrObject
    {
        public LambdaExpression(global::System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            _LambdaExpression = lambdaExpression;
        }

        /// <summary>
        /// Lets a lambda held as the general Expression wrapper be re-wrapped as this type;
        /// ClrUtils.UnWrap is left to produce the system LambdaExpression that the main constructor
        /// stores.
        /// </summary>
        public LambdaExpression(Expression expression) : this(ClrUtils.UnWrap<global::System.Linq.Expressions.LambdaExpression>(expression))
        {
        }

        public static implicit operator LambdaExpression(global::System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            if ((lambdaExpression != null))
            {
                return new LambdaExpression(lambdaExpression);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator global::System.Linq.Expressions.LambdaExpression(LambdaExpression lambdaExpression)
        {
            if ((lambdaExpression != null))
            {
                return lambdaExpression._LambdaExpression;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The reference cast throws InvalidCastException when the unwrapped object is not a system
        /// LambdaExpression; a null ClrObject returns null before any unwrapping.
        /// </summary>
        public static implicit operator LambdaExpression(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new LambdaExpression((global::System.Linq.Expressions.LambdaExpression)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(LambdaExpression lambdaExpression)
        {
            if ((lambdaExpression != null))
            {
                return ClrUtils.AsClrObject(lambdaExpression._LambdaExpression);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Members that read its properties or call its methods do so without a null check, so a
        /// wrapper built over null throws NullReferenceException from those members.
        /// </summary>
        private global::System.Linq.Expressions.LambdaExpression _LambdaExpression;

        [DispId(0)]
        public Type Type
        {
            get
            {
                return _LambdaExpression.Type;
            }
        }

        [DispId(1)]
        public System.Linq.Expressions.ExpressionType NodeType
        {
            get
            {
                return _LambdaExpression.NodeType;
            }
        }

        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Parameters
        {
            get
            {
                // The lambda's ReadOnlyCollection of ParameterExpression goes through
                // ClrUtils.Wrap, so callers get the collection wrapper and not the system
                // collection.
                return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_LambdaExpression.Parameters);
            }
        }

        [DispId(3)]
        public string Name
        {
            get
            {
                return _LambdaExpression.Name;
            }
        }

        [DispId(4)]
        public Expression Body
        {
            get
            {
                // Body is a system Expression; returning it as the wrapper Expression relies on an
                // implicit conversion defined on that wrapper type.
                return _LambdaExpression.Body;
            }
        }

        [DispId(5)]
        public Type ReturnType
        {
            get
            {
                return _LambdaExpression.ReturnType;
            }
        }

        [DispId(6)]
        public bool TailCall
        {
            get
            {
                return _LambdaExpression.TailCall;
            }
        }

        [DispId(7)]
        public bool CanReduce
        {
            get
            {
                return _LambdaExpression.CanReduce;
            }
        }

        [DispId(8)]
        public Delegate Compile()
        {
            // Each call compiles the tree again and returns a new delegate; nothing is cached
            // here.
            return _LambdaExpression.Compile();
        }

        [DispId(9)]
        public Delegate Compile(VallaRel.Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            // The wrapper argument becomes the system generator through DebugInfoGenerator's
            // implicit operator, which turns a null wrapper into null; the compiler then reports
            // sequence points to that generator's MarkSequencePoint.
            return _LambdaExpression.Compile(debugInfoGenerator);
        }

        [DispId(10)]
        public void CompileToMethod(VallaRel.Reflection.Emit.MethodBuilder method)
        {
            // The MethodBuilder wrapper must convert implicitly to the system MethodBuilder, and
            // the system call accepts only a builder for a static method.
            _LambdaExpression.CompileToMethod(method);
        }

        [DispId(11)]
        public void CompileToMethod(VallaRel.Reflection.Emit.MethodBuilder method, VallaRel.Runtime.CompilerServices.DebugInfoGenerator debugInfoGenerator)
        {
            _LambdaExpression.CompileToMethod(method, debugInfoGenerator);
        }

        [DispId(12)]
        public Expression Reduce()
        {
            // A lambda node has CanReduce false unless a subclass changes it, so Reduce normally
            // returns the same node, now seen through the wrapper Expression type.
            return _LambdaExpression.Reduce();
        }

        [DispId(13)]
        public Expression ReduceAndCheck()
        {
            // Unlike Reduce, this throws when CanReduce is false, so for an ordinary lambda it
            // fails instead of returning the node.
            return _LambdaExpression.ReduceAndCheck();
        }

        [DispId(14)]
        public Expression ReduceExtensions()
        {
            return _LambdaExpression.ReduceExtensions();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _LambdaExpression.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the system lambda keeps
            // reference equality, so the result is true only when the argument resolves to this
            // very lambda instance.
            return _LambdaExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _LambdaExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _LambdaExpression.GetHashCode();
        }

        [DispId(19)]
        public Expression AsExpression()
        {
            // Gives the same lambda through the general Expression wrapper, for code that handles
            // any node type.
            return ClrUtils.Wrap<Expression>(_LambdaExpression);
        }

        [DispId(20)]
        public Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the held lambda, a concrete
            // subclass of the system LambdaExpression.
            return _LambdaExpression.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the hiding method above and returns this wrapper's own type.
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _LambdaExpression;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LambdaExpression);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LambdaExpression);
        }
    }
}
