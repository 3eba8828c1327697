/*
 * Wraps a System.Linq.Expressions.LabelExpression, the point in an expression tree where jumps to
 * a LabelTarget land, together with the value the label yields when it is reached without a jump.
 * It exposes that node to late-bound callers by dispatch ID. The private field holds the node, and
 * the properties and methods forward to it. Results pass through implicit conversions into wrapper
 * types. Implicit operators move among the wrapper, the raw node and VallaRel.ClrObject, mapping
 * null to null.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;

namespace VallaRel
{
    namespace Linq
    {
        namespace Expressions
        {
            public class LabelExpression : VallaRel.IClrObject
            {
                /// <summary>
                /// Assigned only in the constructor, with no null check. A null node fails only
                /// when a member is first used.
                /// </summary>
                private System.Linq.Expressions.LabelExpression _LabelExpression;
                public LabelExpression(System.Linq.Expressions.LabelExpression labelExpression)
                {
                    _LabelExpression = labelExpression;
                }
                /// <summary>
                /// Narrows a general Expression wrapper: ClrUtils.UnWrap extracts the typed node,
                /// and the first constructor stores it.
                /// </summary>
                public LabelExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.LabelExpression>(expression)) { }
                static public implicit operator LabelExpression(System.Linq.Expressions.LabelExpression labelExpression)
                {
                    if (labelExpression != null)
                    {
                        return new LabelExpression(labelExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator System.Linq.Expressions.LabelExpression(LabelExpression labelExpression)
                {
                    if (labelExpression != null)
                    {
                        return labelExpression._LabelExpression;
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// The cast to the library LabelExpression throws InvalidCastException if the
                /// ClrObject holds a different type.
                /// </summary>
                static public implicit operator LabelExpression(VallaRel.ClrObject rObject)
                {
                    if (!(rObject == null))
                    {
                        return new LabelExpression((System.Linq.Expressions.LabelExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator VallaRel.ClrObject(LabelExpression labelExpression)
                {
                    if (labelExpression != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(labelExpression._LabelExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// These IDs run 0 to 18 in member order. Late-bound callers binding by ID depend
                /// on these exact numbers.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public VallaRel.Type Type
                {
                    get
                    {
                        return _LabelExpression.Type;
                    }
                }
                [System.Runtime.InteropServices.DispId(1)]
                public System.Linq.Expressions.ExpressionType NodeType
                {
                    get
                    {
                        return _LabelExpression.NodeType;
                    }
                }
                /// <summary>
                /// Jumps find this label through the LabelTarget object itself, so a GotoExpression
                /// whose Target is the same object lands here.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public VallaRel.Linq.Expressions.LabelTarget Target
                {
                    get
                    {
                        return _LabelExpression.Target;
                    }
                }
                /// <summary>
                /// This is the value the label produces when control falls through to it rather
                /// than arriving by a jump. The library leaves it null for a void label.
                /// </summary>
                [System.Runtime.InteropServices.DispId(3)]
                public VallaRel.Linq.Expressions.Expression DefaultValue
                {
                    get
                    {
                        return _LabelExpression.DefaultValue;
                    }
                }
                [System.Runtime.InteropServices.DispId(4)]
                public bool CanReduce
                {
                    get
                    {
                        return _LabelExpression.CanReduce;
                    }
                }
                /// <summary>
                /// The library returns this same node when target and default value are the ones it
                /// already holds, and otherwise a new node, which the cast wraps afresh. A new
                /// target object means earlier gotos aimed at the old target no longer reach the
                /// new label.
                /// </summary>
                [System.Runtime.InteropServices.DispId(5)]
                public LabelExpression Update(VallaRel.Linq.Expressions.LabelTarget target, VallaRel.Linq.Expressions.Expression defaultValue)
                {
                    return (LabelExpression)_LabelExpression.Update((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)defaultValue);
                }
                /// <summary>
                /// With CanReduce false, the library Reduce gives back the node itself.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public VallaRel.Linq.Expressions.Expression Reduce()
                {
                    return _LabelExpression.Reduce();
                }
                /// <summary>
                /// The library ReduceAndCheck throws when CanReduce is false.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Linq.Expressions.Expression ReduceAndCheck()
                {
                    return _LabelExpression.ReduceAndCheck();
                }
                /// <summary>
                /// Reduces only while NodeType is Extension, so a Label node is returned unchanged.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public VallaRel.Linq.Expressions.Expression ReduceExtensions()
                {
                    return _LabelExpression.ReduceExtensions();
                }
                [System.Runtime.InteropServices.DispId(9)]
                public override System.String ToString()
                {
                    return _LabelExpression.ToString();
                }
                /// <summary>
                /// Equality goes to the wrapped node, compared with what ClrUtils.UnwrapObject
                /// yields for obj. GetHashCode uses the same node.
                /// </summary>
                [System.Runtime.InteropServices.DispId(10)]
                public override System.Boolean Equals(System.Object obj)
                {
                    return _LabelExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(11)]
                public System.Boolean Equals(VallaRel.ClrObject obj)
                {
                    return _LabelExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(12)]
                public override System.Int32 GetHashCode()
                {
                    return _LabelExpression.GetHashCode();
                }
                [System.Runtime.InteropServices.DispId(13)]
                public VallaRel.Linq.Expressions.Expression AsExpression()
                {
                    return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(_LabelExpression);
                }
                /// <summary>
                /// Hides object.GetType to report the node's runtime type, while GetWrappedType
                /// reports this wrapper class via base.GetType.
                /// </summary>
                [System.Runtime.InteropServices.DispId(14)]
                public new VallaRel.Type GetType()
                {
                    return _LabelExpression.GetType();
                }
                [System.Runtime.InteropServices.DispId(15)]
                public VallaRel.Type GetWrappedType()
                {
                    return base.GetType();
                }
                [System.Runtime.InteropServices.DispId(16)]
                public System.Object Unwrap()
                {
                    return _LabelExpression;
                }
                /// <summary>
                /// The pointer and the ClrObject are both built from the raw node.
                /// </summary>
                [System.Runtime.InteropServices.DispId(17)]
                public VallaRel.IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_LabelExpression);
                }
                [System.Runtime.InteropServices.DispId(18)]
                public VallaRel.ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_LabelExpression);
                }
            }
        }
    }
}
