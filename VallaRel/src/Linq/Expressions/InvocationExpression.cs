/*
 * Wraps a System.Linq.Expressions.InvocationExpression, which applies a delegate- or lambda-valued
 * expression to a list of argument expressions. It exposes that node to late-bound callers through
 * fixed dispatch IDs. One private field holds the node, and the properties and methods forward to
 * it. Nodes and types returned from it pass through implicit conversions into wrapper types, and
 * the argument list is wrapped as a GenericReadOnlyCollection. Implicit operators convert among
 * the wrapper, the raw node and VallaRel.ClrObject, passing null through as null.
 */
using VallaRel.Common;
using System;
using System.Collections.Generic;

namespace VallaRel
{
    namespace Linq
    {
        namespace Expressions
        {
            public class InvocationExpression : VallaRel.IClrObject
            {
                /// <summary>
                /// Set once by the constructor and never reassigned. Because the constructor
                /// accepts null, a null node surfaces only when a member is first used.
                /// </summary>
                private System.Linq.Expressions.InvocationExpression _InvocationExpression;
                public InvocationExpression(System.Linq.Expressions.InvocationExpression invocationExpression)
                {
                    _InvocationExpression = invocationExpression;
                }
                /// <summary>
                /// Narrows a general Expression wrapper: ClrUtils.UnWrap extracts the typed node,
                /// and the first constructor stores it unchecked.
                /// </summary>
                public InvocationExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.InvocationExpression>(expression)) { }
                static public implicit operator InvocationExpression(System.Linq.Expressions.InvocationExpression invocationExpression)
                {
                    if (invocationExpression != null)
                    {
                        return new InvocationExpression(invocationExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator System.Linq.Expressions.InvocationExpression(InvocationExpression invocationExpression)
                {
                    if (invocationExpression != null)
                    {
                        return invocationExpression._InvocationExpression;
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// The unwrapped object is cast to the library InvocationExpression, and that cast
                /// throws InvalidCastException when the ClrObject holds another type.
                /// </summary>
                static public implicit operator InvocationExpression(VallaRel.ClrObject rObject)
                {
                    if (!(rObject == null))
                    {
                        return new InvocationExpression((System.Linq.Expressions.InvocationExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator VallaRel.ClrObject(InvocationExpression invocationExpression)
                {
                    if (invocationExpression != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(invocationExpression._InvocationExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// The IDs here run 0 to 18, one fewer than GotoExpression because this class has
                /// one property fewer. The same ID can therefore name different members across
                /// these classes.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public VallaRel.Type Type
                {
                    get
                    {
                        return _InvocationExpression.Type;
                    }
                }
                [System.Runtime.InteropServices.DispId(1)]
                public System.Linq.Expressions.ExpressionType NodeType
                {
                    get
                    {
                        return _InvocationExpression.NodeType;
                    }
                }
                /// <summary>
                /// The node being called: in f(x, y) this is f, while x and y appear in Arguments.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public VallaRel.Linq.Expressions.Expression Expression
                {
                    get
                    {
                        return _InvocationExpression.Expression;
                    }
                }
                /// <summary>
                /// The arguments are kept in call order and passed to ClrUtils.Wrap, which returns
                /// them as a GenericReadOnlyCollection.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Arguments
                {
                    get
                    {
                        return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_InvocationExpression.Arguments);
                    }
                }
                [System.Runtime.InteropServices.DispId(4)]
                public bool CanReduce
                {
                    get
                    {
                        return _InvocationExpression.CanReduce;
                    }
                }
                /// <summary>
                /// The arguments wrapper goes through ClrUtils.UnwrapObject and a cast to
                /// IEnumerable&lt;Expression&gt;, which throws for any other type. The library
                /// returns this node when the expression and arguments are the ones it already
                /// holds, and otherwise a new node. Either way the cast produces a new wrapper,
                /// leaving this one unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                public InvocationExpression Update(VallaRel.Linq.Expressions.Expression expression, VallaRel.Collections.Generic.GenericIEnumerable arguments)
                {
                    return (InvocationExpression)_InvocationExpression.Update((System.Linq.Expressions.Expression)expression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)VallaRel.Common.ClrUtils.UnwrapObject(arguments));
                }
                /// <summary>
                /// When CanReduce is false, the library Reduce returns the node itself;
                /// ReduceAndCheck below throws in that case instead.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public VallaRel.Linq.Expressions.Expression Reduce()
                {
                    return _InvocationExpression.Reduce();
                }
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Linq.Expressions.Expression ReduceAndCheck()
                {
                    return _InvocationExpression.ReduceAndCheck();
                }
                /// <summary>
                /// Reduces only while NodeType is Extension, so an Invoke node is returned as
                /// itself.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public VallaRel.Linq.Expressions.Expression ReduceExtensions()
                {
                    return _InvocationExpression.ReduceExtensions();
                }
                [System.Runtime.InteropServices.DispId(9)]
                public override System.String ToString()
                {
                    return _InvocationExpression.ToString();
                }
                /// <summary>
                /// Equality is delegated to the wrapped node, compared against what
                /// ClrUtils.UnwrapObject yields for obj. GetHashCode below uses the same node so
                /// equal pairs hash alike.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public override System.Boolean Equals(System.Object obj)
                {
                    return _InvocationExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(11)]
                public System.Boolean Equals(VallaRel.ClrObject obj)
                {
                    return _InvocationExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(12)]
                public override System.Int32 GetHashCode()
                {
                    return _InvocationExpression.GetHashCode();
                }
                [System.Runtime.InteropServices.DispId(13)]
                public VallaRel.Linq.Expressions.Expression AsExpression()
                {
                    return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(_InvocationExpression);
                }
                /// <summary>
                /// Hides object.GetType to report the node's runtime type. GetWrappedType calls
                /// base.GetType and reports this wrapper class.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public new VallaRel.Type GetType()
                {
                    return _InvocationExpression.GetType();
                }
                [System.Runtime.InteropServices.DispId(15)]
                public VallaRel.Type GetWrappedType()
                {
                    return base.GetType();
                }
                /// <summary>
                /// Returns the same raw node that the implicit conversion to the library type
                /// yields.
                /// </summary>
                [System.Runtime.InteropServices.DispId(16)]
                public System.Object Unwrap()
                {
                    return _InvocationExpression;
                }
                [System.Runtime.InteropServices.DispId(17)]
                public VallaRel.IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_InvocationExpression);
                }
                [System.Runtime.InteropServices.DispId(18)]
                public VallaRel.ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_InvocationExpression);
                }
            }
        }
    }
}
