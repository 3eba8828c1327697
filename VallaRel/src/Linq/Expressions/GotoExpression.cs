/*
 * Wraps a System.Linq.Expressions.GotoExpression so that late-bound callers can read and rebuild a
 * jump node through fixed dispatch IDs. The jump can be a goto, return, break or continue. The
 * node is held in one private field, and the properties and methods forward to it. Results that
 * are nodes, types or targets come back through implicit conversions into the wrapper types. Four
 * implicit operators move between the wrapper, the raw node and VallaRel.ClrObject, and each one
 * maps null to null.
 */
using VallaRel.Common;
using System;

namespace VallaRel
{
    namespace Linq
    {
        namespace Expressions
        {
            public class GotoExpression : VallaRel.IClrObject
            {
                /// <summary>
                /// The only state in this class. It is assigned solely by the constructor and never
                /// checked for null, so a wrapper built around null throws NullReferenceException
                /// on its first forwarded member.
                /// </summary>
                private System.Linq.Expressions.GotoExpression _GotoExpression;
                public GotoExpression(System.Linq.Expressions.GotoExpression gotoExpression)
                {
                    _GotoExpression = gotoExpression;
                }
                /// <summary>
                /// Narrows a general Expression wrapper: ClrUtils.UnWrap pulls out the typed node,
                /// and the first constructor stores whatever it returns.
                /// </summary>
                public GotoExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.GotoExpression>(expression)) { }
                static public implicit operator GotoExpression(System.Linq.Expressions.GotoExpression gotoExpression)
                {
                    if (gotoExpression != null)
                    {
                        return new GotoExpression(gotoExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator System.Linq.Expressions.GotoExpression(GotoExpression gotoExpression)
                {
                    if (gotoExpression != null)
                    {
                        return gotoExpression._GotoExpression;
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// The unwrapped object is cast to the library GotoExpression. If the ClrObject
                /// holds any other type, the cast throws InvalidCastException rather than producing
                /// null.
                /// </summary>
                static public implicit operator GotoExpression(VallaRel.ClrObject rObject)
                {
                    if (!(rObject == null))
                    {
                        return new GotoExpression((System.Linq.Expressions.GotoExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator VallaRel.ClrObject(GotoExpression gotoExpression)
                {
                    if (gotoExpression != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(gotoExpression._GotoExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// The dispatch IDs are literal values, running 0 to 19 in member order. A
                /// late-bound caller that binds by ID depends on these exact numbers, so a new
                /// member needs an unused number.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public VallaRel.Type Type
                {
                    get
                    {
                        return _GotoExpression.Type;
                    }
                }
                [System.Runtime.InteropServices.DispId(1)]
                public System.Linq.Expressions.ExpressionType NodeType
                {
                    get
                    {
                        return _GotoExpression.NodeType;
                    }
                }
                /// <summary>
                /// The library leaves Value null for a jump that carries no value, such as a goto
                /// to a void label. What the caller receives then depends on the conversion into
                /// the wrapper Expression.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public VallaRel.Linq.Expressions.Expression Value
                {
                    get
                    {
                        return _GotoExpression.Value;
                    }
                }
                [System.Runtime.InteropServices.DispId(3)]
                public VallaRel.Linq.Expressions.LabelTarget Target
                {
                    get
                    {
                        return _GotoExpression.Target;
                    }
                }
                /// <summary>
                /// Returned as the plain library enum without wrapping. NodeType is Goto for every
                /// kind, so this property is what tells Goto, Return, Break and Continue apart.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public System.Linq.Expressions.GotoExpressionKind Kind
                {
                    get
                    {
                        return _GotoExpression.Kind;
                    }
                }
                [System.Runtime.InteropServices.DispId(5)]
                public bool CanReduce
                {
                    get
                    {
                        return _GotoExpression.CanReduce;
                    }
                }
                /// <summary>
                /// Both arguments are converted back to library types before the library Update is
                /// called. Update returns this same node when target and value are the ones it
                /// already holds, and otherwise builds a new node. Either way the cast wraps the
                /// result in a new wrapper, so this instance never changes.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public GotoExpression Update(VallaRel.Linq.Expressions.LabelTarget target, VallaRel.Linq.Expressions.Expression value)
                {
                    return (GotoExpression)_GotoExpression.Update((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value);
                }
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Linq.Expressions.Expression Reduce()
                {
                    return _GotoExpression.Reduce();
                }
                /// <summary>
                /// The library's ReduceAndCheck throws when CanReduce is false, whereas Reduce
                /// above simply returns the node itself in that case.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public VallaRel.Linq.Expressions.Expression ReduceAndCheck()
                {
                    return _GotoExpression.ReduceAndCheck();
                }
                /// <summary>
                /// Keeps reducing only while NodeType is Extension. A Goto node therefore comes
                /// back unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public VallaRel.Linq.Expressions.Expression ReduceExtensions()
                {
                    return _GotoExpression.ReduceExtensions();
                }
                [System.Runtime.InteropServices.DispId(10)]
                public override System.String ToString()
                {
                    return _GotoExpression.ToString();
                }
                /// <summary>
                /// Equality is decided by the wrapped node, compared against whatever
                /// ClrUtils.UnwrapObject yields for obj. GetHashCode uses the same node, so pairs
                /// that compare equal also hash alike.
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public override System.Boolean Equals(System.Object obj)
                {
                    return _GotoExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(12)]
                public System.Boolean Equals(VallaRel.ClrObject obj)
                {
                    return _GotoExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(13)]
                public override System.Int32 GetHashCode()
                {
                    return _GotoExpression.GetHashCode();
                }
                [System.Runtime.InteropServices.DispId(14)]
                public VallaRel.Linq.Expressions.Expression AsExpression()
                {
                    return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(_GotoExpression);
                }
                /// <summary>
                /// Hides object.GetType with new, so calls through this class report the wrapped
                /// node's runtime type. GetWrappedType below calls base.GetType and so reports this
                /// wrapper class's own type.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public new VallaRel.Type GetType()
                {
                    return _GotoExpression.GetType();
                }
                [System.Runtime.InteropServices.DispId(16)]
                public VallaRel.Type GetWrappedType()
                {
                    return base.GetType();
                }
                [System.Runtime.InteropServices.DispId(17)]
                public System.Object Unwrap()
                {
                    return _GotoExpression;
                }
                /// <summary>
                /// AsPointer and AsClrObject work on the raw node, not on the wrapper, the same way
                /// the ClrObject conversion operator does.
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                public VallaRel.IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_GotoExpression);
                }
                [System.Runtime.InteropServices.DispId(19)]
                public VallaRel.ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_GotoExpression);
                }
            }
        }
    }
}
