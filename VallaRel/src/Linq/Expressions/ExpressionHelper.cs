/*
 * Exposes the static factory methods of System.Linq.Expressions.Expression as instance methods on
 * a class whose members carry DispId attributes, so a caller binding through a dispatch interface
 * can build expression trees. Every method follows one path. The arguments arrive typed by the
 * types this namespace resolves, and each is cast explicitly to the framework type.
 * GenericIEnumerable arguments instead pass through ClrUtils.UnwrapObject and a cast to the
 * matching IEnumerable<T>. The framework factory then runs, and its result is cast back to the
 * declared return type. The generic Lambda overloads differ: they reach
 * Expression.Lambda<TDelegate> by name through the lazily created ClrObject in _instance, the only
 * state the class keeps.
 */
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// The DispId values run from 0 upward in declaration order, one per method, so overloads that
    /// share a name stay distinct for a dispatch caller. A caller bound to a number reaches
    /// whatever method now holds it, so renumbering existing methods redirects calls and a new
    /// method should take the next unused number.
    /// </summary>
    public class ExpressionHelper
    {
        /// <summary>
        /// Backing store for _instance; it stays null until that property is first read.
        /// </summary>
        private static ClrObject _Instance;

        /// <summary>
        /// Supplies a ClrObject built over the Expression type itself, which the generic Lambda
        /// overloads use to invoke the static generic Expression.Lambda&lt;TDelegate&gt; by name.
        /// It is created on the first read and the same object is returned on every later read.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if(_Instance == null)
                {
                    // The object is built from typeof(Expression), so methods invoked through it
                    // are the static members of the framework Expression class rather than members
                    // of any particular node.
                    _Instance = new ClrObject(typeof(System.Linq.Expressions.Expression), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        /// <summary>
        /// The framework requires left to be writable, such as a parameter, field, property or
        /// indexer access, and right's type to be assignable to left's type; otherwise it throws
        /// ArgumentException. The resulting node yields the assigned value.
        /// </summary>
        [DispId(0)]
        public BinaryExpression Assign(Expression left, Expression right)
        {
            // The two operand casts turn the parameters into framework nodes before the call, and
            // the outer cast turns the returned framework BinaryExpression into this method's
            // return type; every method below repeats this shape with its own types.
            return (BinaryExpression)System.Linq.Expressions.Expression.Assign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// binaryType chooses which binary factory the framework dispatches to. For example,
        /// ExpressionType.Add with int constants 2 and 3 builds the same node as Add(left, right),
        /// which compiles to a delegate returning 5. A non-binary kind such as
        /// ExpressionType.Negate makes the framework throw ArgumentException.
        /// </summary>
        [DispId(1)]
        public BinaryExpression MakeBinary(System.Linq.Expressions.ExpressionType binaryType, Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MakeBinary(binaryType, (System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// liftToNull matters only for nullable operands: with two int? operands a comparison
        /// yields bool? when it is true, so null compared with 4 gives null, and bool when it is
        /// false. A non-null method names the operator implementation to call instead of the
        /// built-in one.
        /// </summary>
        [DispId(2)]
        public BinaryExpression MakeBinary(System.Linq.Expressions.ExpressionType binaryType, Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MakeBinary(binaryType, (System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// The framework uses conversion for Coalesce and the compound-assignment kinds, where it
        /// converts the computed value before it is returned or stored; for the other kinds it is
        /// passed as null.
        /// </summary>
        [DispId(3)]
        public BinaryExpression MakeBinary(System.Linq.Expressions.ExpressionType binaryType, Expression left, Expression right, bool liftToNull, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MakeBinary(binaryType, (System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// For reference types that define no == operator the framework falls back to reference
        /// equality. For int operands 4 and 4 the compiled tree returns true.
        /// </summary>
        [DispId(4)]
        public BinaryExpression Equal(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Equal((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// With int? operands and liftToNull false, comparing null to 4 yields false; with true the
        /// result type becomes bool? and the value is null. method, when given, replaces the
        /// built-in equality.
        /// </summary>
        [DispId(5)]
        public BinaryExpression Equal(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Equal((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Unlike Equal, this never looks for a user-defined == operator, so two distinct string
        /// instances holding the same text compare unequal. Both operand types must be reference
        /// types or compatible with each other.
        /// </summary>
        [DispId(6)]
        public BinaryExpression ReferenceEqual(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ReferenceEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// The negation of Equal: operands 4 and 5 give true, while 4 and 4 give false.
        /// </summary>
        [DispId(7)]
        public BinaryExpression NotEqual(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.NotEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// Same liftToNull and method rules as the Equal overload above, applied to the not-equal
        /// result.
        /// </summary>
        [DispId(8)]
        public BinaryExpression NotEqual(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.NotEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Reference inequality that skips any user-defined != operator; it is the counterpart of
        /// ReferenceEqual.
        /// </summary>
        [DispId(9)]
        public BinaryExpression ReferenceNotEqual(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ReferenceNotEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// Both operands must share a numeric type or define a &gt; operator. An int and a long are
        /// not widened automatically, so callers add Convert nodes first; otherwise the framework
        /// throws InvalidOperationException.
        /// </summary>
        [DispId(10)]
        public BinaryExpression GreaterThan(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.GreaterThan((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// With int? operands and liftToNull true, 5 &gt; null evaluates to null of type bool?;
        /// with false it evaluates to false.
        /// </summary>
        [DispId(11)]
        public BinaryExpression GreaterThan(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.GreaterThan((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Operands 3 and 7 give true. Two strings fail with InvalidOperationException because
        /// string defines no &lt; operator, unless the overload below supplies a comparison method.
        /// </summary>
        [DispId(12)]
        public BinaryExpression LessThan(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LessThan((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method must be static, take two parameters matching the operand types and return the
        /// comparison result.
        /// </summary>
        [DispId(13)]
        public BinaryExpression LessThan(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LessThan((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Equal operands satisfy this node: 5 &gt;= 5 gives true, where GreaterThan gives false.
        /// </summary>
        [DispId(14)]
        public BinaryExpression GreaterThanOrEqual(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.GreaterThanOrEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// Follows the same liftToNull and method rules as the other comparison overloads.
        /// </summary>
        [DispId(15)]
        public BinaryExpression GreaterThanOrEqual(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.GreaterThanOrEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Same operand rules as LessThan; 7 &lt;= 7 gives true and 8 &lt;= 7 gives false.
        /// </summary>
        [DispId(16)]
        public BinaryExpression LessThanOrEqual(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LessThanOrEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// With nullable operands and liftToNull false, a null on either side yields false instead
        /// of null.
        /// </summary>
        [DispId(17)]
        public BinaryExpression LessThanOrEqual(Expression left, Expression right, bool liftToNull, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LessThanOrEqual((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, liftToNull, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Short-circuits, so right is evaluated only when left is true. A right side that reads a
        /// member therefore does not run when a null test on the left has already failed.
        /// </summary>
        [DispId(18)]
        public BinaryExpression AndAlso(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AndAlso((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method names a user-defined &amp; operator. To decide the short circuit, the framework
        /// also needs the operand type's false operator and throws when it is missing.
        /// </summary>
        [DispId(19)]
        public BinaryExpression AndAlso(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AndAlso((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Short-circuits the other way, so right runs only when left is false. false || true
        /// yields true after evaluating both sides, while true || anything never evaluates right.
        /// </summary>
        [DispId(20)]
        public BinaryExpression OrElse(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.OrElse((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method names a user-defined | operator; the operand type must also define a true
        /// operator for the short circuit.
        /// </summary>
        [DispId(21)]
        public BinaryExpression OrElse(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.OrElse((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// left must be a nullable value type or a reference type. When left evaluates to null the
        /// result is right, so null ?? 10 gives 10 and 3 ?? 10 gives 3.
        /// </summary>
        [DispId(22)]
        public BinaryExpression Coalesce(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Coalesce((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// conversion is a one-parameter lambda applied to the non-null left value before it
        /// becomes the result.
        /// </summary>
        [DispId(23)]
        public BinaryExpression Coalesce(Expression left, Expression right, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Coalesce((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Built-in addition does not check for overflow: int.MaxValue + 1 wraps to int.MinValue in
        /// the compiled delegate. string defines no + operator, so joining strings needs a Concat
        /// method passed to the overload below.
        /// </summary>
        [DispId(24)]
        public BinaryExpression Add(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Add((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method replaces the operator lookup; it must be static and take two parameters that
        /// accept the operand types.
        /// </summary>
        [DispId(25)]
        public BinaryExpression Add(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Add((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// left must be writable. The node stores left + right into it and yields the stored value,
        /// so with x = 2 and right 3 the node yields 5 and x becomes 5.
        /// </summary>
        [DispId(26)]
        public BinaryExpression AddAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// The stored value comes from method instead of the built-in +; its result must be
        /// assignable to left's type.
        /// </summary>
        [DispId(27)]
        public BinaryExpression AddAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// conversion is used when method's result type differs from left's type; it converts that
        /// result before it is stored.
        /// </summary>
        [DispId(28)]
        public BinaryExpression AddAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Same as AddAssign, but the addition throws OverflowException at run time: with x =
        /// int.MaxValue and right 1 the delegate throws and x keeps its old value.
        /// </summary>
        [DispId(29)]
        public BinaryExpression AddAssignChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// Overflow-checked compound addition whose + is supplied by method.
        /// </summary>
        [DispId(30)]
        public BinaryExpression AddAssignChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Overflow-checked compound addition with both a custom operator and a conversion of its
        /// result before storing.
        /// </summary>
        [DispId(31)]
        public BinaryExpression AddAssignChecked(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Overflow-checked form: int.MaxValue + 1 throws OverflowException when the compiled
        /// delegate runs instead of wrapping.
        /// </summary>
        [DispId(32)]
        public BinaryExpression AddChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method replaces the checked built-in addition; the framework calls it as given.
        /// </summary>
        [DispId(33)]
        public BinaryExpression AddChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AddChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Unchecked: int.MinValue - 1 wraps to int.MaxValue.
        /// </summary>
        [DispId(34)]
        public BinaryExpression Subtract(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Subtract((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method must be static with two parameters that accept the operand types.
        /// </summary>
        [DispId(35)]
        public BinaryExpression Subtract(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Subtract((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 10 and right 4 the node yields 6 and leaves x at 6.
        /// </summary>
        [DispId(36)]
        public BinaryExpression SubtractAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(37)]
        public BinaryExpression SubtractAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// conversion turns method's result into left's type before the store.
        /// </summary>
        [DispId(38)]
        public BinaryExpression SubtractAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Overflow-checked compound subtraction: x = int.MinValue with right 1 throws
        /// OverflowException and x is left unchanged.
        /// </summary>
        [DispId(39)]
        public BinaryExpression SubtractAssignChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(40)]
        public BinaryExpression SubtractAssignChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Checked compound subtraction with a custom operator and a conversion of its result.
        /// </summary>
        [DispId(41)]
        public BinaryExpression SubtractAssignChecked(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// int.MinValue - 1 throws OverflowException instead of wrapping to int.MaxValue.
        /// </summary>
        [DispId(42)]
        public BinaryExpression SubtractChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(43)]
        public BinaryExpression SubtractChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.SubtractChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Integer operands truncate toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3. An integer
        /// divisor of zero throws DivideByZeroException at run time, while double division by zero
        /// yields infinity.
        /// </summary>
        [DispId(44)]
        public BinaryExpression Divide(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Divide((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method must be static with two parameters matching the operand types, for types without
        /// a built-in / operator.
        /// </summary>
        [DispId(45)]
        public BinaryExpression Divide(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Divide((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 20 and right 4 the node stores 5 into x and yields 5.
        /// </summary>
        [DispId(46)]
        public BinaryExpression DivideAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.DivideAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(47)]
        public BinaryExpression DivideAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.DivideAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// conversion reshapes method's result into left's type before the store.
        /// </summary>
        [DispId(48)]
        public BinaryExpression DivideAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.DivideAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// The remainder takes the sign of the dividend: 7 % 3 gives 1 and -7 % 3 gives -1; an
        /// integer divisor of zero throws DivideByZeroException.
        /// </summary>
        [DispId(49)]
        public BinaryExpression Modulo(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Modulo((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(50)]
        public BinaryExpression Modulo(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Modulo((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 17 and right 5 the node stores 2 into x and yields 2.
        /// </summary>
        [DispId(51)]
        public BinaryExpression ModuloAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ModuloAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(52)]
        public BinaryExpression ModuloAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ModuloAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Compound remainder with a custom operator and a conversion of its result before it is
        /// stored.
        /// </summary>
        [DispId(53)]
        public BinaryExpression ModuloAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ModuloAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Unchecked: for int, 65536 * 65536 wraps to 0 because the true product, 2 to the 32nd,
        /// has no bits in the low 32.
        /// </summary>
        [DispId(54)]
        public BinaryExpression Multiply(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Multiply((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(55)]
        public BinaryExpression Multiply(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Multiply((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 6 and right 7 the node stores 42 into x and yields 42.
        /// </summary>
        [DispId(56)]
        public BinaryExpression MultiplyAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(57)]
        public BinaryExpression MultiplyAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(58)]
        public BinaryExpression MultiplyAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Overflow-checked compound multiply: x = 65536 with right 65536 throws OverflowException
        /// and leaves x unchanged.
        /// </summary>
        [DispId(59)]
        public BinaryExpression MultiplyAssignChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(60)]
        public BinaryExpression MultiplyAssignChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Checked compound multiply with a custom operator and a conversion of its result.
        /// </summary>
        [DispId(61)]
        public BinaryExpression MultiplyAssignChecked(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyAssignChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// 65536 * 65536 throws OverflowException for int instead of wrapping to 0.
        /// </summary>
        [DispId(62)]
        public BinaryExpression MultiplyChecked(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(63)]
        public BinaryExpression MultiplyChecked(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.MultiplyChecked((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// right must be an int count and left an integral type: 1 &lt;&lt; 3 gives 8.
        /// </summary>
        [DispId(64)]
        public BinaryExpression LeftShift(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LeftShift((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(65)]
        public BinaryExpression LeftShift(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LeftShift((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 3 and right 2 the node stores 12 into x and yields 12.
        /// </summary>
        [DispId(66)]
        public BinaryExpression LeftShiftAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LeftShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(67)]
        public BinaryExpression LeftShiftAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LeftShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(68)]
        public BinaryExpression LeftShiftAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.LeftShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Shifts are arithmetic for signed left operands, so -16 &gt;&gt; 2 gives -4, while a uint
        /// operand shifts in zeros.
        /// </summary>
        [DispId(69)]
        public BinaryExpression RightShift(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.RightShift((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(70)]
        public BinaryExpression RightShift(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.RightShift((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 40 and right 3 the node stores 5 into x and yields 5.
        /// </summary>
        [DispId(71)]
        public BinaryExpression RightShiftAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.RightShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(72)]
        public BinaryExpression RightShiftAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.RightShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(73)]
        public BinaryExpression RightShiftAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.RightShiftAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Bitwise for integers (12 &amp; 10 gives 8) and non-short-circuit for bool, so both sides
        /// always run; AndAlso skips right when left is false.
        /// </summary>
        [DispId(74)]
        public BinaryExpression And(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.And((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(75)]
        public BinaryExpression And(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.And((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 12 and right 10 the node stores 8 into x and yields 8.
        /// </summary>
        [DispId(76)]
        public BinaryExpression AndAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AndAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(77)]
        public BinaryExpression AndAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AndAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(78)]
        public BinaryExpression AndAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.AndAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// 12 | 10 gives 14; for bool operands both sides always run, unlike OrElse.
        /// </summary>
        [DispId(79)]
        public BinaryExpression Or(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Or((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(80)]
        public BinaryExpression Or(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Or((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 12 and right 10 the node stores 14 into x and yields 14.
        /// </summary>
        [DispId(81)]
        public BinaryExpression OrAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.OrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(82)]
        public BinaryExpression OrAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.OrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(83)]
        public BinaryExpression OrAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.OrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// 12 ^ 10 gives 6; for bool operands the result is true when exactly one side is true.
        /// </summary>
        [DispId(84)]
        public BinaryExpression ExclusiveOr(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ExclusiveOr((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(85)]
        public BinaryExpression ExclusiveOr(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ExclusiveOr((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 12 and right 10 the node stores 6 into x and yields 6.
        /// </summary>
        [DispId(86)]
        public BinaryExpression ExclusiveOrAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ExclusiveOrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(87)]
        public BinaryExpression ExclusiveOrAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ExclusiveOrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(88)]
        public BinaryExpression ExclusiveOrAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ExclusiveOrAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// Built-in only for double operands: 2.0 raised to 10.0 gives 1024.0. int operands make
        /// the framework throw InvalidOperationException unless the overload below supplies a
        /// method.
        /// </summary>
        [DispId(89)]
        public BinaryExpression Power(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Power((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        /// <summary>
        /// method supplies the power operation for operand types other than double; it must be
        /// static with two parameters.
        /// </summary>
        [DispId(90)]
        public BinaryExpression Power(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.Power((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// With x = 3.0 and right 2.0 the node stores 9.0 into x and yields 9.0.
        /// </summary>
        [DispId(91)]
        public BinaryExpression PowerAssign(Expression left, Expression right)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.PowerAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right);
        }
        
        [DispId(92)]
        public BinaryExpression PowerAssign(Expression left, Expression right, MethodInfo method)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.PowerAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(93)]
        public BinaryExpression PowerAssign(Expression left, Expression right, MethodInfo method, LambdaExpression conversion)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.PowerAssign((System.Linq.Expressions.Expression)left, (System.Linq.Expressions.Expression)right, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.LambdaExpression)conversion);
        }
        
        /// <summary>
        /// This overload takes one index and needs a one-dimensional array with an int index,
        /// yielding a BinaryExpression. Multi-dimensional arrays go through the ExpressionArray
        /// overload further down, which returns a MethodCallExpression.
        /// </summary>
        [DispId(94)]
        public BinaryExpression ArrayIndex(Expression array, Expression index)
        {
            return (BinaryExpression)System.Linq.Expressions.Expression.ArrayIndex((System.Linq.Expressions.Expression)array, (System.Linq.Expressions.Expression)index);
        }
        
        /// <summary>
        /// The block evaluates its expressions in order, and its value and type are those of the
        /// last one, so a block of x = 1 followed by x yields 1.
        /// </summary>
        [DispId(95)]
        public BlockExpression Block(Expression arg0, Expression arg1)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1);
        }
        
        /// <summary>
        /// The fixed-arity overloads build the same node as the array form and spare a dispatch
        /// caller from building an array first.
        /// </summary>
        [DispId(96)]
        public BlockExpression Block(Expression arg0, Expression arg1, Expression arg2)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2);
        }
        
        [DispId(97)]
        public BlockExpression Block(Expression arg0, Expression arg1, Expression arg2, Expression arg3)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3);
        }
        
        [DispId(98)]
        public BlockExpression Block(Expression arg0, Expression arg1, Expression arg2, Expression arg3, Expression arg4)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3, (System.Linq.Expressions.Expression)arg4);
        }
        
        /// <summary>
        /// The explicit cast turns the array argument into Expression[]. An empty array makes the
        /// framework throw ArgumentException, because a block needs at least one expression.
        /// </summary>
        [DispId(99)]
        public BlockExpression Block(ExpressionArray expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Linq.Expressions.Expression[])expressions);
        }
        
        /// <summary>
        /// ClrUtils.UnwrapObject yields the object held by the GenericIEnumerable, and that object
        /// must implement IEnumerable&lt;Expression&gt;; otherwise the cast throws
        /// InvalidCastException before the framework is called.
        /// </summary>
        [DispId(100)]
        public BlockExpression Block(GenericIEnumerable expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(expressions));
        }
        
        /// <summary>
        /// type fixes the block's result type. The last expression must be assignable to it, and
        /// when type is void the last value is discarded.
        /// </summary>
        [DispId(101)]
        public BlockExpression Block(Type type, ExpressionArray expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Type)type, (System.Linq.Expressions.Expression[])expressions);
        }
        
        [DispId(102)]
        public BlockExpression Block(Type type, GenericIEnumerable expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Type)type, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(expressions));
        }
        
        /// <summary>
        /// variables become locals scoped to this block. A variable used outside the block that
        /// declares it makes compiling the tree throw InvalidOperationException.
        /// </summary>
        [DispId(103)]
        public BlockExpression Block(GenericIEnumerable variables, ExpressionArray expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables), (System.Linq.Expressions.Expression[])expressions);
        }
        
        /// <summary>
        /// Combines an explicit result type with block-scoped variables; the unwrapped variables
        /// object must implement IEnumerable&lt;ParameterExpression&gt;.
        /// </summary>
        [DispId(104)]
        public BlockExpression Block(Type type, GenericIEnumerable variables, ExpressionArray expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Type)type, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables), (System.Linq.Expressions.Expression[])expressions);
        }
        
        /// <summary>
        /// Both collections are unwrapped separately, and each must implement its own
        /// IEnumerable&lt;T&gt; or its cast throws InvalidCastException.
        /// </summary>
        [DispId(105)]
        public BlockExpression Block(GenericIEnumerable variables, GenericIEnumerable expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables), (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(expressions));
        }
        
        [DispId(106)]
        public BlockExpression Block(Type type, GenericIEnumerable variables, GenericIEnumerable expressions)
        {
            return (BlockExpression)System.Linq.Expressions.Expression.Block((System.Type)type, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables), (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(expressions));
        }
        
        /// <summary>
        /// Catches exceptions of type without binding them to a variable. When the handler is
        /// placed in a TryCatch, its body must have the same type as the try body.
        /// </summary>
        [DispId(107)]
        public CatchBlock Catch(Type type, Expression body)
        {
            return (CatchBlock)System.Linq.Expressions.Expression.Catch((System.Type)type, (System.Linq.Expressions.Expression)body);
        }
        
        /// <summary>
        /// The caught exception is assigned to variable, whose type decides which exceptions are
        /// caught.
        /// </summary>
        [DispId(108)]
        public CatchBlock Catch(ParameterExpression variable, Expression body)
        {
            return (CatchBlock)System.Linq.Expressions.Expression.Catch((System.Linq.Expressions.ParameterExpression)variable, (System.Linq.Expressions.Expression)body);
        }
        
        /// <summary>
        /// filter must be a bool expression and runs before this handler is chosen; when it yields
        /// false the exception keeps propagating to later handlers.
        /// </summary>
        [DispId(109)]
        public CatchBlock Catch(Type type, Expression body, Expression filter)
        {
            return (CatchBlock)System.Linq.Expressions.Expression.Catch((System.Type)type, (System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)filter);
        }
        
        [DispId(110)]
        public CatchBlock Catch(ParameterExpression variable, Expression body, Expression filter)
        {
            return (CatchBlock)System.Linq.Expressions.Expression.Catch((System.Linq.Expressions.ParameterExpression)variable, (System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)filter);
        }
        
        /// <summary>
        /// General form behind the Catch overloads. variable may be null, in which case type alone
        /// decides what is caught; when both are given, variable's type must equal type.
        /// </summary>
        [DispId(111)]
        public CatchBlock MakeCatchBlock(Type type, ParameterExpression variable, Expression body, Expression filter)
        {
            return (CatchBlock)System.Linq.Expressions.Expression.MakeCatchBlock((System.Type)type, (System.Linq.Expressions.ParameterExpression)variable, (System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)filter);
        }
        
        /// <summary>
        /// test must be bool and both branches must share one type: a Condition of x &gt; 0, 1 and
        /// -1 yields 1 for x = 5 and -1 for x = 0.
        /// </summary>
        [DispId(112)]
        public ConditionalExpression Condition(Expression test, Expression ifTrue, Expression ifFalse)
        {
            return (ConditionalExpression)System.Linq.Expressions.Expression.Condition((System.Linq.Expressions.Expression)test, (System.Linq.Expressions.Expression)ifTrue, (System.Linq.Expressions.Expression)ifFalse);
        }
        
        /// <summary>
        /// type lets branches of different types be unified under it, such as two reference types
        /// under a common base, or void to discard both values.
        /// </summary>
        [DispId(113)]
        public ConditionalExpression Condition(Expression test, Expression ifTrue, Expression ifFalse, Type type)
        {
            return (ConditionalExpression)System.Linq.Expressions.Expression.Condition((System.Linq.Expressions.Expression)test, (System.Linq.Expressions.Expression)ifTrue, (System.Linq.Expressions.Expression)ifFalse, (System.Type)type);
        }
        
        /// <summary>
        /// Statement form whose type is void; when test is false nothing runs.
        /// </summary>
        [DispId(114)]
        public ConditionalExpression IfThen(Expression test, Expression ifTrue)
        {
            return (ConditionalExpression)System.Linq.Expressions.Expression.IfThen((System.Linq.Expressions.Expression)test, (System.Linq.Expressions.Expression)ifTrue);
        }
        
        /// <summary>
        /// Void-typed if/else; unlike Condition, the two branches need not share a type because
        /// their values are discarded.
        /// </summary>
        [DispId(115)]
        public ConditionalExpression IfThenElse(Expression test, Expression ifTrue, Expression ifFalse)
        {
            return (ConditionalExpression)System.Linq.Expressions.Expression.IfThenElse((System.Linq.Expressions.Expression)test, (System.Linq.Expressions.Expression)ifTrue, (System.Linq.Expressions.Expression)ifFalse);
        }
        
        /// <summary>
        /// value first passes through ClrUtils.UnwrapObject, and the constant's type is taken from
        /// the object that comes back. A null result gives a constant of type object.
        /// </summary>
        [DispId(116)]
        public ConstantExpression Constant(object value)
        {
            return (ConstantExpression)System.Linq.Expressions.Expression.Constant(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// A ClrObject argument binds to this overload instead of the object one, and it reaches
        /// the same unwrapping path.
        /// </summary>
        [DispId(117)]
        public ConstantExpression Constant(ClrObject value)
        {
            return (ConstantExpression)System.Linq.Expressions.Expression.Constant(ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// type overrides the inferred type, so a null value with typeof(string) yields a
        /// string-typed null. The unwrapped value must be assignable to type, or the framework
        /// throws ArgumentException.
        /// </summary>
        [DispId(118)]
        public ConstantExpression Constant(object value, Type type)
        {
            return (ConstantExpression)System.Linq.Expressions.Expression.Constant(ClrUtils.UnwrapObject(value), (System.Type)type);
        }
        
        [DispId(119)]
        public ConstantExpression Constant(ClrObject value, Type type)
        {
            return (ConstantExpression)System.Linq.Expressions.Expression.Constant(ClrUtils.UnwrapObject(value), (System.Type)type);
        }
        
        [DispId(120)]
        public DebugInfoExpression DebugInfo(SymbolDocumentInfo document, int startLine, int startColumn, int endLine, int endColumn)
        {
            return (DebugInfoExpression)System.Linq.Expressions.Expression.DebugInfo((System.Linq.Expressions.SymbolDocumentInfo)document, startLine, startColumn, endLine, endColumn);
        }
        
        /// <summary>
        /// Builds a DebugInfoExpression whose IsClear is true, which ends the preceding sequence
        /// point in document.
        /// </summary>
        [DispId(121)]
        public DebugInfoExpression ClearDebugInfo(SymbolDocumentInfo document)
        {
            return (DebugInfoExpression)System.Linq.Expressions.Expression.ClearDebugInfo((System.Linq.Expressions.SymbolDocumentInfo)document);
        }
        
        /// <summary>
        /// A void-typed DefaultExpression that does nothing, for places where a branch or block
        /// needs an expression but no value.
        /// </summary>
        [DispId(122)]
        public DefaultExpression Empty()
        {
            return (DefaultExpression)System.Linq.Expressions.Expression.Empty();
        }
        
        /// <summary>
        /// Evaluates to the default of type: 0 for int and null for string.
        /// </summary>
        [DispId(123)]
        public DefaultExpression Default(Type type)
        {
            return (DefaultExpression)System.Linq.Expressions.Expression.Default((System.Type)type);
        }
        
        /// <summary>
        /// delegateType must be a delegate whose first parameter is CallSite; arguments fill the
        /// remaining parameters, so a delegate taking CallSite plus two values needs exactly two
        /// arguments.
        /// </summary>
        [DispId(124)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, ExpressionArray arguments)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// Same rules as the array overload; the unwrapped arguments object must implement
        /// IEnumerable&lt;Expression&gt;.
        /// </summary>
        [DispId(125)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, GenericIEnumerable arguments)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// The single-argument form fixes the delegate to CallSite plus one further parameter.
        /// </summary>
        [DispId(126)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, Expression arg0)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Linq.Expressions.Expression)arg0);
        }
        
        [DispId(127)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, Expression arg0, Expression arg1)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1);
        }
        
        [DispId(128)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, Expression arg0, Expression arg1, Expression arg2)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2);
        }
        
        [DispId(129)]
        public DynamicExpression MakeDynamic(Type delegateType, CallSiteBinder binder, Expression arg0, Expression arg1, Expression arg2, Expression arg3)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.MakeDynamic((System.Type)delegateType, (System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3);
        }
        
        /// <summary>
        /// returnType lets the framework build the delegate type itself from the argument types, so
        /// no delegateType is passed.
        /// </summary>
        [DispId(130)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, ExpressionArray arguments)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// Fixed-arity forms of Dynamic build the same node as the array form with one to four
        /// arguments.
        /// </summary>
        [DispId(131)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, Expression arg0)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Linq.Expressions.Expression)arg0);
        }
        
        [DispId(132)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, Expression arg0, Expression arg1)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1);
        }
        
        [DispId(133)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, Expression arg0, Expression arg1, Expression arg2)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2);
        }
        
        [DispId(134)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, Expression arg0, Expression arg1, Expression arg2, Expression arg3)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3);
        }
        
        [DispId(135)]
        public DynamicExpression Dynamic(CallSiteBinder binder, Type returnType, GenericIEnumerable arguments)
        {
            return (DynamicExpression)System.Linq.Expressions.Expression.Dynamic((System.Runtime.CompilerServices.CallSiteBinder)binder, (System.Type)returnType, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// addMethod is the instance method called for this initializer, usually Add. Its parameter
        /// count must equal the number of arguments, so a dictionary Add needs two: key and value.
        /// </summary>
        [DispId(136)]
        public ElementInit ElementInit(MethodInfo addMethod, ExpressionArray arguments)
        {
            return (ElementInit)System.Linq.Expressions.Expression.ElementInit((System.Reflection.MethodInfo)addMethod, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// The unwrapped arguments object must implement IEnumerable&lt;Expression&gt;; the same
        /// count rule applies.
        /// </summary>
        [DispId(137)]
        public ElementInit ElementInit(MethodInfo addMethod, GenericIEnumerable arguments)
        {
            return (ElementInit)System.Linq.Expressions.Expression.ElementInit((System.Reflection.MethodInfo)addMethod, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// Builds a GotoExpression of kind Break that jumps to target, typically the break label of
        /// a Loop.
        /// </summary>
        [DispId(138)]
        public GotoExpression Break(LabelTarget target)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Break((System.Linq.Expressions.LabelTarget)target);
        }
        
        /// <summary>
        /// value becomes the result at target, so its type must fit target's type.
        /// </summary>
        [DispId(139)]
        public GotoExpression Break(LabelTarget target, Expression value)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Break((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value);
        }
        
        /// <summary>
        /// type sets the goto node's own type, which lets the jump stand where a value of that type
        /// is expected.
        /// </summary>
        [DispId(140)]
        public GotoExpression Break(LabelTarget target, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Break((System.Linq.Expressions.LabelTarget)target, (System.Type)type);
        }
        
        [DispId(141)]
        public GotoExpression Break(LabelTarget target, Expression value, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Break((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value, (System.Type)type);
        }
        
        /// <summary>
        /// Jumps to target, typically a loop's continue label, to start the next iteration.
        /// </summary>
        [DispId(142)]
        public GotoExpression Continue(LabelTarget target)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Continue((System.Linq.Expressions.LabelTarget)target);
        }
        
        [DispId(143)]
        public GotoExpression Continue(LabelTarget target, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Continue((System.Linq.Expressions.LabelTarget)target, (System.Type)type);
        }
        
        /// <summary>
        /// Builds a GotoExpression of kind Return; a lambda's return label is the usual target.
        /// </summary>
        [DispId(144)]
        public GotoExpression Return(LabelTarget target)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Return((System.Linq.Expressions.LabelTarget)target);
        }
        
        [DispId(145)]
        public GotoExpression Return(LabelTarget target, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Return((System.Linq.Expressions.LabelTarget)target, (System.Type)type);
        }
        
        /// <summary>
        /// value is the returned value and must fit target's type.
        /// </summary>
        [DispId(146)]
        public GotoExpression Return(LabelTarget target, Expression value)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Return((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value);
        }
        
        [DispId(147)]
        public GotoExpression Return(LabelTarget target, Expression value, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Return((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value, (System.Type)type);
        }
        
        /// <summary>
        /// Forwards to Expression.Goto. Goto, Break, Continue and Return differ only in the kind
        /// the node reports, not in how control moves.
        /// </summary>
        [DispId(148)]
        public GotoExpression Goto_(LabelTarget target)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Goto((System.Linq.Expressions.LabelTarget)target);
        }
        
        [DispId(149)]
        public GotoExpression Goto_(LabelTarget target, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Goto((System.Linq.Expressions.LabelTarget)target, (System.Type)type);
        }
        
        [DispId(150)]
        public GotoExpression Goto_(LabelTarget target, Expression value)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Goto((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value);
        }
        
        [DispId(151)]
        public GotoExpression Goto_(LabelTarget target, Expression value, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.Goto((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value, (System.Type)type);
        }
        
        /// <summary>
        /// General form: kind only labels the node, value may be null for a void target, and type
        /// is the node's own type.
        /// </summary>
        [DispId(152)]
        public GotoExpression MakeGoto(System.Linq.Expressions.GotoExpressionKind kind, LabelTarget target, Expression value, Type type)
        {
            return (GotoExpression)System.Linq.Expressions.Expression.MakeGoto(kind, (System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)value, (System.Type)type);
        }
        
        /// <summary>
        /// When indexer is null the framework builds an array access from arguments; otherwise
        /// indexer names the property and arguments are its index values.
        /// </summary>
        [DispId(153)]
        public IndexExpression MakeIndex(Expression instance, PropertyInfo indexer, GenericIEnumerable arguments)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.MakeIndex((System.Linq.Expressions.Expression)instance, (System.Reflection.PropertyInfo)indexer, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// Unlike ArrayIndex, this returns an IndexExpression, which can stand on the left of
        /// Assign. A rank-2 array needs exactly two int index expressions.
        /// </summary>
        [DispId(154)]
        public IndexExpression ArrayAccess(Expression array, ExpressionArray indexes)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.ArrayAccess((System.Linq.Expressions.Expression)array, (System.Linq.Expressions.Expression[])indexes);
        }
        
        /// <summary>
        /// The unwrapped indexes object must implement IEnumerable&lt;Expression&gt;, one index per
        /// array dimension.
        /// </summary>
        [DispId(155)]
        public IndexExpression ArrayAccess(Expression array, GenericIEnumerable indexes)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.ArrayAccess((System.Linq.Expressions.Expression)array, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(indexes));
        }
        
        /// <summary>
        /// The framework looks up an indexed property named propertyName whose parameters match the
        /// argument types, so on a List&lt;int&gt; the name Item with one int index selects the
        /// list indexer.
        /// </summary>
        [DispId(156)]
        public IndexExpression Property(Expression instance, string propertyName, ExpressionArray arguments)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)instance, propertyName, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// indexer is given directly, and arguments must match its index parameters in count and
        /// type.
        /// </summary>
        [DispId(157)]
        public IndexExpression Property(Expression instance, PropertyInfo indexer, ExpressionArray arguments)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)instance, (System.Reflection.PropertyInfo)indexer, (System.Linq.Expressions.Expression[])arguments);
        }
        
        [DispId(158)]
        public IndexExpression Property(Expression instance, PropertyInfo indexer, GenericIEnumerable arguments)
        {
            return (IndexExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)instance, (System.Reflection.PropertyInfo)indexer, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// expression must have a delegate or lambda type, and arguments are matched to its
        /// parameters in order.
        /// </summary>
        [DispId(159)]
        public InvocationExpression Invoke(Expression expression, ExpressionArray arguments)
        {
            return (InvocationExpression)System.Linq.Expressions.Expression.Invoke((System.Linq.Expressions.Expression)expression, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// Same matching rule; the unwrapped arguments object must implement
        /// IEnumerable&lt;Expression&gt;.
        /// </summary>
        [DispId(160)]
        public InvocationExpression Invoke(Expression expression, GenericIEnumerable arguments)
        {
            return (InvocationExpression)System.Linq.Expressions.Expression.Invoke((System.Linq.Expressions.Expression)expression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// Marks where jumps to target land. With no default value, target's type must be void.
        /// </summary>
        [DispId(161)]
        public LabelExpression Label(LabelTarget target)
        {
            return (LabelExpression)System.Linq.Expressions.Expression.Label((System.Linq.Expressions.LabelTarget)target);
        }
        
        /// <summary>
        /// defaultValue is the label's value when control reaches it by falling through rather than
        /// by a jump.
        /// </summary>
        [DispId(162)]
        public LabelExpression Label(LabelTarget target, Expression defaultValue)
        {
            return (LabelExpression)System.Linq.Expressions.Expression.Label((System.Linq.Expressions.LabelTarget)target, (System.Linq.Expressions.Expression)defaultValue);
        }
        
        /// <summary>
        /// Creates an unnamed, void-typed target. Each call yields a new target, and jumps match
        /// targets by identity, not by name.
        /// </summary>
        [DispId(163)]
        public LabelTarget Label()
        {
            return (LabelTarget)System.Linq.Expressions.Expression.Label();
        }
        
        /// <summary>
        /// name only appears in debug output; two targets created with the same name are still
        /// distinct.
        /// </summary>
        [DispId(164)]
        public LabelTarget Label(string name)
        {
            return (LabelTarget)System.Linq.Expressions.Expression.Label(name);
        }
        
        /// <summary>
        /// type is the type of the values that jumps to this target carry.
        /// </summary>
        [DispId(165)]
        public LabelTarget Label(Type type)
        {
            return (LabelTarget)System.Linq.Expressions.Expression.Label((System.Type)type);
        }
        
        [DispId(166)]
        public LabelTarget Label(Type type, string name)
        {
            return (LabelTarget)System.Linq.Expressions.Expression.Label((System.Type)type, name);
        }
        
        /// <summary>
        /// Reaches Expression.Lambda&lt;TDelegate&gt; through _instance because TDelegate arrives
        /// as a run-time Type value. The first type array supplies TDelegate, the second lists
        /// Expression and ParameterExpression[] to select the overload, and the object array
        /// carries the values in that order.
        /// </summary>
        [DispId(167)]
        public GenericExpression Lambda(Type TDelegate, Expression body, ParameterExpressionArray parameters)
        {
            // parameters goes through ClrUtils.UnwrapObject before the reflected call, while body
            // is placed in the argument array as it is.
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(System.Linq.Expressions.ParameterExpression[]) }), new object[] { body, ClrUtils.UnwrapObject(parameters) });
        }
        
        /// <summary>
        /// The bool entry in the signature array matches tailCall, which asks the compiler to emit
        /// the body's final call as a tail call where it can.
        /// </summary>
        [DispId(168)]
        public GenericExpression Lambda(Type TDelegate, Expression body, bool tailCall, ParameterExpressionArray parameters)
        {
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(bool), typeof(System.Linq.Expressions.ParameterExpression[]) }), new object[] { body, tailCall, ClrUtils.UnwrapObject(parameters) });
        }
        
        /// <summary>
        /// The signature array names the open IEnumerable&lt;&gt; type for the parameter
        /// collection, and parameters is placed in the argument array as it is.
        /// </summary>
        [DispId(169)]
        public GenericExpression Lambda(Type TDelegate, Expression body, GenericIEnumerable parameters)
        {
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { body, parameters });
        }
        
        [DispId(170)]
        public GenericExpression Lambda(Type TDelegate, Expression body, bool tailCall, GenericIEnumerable parameters)
        {
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(bool), typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { body, tailCall, parameters });
        }
        
        /// <summary>
        /// name becomes the lambda's name. The signature order Expression, string,
        /// IEnumerable&lt;&gt; mirrors the argument order body, name, parameters, and the two must
        /// stay aligned when either changes.
        /// </summary>
        [DispId(171)]
        public GenericExpression Lambda(Type TDelegate, Expression body, string name, GenericIEnumerable parameters)
        {
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(string), typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { body, name, parameters });
        }
        
        /// <summary>
        /// Four-entry signature Expression, string, bool, IEnumerable&lt;&gt;, matched one to one
        /// by body, name, tailCall, parameters.
        /// </summary>
        [DispId(172)]
        public GenericExpression Lambda(Type TDelegate, Expression body, string name, bool tailCall, GenericIEnumerable parameters)
        {
            return _instance.InvokeGenericMethod<GenericExpression>("Lambda", ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TDelegate }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Linq.Expressions.Expression), typeof(string), typeof(bool), typeof(System.Collections.Generic.IEnumerable<>) }), new object[] { body, name, tailCall, parameters });
        }
        
        /// <summary>
        /// The framework infers a Func or Action type from the body's type and the parameter types,
        /// so body x + 1 with one int parameter x gives Func&lt;int, int&gt;.
        /// </summary>
        [DispId(173)]
        public LambdaExpression Lambda(Expression body, ParameterExpressionArray parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.ParameterExpression[])parameters);
        }
        
        /// <summary>
        /// tailCall requests tail-call emission for the body's final call, as in the generic form.
        /// </summary>
        [DispId(174)]
        public LambdaExpression Lambda(Expression body, bool tailCall, ParameterExpressionArray parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, tailCall, (System.Linq.Expressions.ParameterExpression[])parameters);
        }
        
        /// <summary>
        /// The unwrapped parameters object must implement IEnumerable&lt;ParameterExpression&gt;;
        /// the order it enumerates is the delegate's parameter order.
        /// </summary>
        [DispId(175)]
        public LambdaExpression Lambda(Expression body, GenericIEnumerable parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters));
        }
        
        [DispId(176)]
        public LambdaExpression Lambda(Expression body, bool tailCall, GenericIEnumerable parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, tailCall, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters));
        }
        
        /// <summary>
        /// name becomes the lambda's name, with the delegate type still inferred from body and
        /// parameters.
        /// </summary>
        [DispId(177)]
        public LambdaExpression Lambda(Expression body, string name, GenericIEnumerable parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, name, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters));
        }
        
        [DispId(178)]
        public LambdaExpression Lambda(Expression body, string name, bool tailCall, GenericIEnumerable parameters)
        {
            return (LambdaExpression)System.Linq.Expressions.Expression.Lambda((System.Linq.Expressions.Expression)body, name, tailCall, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters));
        }
        
        /// <summary>
        /// The last element is the return type, so [int, string] gives Func&lt;int, string&gt;. An
        /// empty array makes the framework throw ArgumentException.
        /// </summary>
        [DispId(179)]
        public Type GetFuncType(TypeArray typeArgs)
        {
            return (Type)System.Linq.Expressions.Expression.GetFuncType((System.Type[])typeArgs);
        }
        
        /// <summary>
        /// Non-throwing form: it returns false instead of throwing when no Func type fits, for
        /// example when typeArgs holds more types than any Func accepts.
        /// </summary>
        [DispId(180)]
        public bool TryGetFuncType(TypeArray typeArgs, out Type funcType)
        {
            // funcType gets its default before the call and is overwritten from the temporary once
            // the framework has filled it.
            funcType = ClrUtils.GetDefault<Type>();
            global::System.Type tempOut_funcType0 = ClrUtils.GetDefault<global::System.Type>();
            // An out argument must match the parameter's type exactly, so a System.Type local
            // receives the framework's result, and the cast on the next line carries it into the
            // wrapper-typed out parameter.
            bool ret = System.Linq.Expressions.Expression.TryGetFuncType((System.Type[])typeArgs, out tempOut_funcType0);
            funcType = (Type)tempOut_funcType0;
            return ret;
        }
        
        /// <summary>
        /// Every element is a parameter type, so [int, string] gives Action&lt;int, string&gt;.
        /// </summary>
        [DispId(181)]
        public Type GetActionType(TypeArray typeArgs)
        {
            return (Type)System.Linq.Expressions.Expression.GetActionType((System.Type[])typeArgs);
        }
        
        /// <summary>
        /// Non-throwing counterpart of GetActionType; actionType receives the result through the
        /// same temporary-and-cast steps as TryGetFuncType.
        /// </summary>
        [DispId(182)]
        public bool TryGetActionType(TypeArray typeArgs, out Type actionType)
        {
            actionType = ClrUtils.GetDefault<Type>();
            global::System.Type tempOut_actionType1 = ClrUtils.GetDefault<global::System.Type>();
            bool ret = System.Linq.Expressions.Expression.TryGetActionType((System.Type[])typeArgs, out tempOut_actionType1);
            actionType = (Type)tempOut_actionType1;
            return ret;
        }
        
        /// <summary>
        /// The last element is the return type. void gives an Action and any other type a Func, and
        /// signatures neither fits, such as by-ref parameters, get a delegate type made by the
        /// framework.
        /// </summary>
        [DispId(183)]
        public Type GetDelegateType(TypeArray typeArgs)
        {
            return (Type)System.Linq.Expressions.Expression.GetDelegateType((System.Type[])typeArgs);
        }
        
        /// <summary>
        /// Each initializer becomes a call to the Add method found on newExpression's type, so new
        /// List&lt;int&gt;() with initializers 1 and 2 builds a list holding 1 and 2.
        /// </summary>
        [DispId(184)]
        public ListInitExpression ListInit(NewExpression newExpression, ExpressionArray initializers)
        {
            return (ListInitExpression)System.Linq.Expressions.Expression.ListInit((System.Linq.Expressions.NewExpression)newExpression, (System.Linq.Expressions.Expression[])initializers);
        }
        
        [DispId(185)]
        public ListInitExpression ListInit(NewExpression newExpression, GenericIEnumerable initializers)
        {
            return (ListInitExpression)System.Linq.Expressions.Expression.ListInit((System.Linq.Expressions.NewExpression)newExpression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(initializers));
        }
        
        /// <summary>
        /// addMethod replaces the lookup of Add; it must be an instance method taking one argument
        /// per initializer.
        /// </summary>
        [DispId(186)]
        public ListInitExpression ListInit(NewExpression newExpression, MethodInfo addMethod, ExpressionArray initializers)
        {
            return (ListInitExpression)System.Linq.Expressions.Expression.ListInit((System.Linq.Expressions.NewExpression)newExpression, (System.Reflection.MethodInfo)addMethod, (System.Linq.Expressions.Expression[])initializers);
        }
        
        [DispId(187)]
        public ListInitExpression ListInit(NewExpression newExpression, MethodInfo addMethod, GenericIEnumerable initializers)
        {
            return (ListInitExpression)System.Linq.Expressions.Expression.ListInit((System.Linq.Expressions.NewExpression)newExpression, (System.Reflection.MethodInfo)addMethod, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(initializers));
        }
        
        /// <summary>
        /// ElementInit entries let each initializer name its own add method and pass several
        /// arguments, such as a dictionary Add with a key and a value.
        /// </summary>
        [DispId(188)]
        public ListInitExpression ListInit(NewExpression newExpression, ElementInitArray initializers)
        {
            return (ListInitExpression)System.Linq.Expressions.Expression.ListInit((System.Linq.Expressions.NewExpression)newExpression, (System.Linq.Expressions.ElementInit[])initializers);
        }
        
        /// <summary>
        /// Without a break label the loop can only be left by an exception or a jump to an outer
        /// label, and its type is void.
        /// </summary>
        [DispId(189)]
        public LoopExpression Loop(Expression body)
        {
            return (LoopExpression)System.Linq.Expressions.Expression.Loop((System.Linq.Expressions.Expression)body);
        }
        
        /// <summary>
        /// The loop's value and type come from break_, so a Break to it carrying 10 makes the loop
        /// evaluate to 10.
        /// </summary>
        [DispId(190)]
        public LoopExpression Loop(Expression body, LabelTarget break_)
        {
            return (LoopExpression)System.Linq.Expressions.Expression.Loop((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.LabelTarget)break_);
        }
        
        /// <summary>
        /// continue_ must be void-typed; a jump to it starts the next iteration.
        /// </summary>
        [DispId(191)]
        public LoopExpression Loop(Expression body, LabelTarget break_, LabelTarget continue_)
        {
            return (LoopExpression)System.Linq.Expressions.Expression.Loop((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.LabelTarget)break_, (System.Linq.Expressions.LabelTarget)continue_);
        }
        
        /// <summary>
        /// Used inside MemberInit to set a field or property; expression's type must be assignable
        /// to the member's type.
        /// </summary>
        [DispId(192)]
        public MemberAssignment Bind(MemberInfo member, Expression expression)
        {
            return (MemberAssignment)System.Linq.Expressions.Expression.Bind((System.Reflection.MemberInfo)member, (System.Linq.Expressions.Expression)expression);
        }
        
        /// <summary>
        /// propertyAccessor is a property's get or set method, which the framework maps back to the
        /// property it belongs to.
        /// </summary>
        [DispId(193)]
        public MemberAssignment Bind(MethodInfo propertyAccessor, Expression expression)
        {
            return (MemberAssignment)System.Linq.Expressions.Expression.Bind((System.Reflection.MethodInfo)propertyAccessor, (System.Linq.Expressions.Expression)expression);
        }
        
        /// <summary>
        /// For a static field, expression must be null; for an instance field, its type must
        /// declare or inherit field.
        /// </summary>
        [DispId(194)]
        public MemberExpression Field(Expression expression, FieldInfo field)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Field((System.Linq.Expressions.Expression)expression, (System.Reflection.FieldInfo)field);
        }
        
        [DispId(195)]
        public MemberExpression Field(Expression expression, string fieldName)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Field((System.Linq.Expressions.Expression)expression, fieldName);
        }
        
        /// <summary>
        /// type names the type to search, so expression may be null to read a static field: null,
        /// typeof(int) and the name MaxValue read int.MaxValue.
        /// </summary>
        [DispId(196)]
        public MemberExpression Field(Expression expression, Type type, string fieldName)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Field((System.Linq.Expressions.Expression)expression, (System.Type)type, fieldName);
        }
        
        /// <summary>
        /// The property is looked up by name on expression's type, and a missing name makes the
        /// framework throw ArgumentException.
        /// </summary>
        [DispId(197)]
        public MemberExpression Property(Expression expression, string propertyName)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)expression, propertyName);
        }
        
        /// <summary>
        /// type names where to search, which allows a static property with a null expression.
        /// </summary>
        [DispId(198)]
        public MemberExpression Property(Expression expression, Type type, string propertyName)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)expression, (System.Type)type, propertyName);
        }
        
        [DispId(199)]
        public MemberExpression Property(Expression expression, PropertyInfo property)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)expression, (System.Reflection.PropertyInfo)property);
        }
        
        /// <summary>
        /// propertyAccessor is a get or set method that the framework maps back to its property.
        /// </summary>
        [DispId(200)]
        public MemberExpression Property(Expression expression, MethodInfo propertyAccessor)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.Property((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)propertyAccessor);
        }
        
        /// <summary>
        /// The framework tries a property with that name first and then a field, throwing
        /// ArgumentException when neither exists.
        /// </summary>
        [DispId(201)]
        public MemberExpression PropertyOrField(Expression expression, string propertyOrFieldName)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.PropertyOrField((System.Linq.Expressions.Expression)expression, propertyOrFieldName);
        }
        
        /// <summary>
        /// member must be a FieldInfo or PropertyInfo; a method or event makes the framework throw
        /// ArgumentException.
        /// </summary>
        [DispId(202)]
        public MemberExpression MakeMemberAccess(Expression expression, MemberInfo member)
        {
            return (MemberExpression)System.Linq.Expressions.Expression.MakeMemberAccess((System.Linq.Expressions.Expression)expression, (System.Reflection.MemberInfo)member);
        }
        
        /// <summary>
        /// Runs the constructor in newExpression and then applies the bindings in order, like the
        /// object initializer new Point { X = 1, Y = 2 }.
        /// </summary>
        [DispId(203)]
        public MemberInitExpression MemberInit(NewExpression newExpression, MemberBindingArray bindings)
        {
            return (MemberInitExpression)System.Linq.Expressions.Expression.MemberInit((System.Linq.Expressions.NewExpression)newExpression, (System.Linq.Expressions.MemberBinding[])bindings);
        }
        
        [DispId(204)]
        public MemberInitExpression MemberInit(NewExpression newExpression, GenericIEnumerable bindings)
        {
            return (MemberInitExpression)System.Linq.Expressions.Expression.MemberInit((System.Linq.Expressions.NewExpression)newExpression, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(bindings));
        }
        
        /// <summary>
        /// Adds the initializers to the collection that member already holds instead of assigning a
        /// new one, as in new Order { Lines = { a, b } }.
        /// </summary>
        [DispId(205)]
        public MemberListBinding ListBind(MemberInfo member, ElementInitArray initializers)
        {
            return (MemberListBinding)System.Linq.Expressions.Expression.ListBind((System.Reflection.MemberInfo)member, (System.Linq.Expressions.ElementInit[])initializers);
        }
        
        [DispId(206)]
        public MemberListBinding ListBind(MemberInfo member, GenericIEnumerable initializers)
        {
            return (MemberListBinding)System.Linq.Expressions.Expression.ListBind((System.Reflection.MemberInfo)member, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(initializers));
        }
        
        [DispId(207)]
        public MemberListBinding ListBind(MethodInfo propertyAccessor, ElementInitArray initializers)
        {
            return (MemberListBinding)System.Linq.Expressions.Expression.ListBind((System.Reflection.MethodInfo)propertyAccessor, (System.Linq.Expressions.ElementInit[])initializers);
        }
        
        [DispId(208)]
        public MemberListBinding ListBind(MethodInfo propertyAccessor, GenericIEnumerable initializers)
        {
            return (MemberListBinding)System.Linq.Expressions.Expression.ListBind((System.Reflection.MethodInfo)propertyAccessor, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.ElementInit>)ClrUtils.UnwrapObject(initializers));
        }
        
        /// <summary>
        /// Applies nested bindings to the object that member already holds, as in new Order {
        /// Address = { City = c } }.
        /// </summary>
        [DispId(209)]
        public MemberMemberBinding MemberBind(MemberInfo member, MemberBindingArray bindings)
        {
            return (MemberMemberBinding)System.Linq.Expressions.Expression.MemberBind((System.Reflection.MemberInfo)member, (System.Linq.Expressions.MemberBinding[])bindings);
        }
        
        [DispId(210)]
        public MemberMemberBinding MemberBind(MemberInfo member, GenericIEnumerable bindings)
        {
            return (MemberMemberBinding)System.Linq.Expressions.Expression.MemberBind((System.Reflection.MemberInfo)member, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(bindings));
        }
        
        [DispId(211)]
        public MemberMemberBinding MemberBind(MethodInfo propertyAccessor, MemberBindingArray bindings)
        {
            return (MemberMemberBinding)System.Linq.Expressions.Expression.MemberBind((System.Reflection.MethodInfo)propertyAccessor, (System.Linq.Expressions.MemberBinding[])bindings);
        }
        
        [DispId(212)]
        public MemberMemberBinding MemberBind(MethodInfo propertyAccessor, GenericIEnumerable bindings)
        {
            return (MemberMemberBinding)System.Linq.Expressions.Expression.MemberBind((System.Reflection.MethodInfo)propertyAccessor, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(bindings));
        }
        
        /// <summary>
        /// Static call with one argument: method must be static and take exactly one parameter
        /// whose type accepts arg0.
        /// </summary>
        [DispId(213)]
        public MethodCallExpression Call(MethodInfo method, Expression arg0)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0);
        }
        
        [DispId(214)]
        public MethodCallExpression Call(MethodInfo method, Expression arg0, Expression arg1)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1);
        }
        
        [DispId(215)]
        public MethodCallExpression Call(MethodInfo method, Expression arg0, Expression arg1, Expression arg2)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2);
        }
        
        [DispId(216)]
        public MethodCallExpression Call(MethodInfo method, Expression arg0, Expression arg1, Expression arg2, Expression arg3)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3);
        }
        
        [DispId(217)]
        public MethodCallExpression Call(MethodInfo method, Expression arg0, Expression arg1, Expression arg2, Expression arg3, Expression arg4)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2, (System.Linq.Expressions.Expression)arg3, (System.Linq.Expressions.Expression)arg4);
        }
        
        /// <summary>
        /// The argument count must equal method's parameter count. An instance method passed here
        /// makes the framework throw, since no instance expression is given.
        /// </summary>
        [DispId(218)]
        public MethodCallExpression Call(MethodInfo method, ExpressionArray arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression[])arguments);
        }
        
        [DispId(219)]
        public MethodCallExpression Call(MethodInfo method, GenericIEnumerable arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Reflection.MethodInfo)method, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// For an instance method instance is required, and for a static method it must be null.
        /// </summary>
        [DispId(220)]
        public MethodCallExpression Call(Expression instance, MethodInfo method)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, (System.Reflection.MethodInfo)method);
        }
        
        [DispId(221)]
        public MethodCallExpression Call(Expression instance, MethodInfo method, ExpressionArray arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression[])arguments);
        }
        
        [DispId(222)]
        public MethodCallExpression Call(Expression instance, MethodInfo method, Expression arg0, Expression arg1)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1);
        }
        
        [DispId(223)]
        public MethodCallExpression Call(Expression instance, MethodInfo method, Expression arg0, Expression arg1, Expression arg2)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, (System.Reflection.MethodInfo)method, (System.Linq.Expressions.Expression)arg0, (System.Linq.Expressions.Expression)arg1, (System.Linq.Expressions.Expression)arg2);
        }
        
        /// <summary>
        /// Resolves the method by name on instance's type using the argument types. typeArguments
        /// fills a generic method's type parameters and may be null for a non-generic one.
        /// </summary>
        [DispId(224)]
        public MethodCallExpression Call(Expression instance, string methodName, TypeArray typeArguments, ExpressionArray arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, methodName, (System.Type[])typeArguments, (System.Linq.Expressions.Expression[])arguments);
        }
        
        /// <summary>
        /// Static counterpart that searches type: type Math, name Max and two int arguments select
        /// Math.Max(int, int).
        /// </summary>
        [DispId(225)]
        public MethodCallExpression Call(Type type, string methodName, TypeArray typeArguments, ExpressionArray arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Type)type, methodName, (System.Type[])typeArguments, (System.Linq.Expressions.Expression[])arguments);
        }
 
        [DispId(226)]
        public MethodCallExpression Call(Expression instance, MethodInfo method, GenericIEnumerable arguments)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.Call((System.Linq.Expressions.Expression)instance, (System.Reflection.MethodInfo)method, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// Returns a call to the array's Get method, which is how the framework indexes
        /// multi-dimensional arrays; a rank-2 array needs two int index expressions.
        /// </summary>
        [DispId(227)]
        public MethodCallExpression ArrayIndex(Expression array, ExpressionArray indexes)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.ArrayIndex((System.Linq.Expressions.Expression)array, (System.Linq.Expressions.Expression[])indexes);
        }
        
        [DispId(228)]
        public MethodCallExpression ArrayIndex(Expression array, GenericIEnumerable indexes)
        {
            return (MethodCallExpression)System.Linq.Expressions.Expression.ArrayIndex((System.Linq.Expressions.Expression)array, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(indexes));
        }
        
        /// <summary>
        /// Builds a one-dimensional array whose length is the number of initializers, so type int
        /// with initializers 1, 2 and 3 creates an int[3]. type is the element type, not the array
        /// type.
        /// </summary>
        [DispId(229)]
        public NewArrayExpression NewArrayInit(Type type, ExpressionArray initializers)
        {
            return (NewArrayExpression)System.Linq.Expressions.Expression.NewArrayInit((System.Type)type, (System.Linq.Expressions.Expression[])initializers);
        }
        
        [DispId(230)]
        public NewArrayExpression NewArrayInit(Type type, GenericIEnumerable initializers)
        {
            return (NewArrayExpression)System.Linq.Expressions.Expression.NewArrayInit((System.Type)type, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(initializers));
        }
        
        /// <summary>
        /// Each bound becomes one dimension's length, so bounds 2 and 3 create a rank-2 array
        /// holding 6 elements; each bound must have an integral type.
        /// </summary>
        [DispId(231)]
        public NewArrayExpression NewArrayBounds(Type type, ExpressionArray bounds)
        {
            return (NewArrayExpression)System.Linq.Expressions.Expression.NewArrayBounds((System.Type)type, (System.Linq.Expressions.Expression[])bounds);
        }
        
        [DispId(232)]
        public NewArrayExpression NewArrayBounds(Type type, GenericIEnumerable bounds)
        {
            return (NewArrayExpression)System.Linq.Expressions.Expression.NewArrayBounds((System.Type)type, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(bounds));
        }
        
        /// <summary>
        /// constructor must take no parameters.
        /// </summary>
        [DispId(233)]
        public NewExpression New(ConstructorInfo constructor)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Reflection.ConstructorInfo)constructor);
        }
        
        [DispId(234)]
        public NewExpression New(ConstructorInfo constructor, ExpressionArray arguments)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Reflection.ConstructorInfo)constructor, (System.Linq.Expressions.Expression[])arguments);
        }
        
        [DispId(235)]
        public NewExpression New(ConstructorInfo constructor, GenericIEnumerable arguments)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Reflection.ConstructorInfo)constructor, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments));
        }
        
        /// <summary>
        /// members pairs each argument with the member it initializes, as in anonymous-type
        /// construction; the two counts must match.
        /// </summary>
        [DispId(236)]
        public NewExpression New(ConstructorInfo constructor, GenericIEnumerable arguments, GenericIEnumerable members)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Reflection.ConstructorInfo)constructor, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments), (System.Collections.Generic.IEnumerable<System.Reflection.MemberInfo>)ClrUtils.UnwrapObject(members));
        }
        
        [DispId(237)]
        public NewExpression New(ConstructorInfo constructor, GenericIEnumerable arguments, MemberInfoArray members)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Reflection.ConstructorInfo)constructor, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(arguments), (System.Reflection.MemberInfo[])members);
        }
        
        /// <summary>
        /// type needs a parameterless constructor unless it is a value type.
        /// </summary>
        [DispId(238)]
        public NewExpression New(Type type)
        {
            return (NewExpression)System.Linq.Expressions.Expression.New((System.Type)type);
        }
        
        /// <summary>
        /// Each call creates a distinct parameter. Trees match parameters by identity, so a lambda
        /// body must use the same object the lambda lists among its parameters.
        /// </summary>
        [DispId(239)]
        public ParameterExpression Parameter(Type type)
        {
            return (ParameterExpression)System.Linq.Expressions.Expression.Parameter((System.Type)type);
        }
        
        /// <summary>
        /// Builds the same node type as Parameter but is meant for block locals; a by-ref type is
        /// rejected here while Parameter accepts it.
        /// </summary>
        [DispId(240)]
        public ParameterExpression Variable(Type type)
        {
            return (ParameterExpression)System.Linq.Expressions.Expression.Variable((System.Type)type);
        }
        
        [DispId(241)]
        public ParameterExpression Parameter(Type type, string name)
        {
            return (ParameterExpression)System.Linq.Expressions.Expression.Parameter((System.Type)type, name);
        }
        
        [DispId(242)]
        public ParameterExpression Variable(Type type, string name)
        {
            return (ParameterExpression)System.Linq.Expressions.Expression.Variable((System.Type)type, name);
        }
        
        /// <summary>
        /// At run time the listed variables become readable and writable through the
        /// IRuntimeVariables object the node yields.
        /// </summary>
        [DispId(243)]
        public RuntimeVariablesExpression RuntimeVariables(ParameterExpressionArray variables)
        {
            return (RuntimeVariablesExpression)System.Linq.Expressions.Expression.RuntimeVariables((System.Linq.Expressions.ParameterExpression[])variables);
        }
        
        [DispId(244)]
        public RuntimeVariablesExpression RuntimeVariables(GenericIEnumerable variables)
        {
            return (RuntimeVariablesExpression)System.Linq.Expressions.Expression.RuntimeVariables((System.Collections.Generic.IEnumerable<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(variables));
        }
        
        /// <summary>
        /// body runs when the switch value equals any of testValues, and all test values must share
        /// one type.
        /// </summary>
        [DispId(245)]
        public SwitchCase SwitchCase(Expression body, ExpressionArray testValues)
        {
            return (SwitchCase)System.Linq.Expressions.Expression.SwitchCase((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression[])testValues);
        }
        
        [DispId(246)]
        public SwitchCase SwitchCase(Expression body, GenericIEnumerable testValues)
        {
            return (SwitchCase)System.Linq.Expressions.Expression.SwitchCase((System.Linq.Expressions.Expression)body, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.Expression>)ClrUtils.UnwrapObject(testValues));
        }
        
        /// <summary>
        /// Without a default body the case bodies must be void; otherwise the framework throws
        /// ArgumentException.
        /// </summary>
        [DispId(247)]
        public SwitchExpression Switch(Expression switchValue, SwitchCaseArray cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.SwitchCase[])cases);
        }
        
        /// <summary>
        /// defaultBody runs when no case matches and must have the same type as the case bodies.
        /// </summary>
        [DispId(248)]
        public SwitchExpression Switch(Expression switchValue, Expression defaultBody, SwitchCaseArray cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.Expression)defaultBody, (System.Linq.Expressions.SwitchCase[])cases);
        }
        
        /// <summary>
        /// comparison is a static two-parameter bool method used instead of equality, for example
        /// one that compares strings ignoring case.
        /// </summary>
        [DispId(249)]
        public SwitchExpression Switch(Expression switchValue, Expression defaultBody, MethodInfo comparison, SwitchCaseArray cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.Expression)defaultBody, (System.Reflection.MethodInfo)comparison, (System.Linq.Expressions.SwitchCase[])cases);
        }
        
        /// <summary>
        /// type sets the switch's result type, allowing bodies whose types are assignable to it, or
        /// void to discard their values.
        /// </summary>
        [DispId(250)]
        public SwitchExpression Switch(Type type, Expression switchValue, Expression defaultBody, MethodInfo comparison, SwitchCaseArray cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Type)type, (System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.Expression)defaultBody, (System.Reflection.MethodInfo)comparison, (System.Linq.Expressions.SwitchCase[])cases);
        }
        
        /// <summary>
        /// The unwrapped cases object must implement IEnumerable&lt;SwitchCase&gt;; the cases are
        /// tested in enumeration order.
        /// </summary>
        [DispId(251)]
        public SwitchExpression Switch(Expression switchValue, Expression defaultBody, MethodInfo comparison, GenericIEnumerable cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.Expression)defaultBody, (System.Reflection.MethodInfo)comparison, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(cases));
        }
        
        [DispId(252)]
        public SwitchExpression Switch(Type type, Expression switchValue, Expression defaultBody, MethodInfo comparison, GenericIEnumerable cases)
        {
            return (SwitchExpression)System.Linq.Expressions.Expression.Switch((System.Type)type, (System.Linq.Expressions.Expression)switchValue, (System.Linq.Expressions.Expression)defaultBody, (System.Reflection.MethodInfo)comparison, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(cases));
        }
        
        /// <summary>
        /// Names the source document that DebugInfo spans refer to.
        /// </summary>
        [DispId(253)]
        public SymbolDocumentInfo SymbolDocument(string fileName)
        {
            return (SymbolDocumentInfo)System.Linq.Expressions.Expression.SymbolDocument(fileName);
        }
        
        /// <summary>
        /// Each Guid argument is cast to System.Guid and recorded on the document as given.
        /// </summary>
        [DispId(254)]
        public SymbolDocumentInfo SymbolDocument(string fileName, Guid language)
        {
            return (SymbolDocumentInfo)System.Linq.Expressions.Expression.SymbolDocument(fileName, (System.Guid)language);
        }
        
        [DispId(255)]
        public SymbolDocumentInfo SymbolDocument(string fileName, Guid language, Guid languageVendor)
        {
            return (SymbolDocumentInfo)System.Linq.Expressions.Expression.SymbolDocument(fileName, (System.Guid)language, (System.Guid)languageVendor);
        }
        
        [DispId(256)]
        public SymbolDocumentInfo SymbolDocument(string fileName, Guid language, Guid languageVendor, Guid documentType)
        {
            return (SymbolDocumentInfo)System.Linq.Expressions.Expression.SymbolDocument(fileName, (System.Guid)language, (System.Guid)languageVendor, (System.Guid)documentType);
        }
        
        /// <summary>
        /// fault runs only when body exits by an exception, after which the exception keeps
        /// propagating.
        /// </summary>
        [DispId(257)]
        public TryExpression TryFault(Expression body, Expression fault)
        {
            return (TryExpression)System.Linq.Expressions.Expression.TryFault((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)fault);
        }
        
        /// <summary>
        /// finally_ runs whether body completes normally or throws.
        /// </summary>
        [DispId(258)]
        public TryExpression TryFinally(Expression body, Expression finally_)
        {
            return (TryExpression)System.Linq.Expressions.Expression.TryFinally((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)finally_);
        }
        
        /// <summary>
        /// handlers are tried in array order, and the first whose type and filter match handles the
        /// exception; each handler body must have body's type.
        /// </summary>
        [DispId(259)]
        public TryExpression TryCatch(Expression body, CatchBlockArray handlers)
        {
            return (TryExpression)System.Linq.Expressions.Expression.TryCatch((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.CatchBlock[])handlers);
        }
        
        /// <summary>
        /// Combines catch handlers with a finally_ that runs after whichever path is taken.
        /// </summary>
        [DispId(260)]
        public TryExpression TryCatchFinally(Expression body, Expression finally_, CatchBlockArray handlers)
        {
            return (TryExpression)System.Linq.Expressions.Expression.TryCatchFinally((System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)finally_, (System.Linq.Expressions.CatchBlock[])handlers);
        }
        
        /// <summary>
        /// General form. fault cannot be combined with handlers or finally_, and at least one of
        /// finally_, fault or handlers must be present, or the framework throws ArgumentException.
        /// </summary>
        [DispId(261)]
        public TryExpression MakeTry(Type type, Expression body, Expression finally_, Expression fault, GenericIEnumerable handlers)
        {
            return (TryExpression)System.Linq.Expressions.Expression.MakeTry((System.Type)type, (System.Linq.Expressions.Expression)body, (System.Linq.Expressions.Expression)finally_, (System.Linq.Expressions.Expression)fault, (System.Collections.Generic.IEnumerable<System.Linq.Expressions.CatchBlock>)ClrUtils.UnwrapObject(handlers));
        }
        
        /// <summary>
        /// True when the value is non-null and assignable to type, like the C# is operator, so a
        /// string value tested against object gives true.
        /// </summary>
        [DispId(262)]
        public TypeBinaryExpression TypeIs(Expression expression, Type type)
        {
            return (TypeBinaryExpression)System.Linq.Expressions.Expression.TypeIs((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        /// <summary>
        /// Checks the exact run-time type, so a string value tested against object gives false,
        /// unlike TypeIs.
        /// </summary>
        [DispId(263)]
        public TypeBinaryExpression TypeEqual(Expression expression, Type type)
        {
            return (TypeBinaryExpression)System.Linq.Expressions.Expression.TypeEqual((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        /// <summary>
        /// unaryType chooses the unary factory. For Convert and TypeAs, type is the target type;
        /// for kinds such as Negate it plays no part.
        /// </summary>
        [DispId(264)]
        public UnaryExpression MakeUnary(System.Linq.Expressions.ExpressionType unaryType, Expression operand, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.MakeUnary(unaryType, (System.Linq.Expressions.Expression)operand, (System.Type)type);
        }
        
        /// <summary>
        /// method, when given, is the user-defined operator or conversion the chosen kind calls.
        /// </summary>
        [DispId(265)]
        public UnaryExpression MakeUnary(System.Linq.Expressions.ExpressionType unaryType, Expression operand, Type type, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.MakeUnary(unaryType, (System.Linq.Expressions.Expression)operand, (System.Type)type, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Unchecked: negating int.MinValue gives int.MinValue.
        /// </summary>
        [DispId(266)]
        public UnaryExpression Negate(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Negate((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(267)]
        public UnaryExpression Negate(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Negate((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields the operand's value unchanged for numeric types; it exists so +x can be
        /// represented in a tree.
        /// </summary>
        [DispId(268)]
        public UnaryExpression UnaryPlus(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.UnaryPlus((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(269)]
        public UnaryExpression UnaryPlus(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.UnaryPlus((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Negating int.MinValue throws OverflowException.
        /// </summary>
        [DispId(270)]
        public UnaryExpression NegateChecked(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.NegateChecked((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(271)]
        public UnaryExpression NegateChecked(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.NegateChecked((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Logical for bool, where Not(true) is false, and bitwise for integers, where Not of 0 is
        /// -1.
        /// </summary>
        [DispId(272)]
        public UnaryExpression Not(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Not((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(273)]
        public UnaryExpression Not(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Not((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields true when the bool operand is false; with method it calls a user-defined false
        /// operator.
        /// </summary>
        [DispId(274)]
        public UnaryExpression IsFalse(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.IsFalse((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(275)]
        public UnaryExpression IsFalse(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.IsFalse((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields true when the bool operand is true; with method it calls a user-defined true
        /// operator.
        /// </summary>
        [DispId(276)]
        public UnaryExpression IsTrue(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.IsTrue((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(277)]
        public UnaryExpression IsTrue(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.IsTrue((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Bitwise only: 5 becomes -6 for int.
        /// </summary>
        [DispId(278)]
        public UnaryExpression OnesComplement(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.OnesComplement((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(279)]
        public UnaryExpression OnesComplement(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.OnesComplement((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields null instead of throwing when the value is not of type, so type must be a
        /// reference or nullable type.
        /// </summary>
        [DispId(280)]
        public UnaryExpression TypeAs(Expression expression, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.TypeAs((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        /// <summary>
        /// expression must be object or an interface type and type a value type; a null or
        /// mismatched box throws at run time.
        /// </summary>
        [DispId(281)]
        public UnaryExpression Unbox(Expression expression, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Unbox((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        /// <summary>
        /// Unchecked numeric conversion: the long 4294967297 converted to int gives 1, since only
        /// its low 32 bits are kept.
        /// </summary>
        [DispId(282)]
        public UnaryExpression Convert(Expression expression, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Convert((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        /// <summary>
        /// method names a user-defined conversion operator to call instead of the built-in
        /// conversion.
        /// </summary>
        [DispId(283)]
        public UnaryExpression Convert(Expression expression, Type type, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Convert((System.Linq.Expressions.Expression)expression, (System.Type)type, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// The same long 4294967297 throws OverflowException instead of giving 1.
        /// </summary>
        [DispId(284)]
        public UnaryExpression ConvertChecked(Expression expression, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.ConvertChecked((System.Linq.Expressions.Expression)expression, (System.Type)type);
        }
        
        [DispId(285)]
        public UnaryExpression ConvertChecked(Expression expression, Type type, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.ConvertChecked((System.Linq.Expressions.Expression)expression, (System.Type)type, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Works only for one-dimensional arrays, and the result is an int.
        /// </summary>
        [DispId(286)]
        public UnaryExpression ArrayLength(Expression array)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.ArrayLength((System.Linq.Expressions.Expression)array);
        }
        
        /// <summary>
        /// Keeps a lambda as an expression tree inside the outer tree instead of compiling it to a
        /// delegate.
        /// </summary>
        [DispId(287)]
        public UnaryExpression Quote(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Quote((System.Linq.Expressions.Expression)expression);
        }
        
        /// <summary>
        /// Valid only inside a catch body; its type is void.
        /// </summary>
        [DispId(288)]
        public UnaryExpression Rethrow()
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Rethrow();
        }
        
        /// <summary>
        /// type lets the rethrow stand where a value is needed, such as the ifFalse branch of a
        /// Condition of type int.
        /// </summary>
        [DispId(289)]
        public UnaryExpression Rethrow(Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Rethrow((System.Type)type);
        }
        
        /// <summary>
        /// value must be an Exception-typed expression, and the node's type is void.
        /// </summary>
        [DispId(290)]
        public UnaryExpression Throw(Expression value)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Throw((System.Linq.Expressions.Expression)value);
        }
        
        /// <summary>
        /// type lets the throw stand where a value of that type is expected.
        /// </summary>
        [DispId(291)]
        public UnaryExpression Throw(Expression value, Type type)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Throw((System.Linq.Expressions.Expression)value, (System.Type)type);
        }
        
        /// <summary>
        /// Computes the operand plus one without storing it: for x = 5 the node yields 6 and x
        /// stays 5.
        /// </summary>
        [DispId(292)]
        public UnaryExpression Increment(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Increment((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(293)]
        public UnaryExpression Increment(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Increment((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Computes the operand minus one without storing it: for x = 5 the node yields 4 and x
        /// stays 5.
        /// </summary>
        [DispId(294)]
        public UnaryExpression Decrement(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Decrement((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(295)]
        public UnaryExpression Decrement(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.Decrement((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Stores and yields the new value: x = 5 becomes 6 and the node yields 6.
        /// </summary>
        [DispId(296)]
        public UnaryExpression PreIncrementAssign(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PreIncrementAssign((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(297)]
        public UnaryExpression PreIncrementAssign(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PreIncrementAssign((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Stores and yields the new value: x = 5 becomes 4 and the node yields 4.
        /// </summary>
        [DispId(298)]
        public UnaryExpression PreDecrementAssign(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PreDecrementAssign((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(299)]
        public UnaryExpression PreDecrementAssign(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PreDecrementAssign((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields the old value: for x = 5 the node yields 5 and x becomes 6.
        /// </summary>
        [DispId(300)]
        public UnaryExpression PostIncrementAssign(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PostIncrementAssign((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(301)]
        public UnaryExpression PostIncrementAssign(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PostIncrementAssign((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
        
        /// <summary>
        /// Yields the old value: for x = 5 the node yields 5 and x becomes 4.
        /// </summary>
        [DispId(302)]
        public UnaryExpression PostDecrementAssign(Expression expression)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PostDecrementAssign((System.Linq.Expressions.Expression)expression);
        }
        
        [DispId(303)]
        public UnaryExpression PostDecrementAssign(Expression expression, MethodInfo method)
        {
            return (UnaryExpression)System.Linq.Expressions.Expression.PostDecrementAssign((System.Linq.Expressions.Expression)expression, (System.Reflection.MethodInfo)method);
        }
    }
}
