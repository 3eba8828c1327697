/*
 * Exposes the Visual Basic late-bound operator helpers to dispatch-based callers, with two
 * overloads for most operators. The object overload unwraps each argument with
 * ClrUtils.UnwrapObject, calls the matching static method on
 * Microsoft.VisualBasic.CompilerServices.Operators and hands back the runtime's result as is. The
 * ClrObject overload does the same unwrapping and, where the result is typed object, wraps it
 * again with ClrUtils.AsClrObject. The class has no fields, so calls share no state and can come
 * in any order. All the operator semantics, such as type promotion, overflow and Nothing handling,
 * belong to the Visual Basic runtime and not to this code.
 */
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices
{
    /// <summary>
    /// Stateless facade: every member only converts its arguments, forwards them to the runtime
    /// method of the same name and converts the result, so any instance behaves the same as any
    /// other.
    /// </summary>
    public class Operators
    {

        /// <summary>
        /// Each overload has its own DispId, and the object and ClrObject forms of one operator
        /// take consecutive numbers. Dispatch callers select a member by this number, so
        /// renumbering or inserting a method changes which code an existing caller reaches.
        /// TextCompare true asks the runtime for a culture-aware, case-insensitive string
        /// comparison; false asks for a binary one.
        /// </summary>
        [DispId(0)]
        public object CompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            // Both operands are unwrapped before the call, so a wrapped value is compared by its
            // underlying object and not by its wrapper. The result is typed object and is returned
            // without wrapping.
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(1)]
        public ClrObject CompareObjectEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            // This overload re-wraps the runtime's result, so ClrObject callers get a ClrObject
            // back for every operator whose runtime result is typed object.
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        /// <summary>
        /// The Conditional forms return a plain bool for use in branch conditions, unlike
        /// CompareObjectEqual, whose result is typed object.
        /// </summary>
        [DispId(2)]
        public bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        /// <summary>
        /// Even in the ClrObject form the bool result is returned directly, because a primitive
        /// needs no AsClrObject wrapping.
        /// </summary>
        [DispId(3)]
        public bool ConditionalCompareObjectEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(4)]
        public object CompareObjectNotEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectNotEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(5)]
        public ClrObject CompareObjectNotEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectNotEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        [DispId(6)]
        public bool ConditionalCompareObjectNotEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(7)]
        public bool ConditionalCompareObjectNotEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        /// <summary>
        /// The ordering follows the TextCompare mode. For example, comparing "a" with "B" with
        /// TextCompare true compares them ignoring case, so "a" counts as less. With TextCompare
        /// false the ordinal code values are compared instead, and "B" (66) comes before "a" (97).
        /// </summary>
        [DispId(8)]
        public object CompareObjectLess(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectLess(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(9)]
        public ClrObject CompareObjectLess(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectLess(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        [DispId(10)]
        public bool ConditionalCompareObjectLess(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLess(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(11)]
        public bool ConditionalCompareObjectLess(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLess(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(12)]
        public object CompareObjectLessEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectLessEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(13)]
        public ClrObject CompareObjectLessEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectLessEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        [DispId(14)]
        public bool ConditionalCompareObjectLessEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLessEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(15)]
        public bool ConditionalCompareObjectLessEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectLessEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(16)]
        public object CompareObjectGreaterEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectGreaterEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(17)]
        public ClrObject CompareObjectGreaterEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectGreaterEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        [DispId(18)]
        public bool ConditionalCompareObjectGreaterEqual(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreaterEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(19)]
        public bool ConditionalCompareObjectGreaterEqual(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreaterEqual(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(20)]
        public object CompareObjectGreater(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectGreater(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(21)]
        public ClrObject CompareObjectGreater(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.CompareObjectGreater(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare));
        }

        [DispId(22)]
        public bool ConditionalCompareObjectGreater(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        [DispId(23)]
        public bool ConditionalCompareObjectGreater(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        /// <summary>
        /// Returns an int whose sign gives the order of Left against Right: negative for less, zero
        /// for equal, positive for greater. Because the type is int and not object, neither
        /// overload wraps the result.
        /// </summary>
        [DispId(24)]
        public int CompareObject(object Left, object Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        /// <summary>
        /// The ClrObject form only unwraps its inputs; its int result is returned without wrapping,
        /// the same as in the object form.
        /// </summary>
        [DispId(25)]
        public int CompareObject(ClrObject Left, ClrObject Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right), TextCompare);
        }

        /// <summary>
        /// Takes strings directly, with no unwrapping step. The Visual Basic runtime treats a null
        /// string as empty here, so CompareString(null, "", false) gives 0.
        /// </summary>
        [DispId(26)]
        public int CompareString(string Left, string Right, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Left, Right, TextCompare);
        }

        /// <summary>
        /// Unary plus. The operand is unwrapped and passed alone, and the runtime's result comes
        /// back typed object.
        /// </summary>
        [DispId(27)]
        public object PlusObject(object Operand)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.PlusObject(ClrUtils.UnwrapObject(Operand));
        }

        [DispId(28)]
        public ClrObject PlusObject(ClrObject Operand)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.PlusObject(ClrUtils.UnwrapObject(Operand)));
        }

        [DispId(29)]
        public object NegateObject(object Operand)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.NegateObject(ClrUtils.UnwrapObject(Operand));
        }

        [DispId(30)]
        public ClrObject NegateObject(ClrObject Operand)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.NegateObject(ClrUtils.UnwrapObject(Operand)));
        }

        /// <summary>
        /// Applies the runtime's Not to the unwrapped operand: a Boolean yields its logical inverse
        /// and an integral value its bitwise complement. For example, Not of the integer 0 gives
        /// -1.
        /// </summary>
        [DispId(31)]
        public object NotObject(object Operand)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.NotObject(ClrUtils.UnwrapObject(Operand));
        }

        [DispId(32)]
        public ClrObject NotObject(ClrObject Operand)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.NotObject(ClrUtils.UnwrapObject(Operand)));
        }

        [DispId(33)]
        public object AndObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.AndObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(34)]
        public ClrObject AndObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.AndObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        [DispId(35)]
        public object OrObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.OrObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(36)]
        public ClrObject OrObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.OrObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        [DispId(37)]
        public object XorObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.XorObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(38)]
        public ClrObject XorObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.XorObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// Addition follows the Visual Basic late-binding rules on the unwrapped operands, so the
        /// type of the result is chosen by the runtime from the two operand types.
        /// </summary>
        [DispId(39)]
        public object AddObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.AddObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(40)]
        public ClrObject AddObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.AddObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        [DispId(41)]
        public object SubtractObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.SubtractObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(42)]
        public ClrObject SubtractObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.SubtractObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        [DispId(43)]
        public object MultiplyObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(44)]
        public ClrObject MultiplyObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// The / operator. Under the Visual Basic rules, dividing two integers gives a
        /// floating-point quotient, so 7 and 2 give 3.5 and not 3.
        /// </summary>
        [DispId(45)]
        public object DivideObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(46)]
        public ClrObject DivideObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.DivideObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// The ^ operator. The runtime computes it in floating point, so 2 and 3 give the Double 8.
        /// </summary>
        [DispId(47)]
        public object ExponentObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ExponentObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(48)]
        public ClrObject ExponentObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.ExponentObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// Under the Visual Basic rules the remainder takes the sign of the dividend: -7 Mod 2
        /// gives -1 and 7 Mod -2 gives 1.
        /// </summary>
        [DispId(49)]
        public object ModObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ModObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(50)]
        public ClrObject ModObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.ModObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// The \ operator, which truncates toward zero: 7 \ 2 gives 3 and -7 \ 2 gives -3.
        /// </summary>
        [DispId(51)]
        public object IntDivideObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.IntDivideObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(52)]
        public ClrObject IntDivideObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.IntDivideObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }

        /// <summary>
        /// Both the value and the shift count are unwrapped before the call. The runtime masks the
        /// count to the bit width of the operand's type, so shifting an Integer by 33 shifts it by
        /// 1.
        /// </summary>
        [DispId(53)]
        public object LeftShiftObject(object Operand, object Amount)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.LeftShiftObject(ClrUtils.UnwrapObject(Operand), ClrUtils.UnwrapObject(Amount));
        }

        [DispId(54)]
        public ClrObject LeftShiftObject(ClrObject Operand, ClrObject Amount)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.LeftShiftObject(ClrUtils.UnwrapObject(Operand), ClrUtils.UnwrapObject(Amount)));
        }

        [DispId(55)]
        public object RightShiftObject(object Operand, object Amount)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.RightShiftObject(ClrUtils.UnwrapObject(Operand), ClrUtils.UnwrapObject(Amount));
        }

        [DispId(56)]
        public ClrObject RightShiftObject(ClrObject Operand, ClrObject Amount)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.RightShiftObject(ClrUtils.UnwrapObject(Operand), ClrUtils.UnwrapObject(Amount)));
        }

        /// <summary>
        /// The pattern-matching Like operator. Unlike the comparisons above, it takes a
        /// CompareMethod value (Binary or Text) rather than a bool. Source and Pattern are
        /// unwrapped first, and the result is typed object.
        /// </summary>
        [DispId(57)]
        public object LikeObject(object Source, object Pattern, Microsoft.VisualBasic.CompareMethod CompareOption)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.LikeObject(ClrUtils.UnwrapObject(Source), ClrUtils.UnwrapObject(Pattern), CompareOption);
        }

        [DispId(58)]
        public ClrObject LikeObject(ClrObject Source, ClrObject Pattern, Microsoft.VisualBasic.CompareMethod CompareOption)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.LikeObject(ClrUtils.UnwrapObject(Source), ClrUtils.UnwrapObject(Pattern), CompareOption));
        }

        /// <summary>
        /// The string form of Like. It takes the strings as given, with no unwrapping, and returns
        /// a bool, so no wrapping is needed.
        /// </summary>
        [DispId(59)]
        public bool LikeString(string Source, string Pattern, Microsoft.VisualBasic.CompareMethod CompareOption)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.LikeString(Source, Pattern, CompareOption);
        }

        /// <summary>
        /// The &amp; operator. The runtime converts both operands to strings before joining them,
        /// so the integers 1 and 2 give "12" and not 3.
        /// </summary>
        [DispId(60)]
        public object ConcatenateObject(object Left, object Right)
        {
            return Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right));
        }

        [DispId(61)]
        public ClrObject ConcatenateObject(ClrObject Left, ClrObject Right)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(ClrUtils.UnwrapObject(Left), ClrUtils.UnwrapObject(Right)));
        }
    }
}
