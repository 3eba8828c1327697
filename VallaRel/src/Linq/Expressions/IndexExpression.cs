/*
 * Wraps a System.Linq.Expressions.IndexExpression, an indexed access such as array[i] or a call
 * through an indexer property, so late-bound callers can inspect and rebuild it by dispatch ID.
 * The private field holds the node, and the properties and methods forward to it. Node, type and
 * property results return through implicit conversions into wrapper types, while the index list is
 * wrapped as a GenericReadOnlyCollection. Implicit operators convert among the wrapper, the raw
 * node and VallaRel.ClrObject, and each maps null to null.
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
            public class IndexExpression : VallaRel.IClrObject
            {
                /// <summary>
                /// Assigned only in the constructor, with no null check. A wrapper around null
                /// therefore fails with NullReferenceException on its first forwarded member.
                /// </summary>
                private System.Linq.Expressions.IndexExpression _IndexExpression;
                public IndexExpression(System.Linq.Expressions.IndexExpression indexExpression)
                {
                    _IndexExpression = indexExpression;
                }
                /// <summary>
                /// Lets a general Expression wrapper be narrowed: ClrUtils.UnWrap extracts the
                /// typed node, and the first constructor stores it.
                /// </summary>
                public IndexExpression(VallaRel.Linq.Expressions.Expression expression) : this(ClrUtils.UnWrap<System.Linq.Expressions.IndexExpression>(expression)) { }
                static public implicit operator IndexExpression(System.Linq.Expressions.IndexExpression indexExpression)
                {
                    if (indexExpression != null)
                    {
                        return new IndexExpression(indexExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator System.Linq.Expressions.IndexExpression(IndexExpression indexExpression)
                {
                    if (indexExpression != null)
                    {
                        return indexExpression._IndexExpression;
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// Casts the unwrapped object to the library IndexExpression. A ClrObject holding
                /// another type makes this throw InvalidCastException.
                /// </summary>
                static public implicit operator IndexExpression(VallaRel.ClrObject rObject)
                {
                    if (!(rObject == null))
                    {
                        return new IndexExpression((System.Linq.Expressions.IndexExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }
                    else
                    {
                        return null;
                    }
                }
                static public implicit operator VallaRel.ClrObject(IndexExpression indexExpression)
                {
                    if (indexExpression != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(indexExpression._IndexExpression);
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// In this class NodeType has ID 0 and Type has ID 1, the reverse of
                /// GotoExpression. Each ID therefore names a different member depending on the
                /// class.
                /// </summary>
                [System.Runtime.InteropServices.DispId(0)]
                public System.Linq.Expressions.ExpressionType NodeType
                {
                    get
                    {
                        return _IndexExpression.NodeType;
                    }
                }
                [System.Runtime.InteropServices.DispId(1)]
                public VallaRel.Type Type
                {
                    get
                    {
                        return _IndexExpression.Type;
                    }
                }
                /// <summary>
                /// For an array access the library puts the array here and leaves Indexer null. For
                /// an indexer property, Object is the instance and Indexer is the property.
                /// </summary>
                [System.Runtime.InteropServices.DispId(2)]
                public VallaRel.Linq.Expressions.Expression Object
                {
                    get
                    {
                        return _IndexExpression.Object;
                    }
                }
                [System.Runtime.InteropServices.DispId(3)]
                public VallaRel.Reflection.PropertyInfo Indexer
                {
                    get
                    {
                        return _IndexExpression.Indexer;
                    }
                }
                /// <summary>
                /// The index expressions are kept in order; for a[1, 2] this holds two constant
                /// nodes. The library ReadOnlyCollection is passed to ClrUtils.Wrap, which returns
                /// it as a GenericReadOnlyCollection.
                /// </summary>
                [System.Runtime.InteropServices.DispId(4)]
                public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection Arguments
                {
                    get
                    {
                        return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_IndexExpression.Arguments);
                    }
                }
                [System.Runtime.InteropServices.DispId(5)]
                public bool CanReduce
                {
                    get
                    {
                        return _IndexExpression.CanReduce;
                    }
                }
                /// <summary>
                /// The arguments wrapper is unwrapped with ClrUtils.UnwrapObject and cast to
                /// IEnumerable&lt;Expression&gt;, and any other type makes that cast throw. The
                /// library returns this same node when the object and arguments are the ones it
                /// already holds, and otherwise a new node. Either result gets a new wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(6)]
                public IndexExpression Update(VallaRel.Linq.Expressions.Expression object_, VallaRel.Collections.Generic.GenericIEnumerable arguments)
                {
                    return (IndexExpression)_IndexExpression.Update((System.Linq.Expressions.Expression)object_, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)VallaRel.Common.ClrUtils.UnwrapObject(arguments));
                }
                /// <summary>
                /// With CanReduce false, the library Reduce hands back the node itself.
                /// </summary>
                [System.Runtime.InteropServices.DispId(7)]
                public VallaRel.Linq.Expressions.Expression Reduce()
                {
                    return _IndexExpression.Reduce();
                }
                /// <summary>
                /// Unlike Reduce, the library ReduceAndCheck throws when CanReduce is false.
                /// </summary>
                [System.Runtime.InteropServices.DispId(8)]
                public VallaRel.Linq.Expressions.Expression ReduceAndCheck()
                {
                    return _IndexExpression.ReduceAndCheck();
                }
                /// <summary>
                /// Reduces only while NodeType is Extension, so an Index node comes back as itself.
                /// </summary>
                [System.Runtime.InteropServices.DispId(9)]
                public VallaRel.Linq.Expressions.Expression ReduceExtensions()
                {
                    return _IndexExpression.ReduceExtensions();
                }
                [System.Runtime.InteropServices.DispId(10)]
                public override System.String ToString()
                {
                    return _IndexExpression.ToString();
                }
                /// <summary>
                /// Both Equals overloads delegate to the wrapped node and compare it with what
                /// ClrUtils.UnwrapObject returns for obj. GetHashCode uses the same node, so equal
                /// pairs hash alike.
                /// </summary>
                [System.Runtime.InteropServices.DispId(11)]
                public override System.Boolean Equals(System.Object obj)
                {
                    return _IndexExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(12)]
                public System.Boolean Equals(VallaRel.ClrObject obj)
                {
                    return _IndexExpression.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
                }
                [System.Runtime.InteropServices.DispId(13)]
                public override System.Int32 GetHashCode()
                {
                    return _IndexExpression.GetHashCode();
                }
                [System.Runtime.InteropServices.DispId(14)]
                public VallaRel.Linq.Expressions.Expression AsExpression()
                {
                    return ClrUtils.Wrap<VallaRel.Linq.Expressions.Expression>(_IndexExpression);
                }
                /// <summary>
                /// Hides object.GetType so callers get the node's runtime type. GetWrappedType uses
                /// base.GetType and so returns the wrapper class instead.
                /// </summary>
                [System.Runtime.InteropServices.DispId(15)]
                public new VallaRel.Type GetType()
                {
                    return _IndexExpression.GetType();
                }
                [System.Runtime.InteropServices.DispId(16)]
                public VallaRel.Type GetWrappedType()
                {
                    return base.GetType();
                }
                [System.Runtime.InteropServices.DispId(17)]
                public System.Object Unwrap()
                {
                    return _IndexExpression;
                }
                /// <summary>
                /// The pointer and the ClrObject are both derived from the raw node, not from this
                /// wrapper.
                /// </summary>
                [System.Runtime.InteropServices.DispId(18)]
                public VallaRel.IntPtr AsPointer()
                {
                    return ClrUtils.AsPointer(_IndexExpression);
                }
                [System.Runtime.InteropServices.DispId(19)]
                public VallaRel.ClrObject AsClrObject()
                {
                    return ClrUtils.AsClrObject(_IndexExpression);
                }
            }
        }
    }
}
