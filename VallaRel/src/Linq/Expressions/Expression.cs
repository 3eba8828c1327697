/*
 * Wraps a System.Linq.Expressions.Expression node for late-bound dispatch. The constructor stores
 * the node, and implicit operators convert between the node, this wrapper and ClrObject. Every
 * property and method forwards to the stored node. Methods that return nodes pass the library
 * result back through the implicit operator, so callers keep receiving wrappers. A ClrObject form
 * of the node is built on first internal use and then cached.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
namespace VallaRel.Linq.Expressions
{
#region public abstract class Expression : System.Linq.Expressions.Expression
public class Expression : IClrObject{
    /// <summary>
    /// The wrapped node. Only the constructor assigns it, so a wrapper stays tied to one node for
    /// its whole life.
    /// </summary>
    private System.Linq.Expressions.Expression _Expression;
    private ClrObject _Instance = null;
    //--------------------------------------------------------------------------------
    /// Constructors
    //--------------------------------------------------------------------------------
    public Expression(System.Linq.Expressions.Expression expression)
    {
        // Stored as given, with no null check; a null node shows up only when a forwarding member
        // later reads it.
        _Expression = expression;
    }//end of Expression

    //--------------------------------------------------------------------------------
    /// Operator Support
    //--------------------------------------------------------------------------------
    public static implicit operator Expression(System.Linq.Expressions.Expression expression)
    {
        // Null maps to null, not to a wrapper around null, so a missing node can still be tested
        // as null on this side.
        return expression == null ? null : new Expression(expression);
    }
    public static implicit operator System.Linq.Expressions.Expression(Expression expression)
    {
        return expression == null ? null : expression._Expression;
    }
    public static implicit operator Expression(ClrObject rObject)
    {
        // The cast uses as, so a ClrObject over something that is not an expression node gives a
        // wrapper holding null, not a null result; only a null ClrObject returns null.
        return rObject == null ? null : new Expression(rObject.UnwrapObject() as System.Linq.Expressions.Expression);
    }
    public static implicit operator ClrObject(Expression expression)
    {
        // Builds a new ClrObject on each conversion instead of reusing the cached _Instance.
        return expression == null ? null : expression._Expression.AsClrObject();
    }
    //--------------------------------------------------------------------------------
    /// End of Operator Support
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Internal fields
    //--------------------------------------------------------------------------------
    internal ClrObject _instance
    {
        get {
            // The first read fills the cache from AsClrObject, and later reads return that same
            // ClrObject.
            if (_Instance == null)
                _Instance = AsClrObject();
            return _Instance;
        }
    }//end of _instance
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Properties
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Linq.Expressions.Expression
    /// </summary>
    [DispId(0)] public System.Linq.Expressions.ExpressionType NodeType
    {
        get{
            return _Expression.NodeType;
        }
    }//end of NodeType

    /// <summary>
    /// DispIds run 0 to 14 in declaration order across this class; late-bound callers dispatch by
    /// these numbers, so renumbering one changes which member they reach.
    /// </summary>
    [DispId(1)] public Type Type
    {
        get{
            return _Expression.Type;
        }
    }//end of Type

    [DispId(2)] public Boolean CanReduce
    {
        get{
            return _Expression.CanReduce;
        }
    }//end of CanReduce
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    /// Public Methods
    //--------------------------------------------------------------------------------
    /// <summary>
    /// Impl of the System.Linq.Expressions.Expression
    /// </summary>
    [DispId(3)] public Expression Reduce()
    {
        // The result goes through the implicit operator, so null stays null and any node arrives
        // as a new wrapper, even when the library hands back the same node.
        return _Expression.Reduce();
    }//end of Reduce

    [DispId(4)] public Expression ReduceAndCheck()
    {
        return _Expression.ReduceAndCheck();
    }//end of ReduceAndCheck

    [DispId(5)] public Expression ReduceExtensions()
    {
        return _Expression.ReduceExtensions();
    }//end of ReduceExtensions

    /// <summary>
    /// Impl of the System.Object
    /// </summary>
    [DispId(6)] public override String ToString()
    {
        return _Expression.ToString();
    }//end of ToString

    /// <summary>
    /// obj is passed through UnwrapObject first, so the wrapped node's Equals compares against what
    /// that yields, not the argument as given.
    /// </summary>
    [DispId(7)] public override Boolean Equals(Object obj)
    {
        return _Expression.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(8)] public Boolean Equals(ClrObject obj)
    {
        return _Expression.Equals(obj.UnwrapObject());
    }//end of Equals

    [DispId(9)] public override Int32 GetHashCode()
    {
        return _Expression.GetHashCode();
    }//end of GetHashCode

    /// <summary>
    /// Hides Object.GetType and reports the wrapped node's runtime type rather than this wrapper's.
    /// </summary>
    [DispId(10)] public Type GetType()
    {
        return _Expression.GetType();
    }//end of GetType
    //--------------------------------------------------------------------------------


    //--------------------------------------------------------------------------------
    [DispId(11)] public Type GetWrappedType()
    {
        // base.GetType() is Object.GetType, so this is the runtime type of the wrapper object
        // itself.
        return base.GetType();
    }//end of GetWrappedType

    [DispId(12)] public Object Unwrap()
    {
        // Returns the stored node itself, with no conversion.
        return _Expression;
    }//end of Unwrap

    [DispId(13)] public IntPtr AsPointer()
    {
        return _Expression.AsPointer();
    }//end of AsPointer

    [DispId(14)] public ClrObject AsClrObject()
    {
        return _Expression.AsClrObject();
    }//end of AsClrObject
    //--------------------------------------------------------------------------------

}//end of Expression
#endregion class
}//end of namespace
