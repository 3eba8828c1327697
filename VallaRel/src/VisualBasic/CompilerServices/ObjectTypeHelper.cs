/*
 * Exposes Visual Basic late-bound operators from Microsoft.VisualBasic.CompilerServices.ObjectType
 * to COM dispatch callers, with one pair of overloads for each operation. Every method passes its
 * operand arguments through ClrUtils.UnwrapObject before calling the matching ObjectType method,
 * so the library receives whatever UnwrapObject yields rather than the raw argument. The object
 * overloads return the library's result unchanged. The ClrObject overloads whose library result is
 * an object send it through ClrUtils.AsClrObject, so a caller that passes wrappers gets a wrapper
 * back. No state is kept between calls, so the methods can be called in any order.
 */
using VallaRel.Common;

namespace VallaRel.VisualBasic.CompilerServices
{
    /// <summary>
    /// The class has no fields. Within each pair of overloads, the object version takes the even
    /// DispId and the ClrObject version the next odd one, numbered in declaration order from 0 to
    /// 39. IDispatch clients invoke a member by this number, so renumbering or reordering changes
    /// which method an existing id reaches.
    /// </summary>
    public class ObjectTypeHelper
    {
        /// <summary>
        /// ObjTst compares the two operands under Visual Basic comparison rules and returns an int
        /// that orders them, with zero meaning equal. TextCompare set to true selects text
        /// comparison instead of binary comparison for string operands.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int ObjTst(object o1, object o2, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2),
                TextCompare);
        }
        /// <summary>
        /// The result is a plain int, so unlike most ClrObject overloads this one returns it
        /// directly instead of wrapping it with AsClrObject. TextCompare is a bool and passes
        /// through without unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int ObjTst(ClrObject o1, ClrObject o2, bool TextCompare)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2),
                TextCompare);
        }

        /// <summary>
        /// Unary plus under Visual Basic rules, applied to the unwrapped operand; the library's
        /// object result goes back to the caller as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object PlusObj(object obj)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.PlusObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same operation as the object overload, but the result is rewrapped by AsClrObject so
        /// that ClrObject callers stay in ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject PlusObj(ClrObject obj)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.PlusObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        /// <summary>
        /// Unary negation under Visual Basic rules, so for example an operand of 5 yields -5, with
        /// the runtime choosing the result type from the operand.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object NegObj(object obj)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.NegObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapped counterpart of NegObj: unwrap, negate through ObjectType, then rewrap the result
        /// with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject NegObj(VallaRel.ClrObject obj)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.NegObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        /// <summary>
        /// Visual Basic Not on the unwrapped operand: a Boolean is inverted logically and an
        /// integer is complemented bitwise, so 0 as an Int32 becomes -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object NotObj(object obj)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.NotObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Wrapped counterpart of NotObj, so the complemented value returns as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject NotObj(VallaRel.ClrObject obj)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.NotObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        /// <summary>
        /// Bitwise And of the two unwrapped operands under Visual Basic widening rules; for example
        /// 12 And 10 gives 8 (1100 and 1010 share only 1000).
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object BitAndObj(object obj1, object obj2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.BitAndObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                VallaRel.Common.ClrUtils.UnwrapObject(obj2));
        }
        /// <summary>
        /// Both operands are unwrapped separately before the call, and only the single result is
        /// rewrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject BitAndObj(VallaRel.ClrObject obj1, VallaRel.ClrObject obj2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.BitAndObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj2)));
        }

        /// <summary>
        /// Bitwise Or under Visual Basic rules; for example 12 Or 10 gives 14 (1100 or 1010 is
        /// 1110).
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object BitOrObj(object obj1, object obj2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.BitOrObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                VallaRel.Common.ClrUtils.UnwrapObject(obj2));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject BitOrObj(VallaRel.ClrObject obj1, VallaRel.ClrObject obj2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.BitOrObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj2)));
        }

        /// <summary>
        /// Bitwise exclusive or; for example 12 Xor 10 gives 6 (1100 xor 1010 is 0110).
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object BitXorObj(object obj1, object obj2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.BitXorObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                VallaRel.Common.ClrUtils.UnwrapObject(obj2));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject BitXorObj(VallaRel.ClrObject obj1, VallaRel.ClrObject obj2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.BitXorObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj2)));
        }

        /// <summary>
        /// Visual Basic + on objects: numeric operands are added after type promotion, while two
        /// string operands are concatenated, so "1" + "2" gives "12" rather than 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object AddObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.AddObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        /// <summary>
        /// Wrapped counterpart of AddObj, so the sum or the concatenated string comes back through
        /// AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AddObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.AddObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Visual Basic subtraction of o2 from o1, for example 7 - 2 gives 5; operand order
        /// matters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object SubObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.SubObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.ClrObject SubObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.SubObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Visual Basic multiplication of the two unwrapped operands, for example 6 * 7 gives 42.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public object MulObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.MulObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject MulObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.MulObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Visual Basic / division, which produces a floating-point quotient even for integer
        /// operands, so 7 / 2 gives 3.5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object DivObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.DivObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject DivObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.DivObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Visual Basic ^ exponentiation, which yields a Double; for example 2 ^ 3 gives 8.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public object PowObj(object obj1, object obj2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.PowObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                VallaRel.Common.ClrUtils.UnwrapObject(obj2));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ClrObject PowObj(VallaRel.ClrObject obj1, VallaRel.ClrObject obj2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.PowObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj2)));
        }

        /// <summary>
        /// Visual Basic Mod, returning the remainder of o1 divided by o2, so 7 Mod 2 gives 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object ModObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.ModObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ClrObject ModObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.ModObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Visual Basic \ integer division, which truncates the quotient, so 7 \ 2 gives 3, unlike
        /// DivObj's 3.5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object IDivObj(object o1, object o2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.IDivObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                VallaRel.Common.ClrUtils.UnwrapObject(o2));
        }
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.ClrObject IDivObj(VallaRel.ClrObject o1, VallaRel.ClrObject o2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.IDivObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    VallaRel.Common.ClrUtils.UnwrapObject(o2)));
        }

        /// <summary>
        /// Only the operand is unwrapped, because amount is already an int and goes to the library
        /// unchanged; for example 1 shifted left by 3 gives 8.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object ShiftLeftObj(object o1, int amount)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.ShiftLeftObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                amount);
        }
        /// <summary>
        /// Wrapped counterpart of ShiftLeftObj; amount again passes straight through, and only the
        /// shifted value is rewrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.ClrObject ShiftLeftObj(VallaRel.ClrObject o1, int amount)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.ShiftLeftObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    amount));
        }

        /// <summary>
        /// Shifts o1 right by amount under Visual Basic rules; for example 16 shifted right by 2
        /// gives 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public object ShiftRightObj(object o1, int amount)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.ShiftRightObj(
                VallaRel.Common.ClrUtils.UnwrapObject(o1),
                amount);
        }
        /// <summary>
        /// Wrapped counterpart of ShiftRightObj, which unwraps o1, shifts it and returns the result
        /// as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.ClrObject ShiftRightObj(VallaRel.ClrObject o1, int amount)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.ShiftRightObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(o1),
                    amount));
        }

        /// <summary>
        /// Calls ObjectType.XorObj, a separate library entry from BitXorObj, with both operands
        /// unwrapped; the result is returned without rewrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public object XorObj(object obj1, object obj2)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.XorObj(
                VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                VallaRel.Common.ClrUtils.UnwrapObject(obj2));
        }
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ClrObject XorObj(VallaRel.ClrObject obj1, VallaRel.ClrObject obj2)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.XorObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(obj1),
                    VallaRel.Common.ClrUtils.UnwrapObject(obj2)));
        }

        /// <summary>
        /// Visual Basic Like pattern match of vLeft against the pattern in vRight. CompareOption is
        /// passed unchanged and selects binary or text comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public bool LikeObj(
            object vLeft, object vRight, Microsoft.VisualBasic.CompareMethod CompareOption)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.LikeObj(
                VallaRel.Common.ClrUtils.UnwrapObject(vLeft),
                VallaRel.Common.ClrUtils.UnwrapObject(vRight),
                CompareOption);
        }
        /// <summary>
        /// The match result is a bool, so, as with ObjTst, nothing is rewrapped; only the two
        /// operands go through UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public bool LikeObj(
            VallaRel.ClrObject vLeft, VallaRel.ClrObject vRight, Microsoft.VisualBasic.CompareMethod CompareOption)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.LikeObj(
                VallaRel.Common.ClrUtils.UnwrapObject(vLeft),
                VallaRel.Common.ClrUtils.UnwrapObject(vRight),
                CompareOption);
        }

        /// <summary>
        /// Visual Basic &amp; concatenation, which converts both operands to strings first, so 1
        /// &amp; 2 gives "12" and not 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public object StrCatObj(object vLeft, object vRight)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj(
                VallaRel.Common.ClrUtils.UnwrapObject(vLeft),
                VallaRel.Common.ClrUtils.UnwrapObject(vRight));
        }
        /// <summary>
        /// Wrapped counterpart of StrCatObj, so the joined string returns to the caller as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.ClrObject StrCatObj(VallaRel.ClrObject vLeft, VallaRel.ClrObject vRight)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.StrCatObj(
                    VallaRel.Common.ClrUtils.UnwrapObject(vLeft),
                    VallaRel.Common.ClrUtils.UnwrapObject(vRight)));
        }

        /// <summary>
        /// Passes the unwrapped argument to ObjectType.GetObjectValuePrimitive and returns its
        /// result directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public object GetObjectValuePrimitive(object o)
        {
            return Microsoft.VisualBasic.CompilerServices.ObjectType.GetObjectValuePrimitive(
                VallaRel.Common.ClrUtils.UnwrapObject(o));
        }
        /// <summary>
        /// Wrapped counterpart, which unwraps o, lets ObjectType produce the value and rewraps it
        /// with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ClrObject GetObjectValuePrimitive(VallaRel.ClrObject o)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(
                Microsoft.VisualBasic.CompilerServices.ObjectType.GetObjectValuePrimitive(
                    VallaRel.Common.ClrUtils.UnwrapObject(o)));
        }
    }
}
