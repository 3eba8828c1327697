/*
 * Exposes the static Microsoft.VisualBasic.Conversion functions as instance methods, giving each
 * overload its own DispId so that every late-bound call reaches a distinct member. Most methods
 * pass their arguments straight to the library. Overloads that take object or ClrObject first run
 * the argument through ClrUtils.UnwrapObject, and the ClrObject overloads of Fix, Int and
 * CTypeDynamic wrap the object result again with ClrUtils.AsClrObject. The two CTypeDynamic
 * overloads that take the type first instead reach the generic CTypeDynamic by name through a
 * lazily created ClrObject over the Conversion type. That cached ClrObject is the only state the
 * class shares.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.VisualBasic
{
    public class ConversionHelper
    {
        /// <summary>
        /// Backing field for _instance, which stays null until that property is first read.
        /// </summary>
        private static ClrObject _Instance = null;
        /// <summary>
        /// Created on the first read and reused after that; the type-first CTypeDynamic overloads
        /// at DispId 46 and 47 are its only users in this class.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ClrObject(typeof(Microsoft.VisualBasic.Conversion), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        /// <summary>
        /// DispIds run from 0 upward across every overload in declaration order, so renumbering or
        /// reordering them changes which member a late-bound call with a given id reaches. This
        /// overload reports the message for the current error.
        /// </summary>
        [DispId(0)]
        public string ErrorToString()
        {
            return Microsoft.VisualBasic.Conversion.ErrorToString();
        }

        /// <summary>
        /// Returns the message text for the given error number instead of the one for the current
        /// error.
        /// </summary>
        [DispId(1)]
        public string ErrorToString(int ErrorNumber)
        {
            return Microsoft.VisualBasic.Conversion.ErrorToString(ErrorNumber);
        }

        /// <summary>
        /// Fix truncates toward zero, so integral values come back unchanged and only the
        /// fractional overloads can alter the value: Fix(-8.4) gives -8, where Int(-8.4) gives -9.
        /// </summary>
        [DispId(2)]
        public short Fix(short Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        [DispId(3)]
        public int Fix(int Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        [DispId(4)]
        public long Fix(long Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        [DispId(5)]
        public double Fix(double Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        [DispId(6)]
        public float Fix(float Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        [DispId(7)]
        public decimal Fix(decimal Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(Number);
        }

        /// <summary>
        /// The unwrapped argument goes to Conversion.Fix(object), and its object result is returned
        /// as is; the ClrObject overload below wraps that same result with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(8)]
        public object Fix(object Number)
        {
            return Microsoft.VisualBasic.Conversion.Fix(ClrUtils.UnwrapObject(Number));
        }

        [DispId(9)]
        public ClrObject Fix(ClrObject Number)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.Conversion.Fix(ClrUtils.UnwrapObject(Number)));
        }

        /// <summary>
        /// Int rounds toward negative infinity, so it agrees with Fix for positive values and
        /// differs for negative fractions: Int(8.7) and Fix(8.7) both give 8, but Int(-8.7) gives
        /// -9 while Fix(-8.7) gives -8.
        /// </summary>
        [DispId(10)]
        public short Int(short Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(11)]
        public int Int(int Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(12)]
        public long Int(long Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(13)]
        public double Int(double Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(14)]
        public float Int(float Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(15)]
        public decimal Int(decimal Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(Number);
        }

        [DispId(16)]
        public object Int(object Number)
        {
            return Microsoft.VisualBasic.Conversion.Int(ClrUtils.UnwrapObject(Number));
        }

        [DispId(17)]
        public ClrObject Int(ClrObject Number)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.Conversion.Int(ClrUtils.UnwrapObject(Number)));
        }

        /// <summary>
        /// The parameter type sets the width used for negative numbers, so choosing a different
        /// overload changes the text: -1 as sbyte gives "FF", as short "FFFF" and as int
        /// "FFFFFFFF".
        /// </summary>
        [DispId(18)]
        public string Hex(sbyte Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(19)]
        public string Hex(byte Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(20)]
        public string Hex(short Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(21)]
        public string Hex(ushort Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(22)]
        public string Hex(int Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(23)]
        public string Hex(uint Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(24)]
        public string Hex(long Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        [DispId(25)]
        public string Hex(ulong Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(Number);
        }

        /// <summary>
        /// The object and ClrObject overloads let the library pick the width from the runtime type
        /// of the unwrapped value; the result is a plain string, so nothing is wrapped again.
        /// </summary>
        [DispId(26)]
        public string Hex(object Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(ClrUtils.UnwrapObject(Number));
        }

        [DispId(27)]
        public string Hex(ClrObject Number)
        {
            return Microsoft.VisualBasic.Conversion.Hex(ClrUtils.UnwrapObject(Number));
        }

        /// <summary>
        /// Octal counterpart of the Hex overloads, following the same width rule, so -1 as short
        /// gives "177777".
        /// </summary>
        [DispId(28)]
        public string Oct(sbyte Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(29)]
        public string Oct(byte Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(30)]
        public string Oct(short Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(31)]
        public string Oct(ushort Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(32)]
        public string Oct(int Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(33)]
        public string Oct(uint Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(34)]
        public string Oct(long Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(35)]
        public string Oct(ulong Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(Number);
        }

        [DispId(36)]
        public string Oct(object Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(ClrUtils.UnwrapObject(Number));
        }

        [DispId(37)]
        public string Oct(ClrObject Number)
        {
            return Microsoft.VisualBasic.Conversion.Oct(ClrUtils.UnwrapObject(Number));
        }

        /// <summary>
        /// Str reserves a leading space for the sign of a non-negative number, so 5 becomes " 5"
        /// and -5 becomes "-5".
        /// </summary>
        [DispId(38)]
        public string Str(object Number)
        {
            return Microsoft.VisualBasic.Conversion.Str(ClrUtils.UnwrapObject(Number));
        }

        [DispId(39)]
        public string Str(ClrObject Number)
        {
            return Microsoft.VisualBasic.Conversion.Str(ClrUtils.UnwrapObject(Number));
        }

        /// <summary>
        /// Val reads the leading numeric part of the string and stops at the first character that
        /// cannot continue a number, so "12abc" gives 12.
        /// </summary>
        [DispId(40)]
        public double Val(string InputStr)
        {
            return Microsoft.VisualBasic.Conversion.Val(InputStr);
        }

        /// <summary>
        /// The char overload returns int rather than double; '7' gives 7.
        /// </summary>
        [DispId(41)]
        public int Val(Char Expression)
        {
            return Microsoft.VisualBasic.Conversion.Val(Expression);
        }

        [DispId(42)]
        public double Val(object Expression)
        {
            return Microsoft.VisualBasic.Conversion.Val(ClrUtils.UnwrapObject(Expression));
        }

        [DispId(43)]
        public double Val(ClrObject Expression)
        {
            return Microsoft.VisualBasic.Conversion.Val(ClrUtils.UnwrapObject(Expression));
        }

        /// <summary>
        /// The expression-first overloads call the non-generic CTypeDynamic(object, Type) directly,
        /// which converts the unwrapped value at run time to TargetType.
        /// </summary>
        [DispId(44)]
        public object CTypeDynamic(object Expression, System.Type TargetType)
        {
            return Microsoft.VisualBasic.Conversion.CTypeDynamic(ClrUtils.UnwrapObject(Expression), TargetType);
        }

        /// <summary>
        /// Performs the same conversion as the overload above, then wraps the object result with
        /// ClrUtils.AsClrObject for callers that work in ClrObject.
        /// </summary>
        [DispId(45)]
        public ClrObject CTypeDynamic(ClrObject Expression, System.Type TargetType)
        {
            return ClrUtils.AsClrObject(Microsoft.VisualBasic.Conversion.CTypeDynamic(ClrUtils.UnwrapObject(Expression), TargetType));
        }

        /// <summary>
        /// Reaches the generic CTypeDynamic through _instance. TargetType is the single generic
        /// argument, typeof(object) is the single parameter type used to select the method, and the
        /// unwrapped expression is the only argument passed.
        /// </summary>
        [DispId(46)]
        public object CTypeDynamic(System.Type TargetType, object Expression)
        {
            return _instance.InvokeGenericMethod<object>("CTypeDynamic", ClrUtils.CreateTypeArray(new System.Type[] { TargetType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { ClrUtils.UnwrapObject(Expression) });
        }

        /// <summary>
        /// Here the result comes back typed as ClrObject straight from InvokeGenericMethod, rather
        /// than through AsClrObject as in the overload at DispId 45.
        /// </summary>
        [DispId(47)]
        public ClrObject CTypeDynamic(System.Type TargetType, ClrObject Expression)
        {
            return _instance.InvokeGenericMethod<ClrObject>("CTypeDynamic", ClrUtils.CreateTypeArray(new System.Type[] { TargetType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), new object[] { ClrUtils.UnwrapObject(Expression) });
        }
    }
}
