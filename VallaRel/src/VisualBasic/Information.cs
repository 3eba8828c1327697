/*
 * Brings the Microsoft.VisualBasic Information module to VallaRel callers in two forms. One class
 * holds a VBInformation reference, forwards object members and ClrUtils conversions to it, and has
 * implicit operators between the wrapper, the raw object and ClrObject. The other class turns the
 * module's static functions into DispId-numbered instance methods. Each function that takes object
 * is offered twice, once for raw objects and once for ClrObject, and both forms unwrap the
 * argument with ClrUtils.UnwrapObject before the call. Neither class caches results, so each call
 * reaches the module afresh.
 */
namespace VallaRel.VisualBasic
{
    using Array = global::VallaRel.Array;
    using IClrObject = global::VallaRel.IClrObject;
    using Type = global::VallaRel.Type;
    using VBInformation = global::Microsoft.VisualBasic.Information;

    public class Information : IClrObject
    {
        /// <summary>
        /// The wrapped instance. Every member except GetWrappedType reads it, and the constructor
        /// accepts it as given, null included.
        /// </summary>
        private VBInformation _Information;

        public Information(VBInformation information)
        {
            _Information = information;
        }

        /// <summary>
        /// Null in gives null out, so a missing VBInformation never turns into a wrapper around
        /// null.
        /// </summary>
        public static implicit operator Information(VBInformation information)
        {
            return information != null ? new Information(information) : null;
        }

        public static implicit operator VBInformation(Information information)
        {
            return information != null ? information._Information : null;
        }

        /// <summary>
        /// The unwrapped value is cast to VBInformation, so a ClrObject holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator Information(global::VallaRel.ClrObject rObject)
        {
            return rObject != null ? new Information((VBInformation)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator global::VallaRel.ClrObject(Information information)
        {
            return information != null ? global::VallaRel.Common.ClrUtils.AsClrObject(information._Information) : null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _Information.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparison, so equality is decided by the wrapped
        /// object against what UnwrapObject yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            return System.Convert.ToBoolean(_Information.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return System.Convert.ToBoolean(_Information.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            return System.Convert.ToInt32(_Information.GetHashCode());
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped object's type. GetWrappedType, through
        /// base.GetType(), reports this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            return (Type)_Information.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _Information;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_Information);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_Information);
        }
    }
    /// <summary>
    /// Stateless. Apart from argument unwrapping, each method forwards straight to the matching
    /// static Information function, so results and exceptions are the module's own. Changing a
    /// DispId changes what late-bound callers reach.
    /// </summary>
    public class InformationHelper
    {
        /// <summary>
        /// Returns the VB runtime's error object. Erl below reads the line number recorded with the
        /// last error, which is 0 when the failing code carried no line numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ErrObject Err()
        {
            return Microsoft.VisualBasic.Information.Err();
        }
        [System.Runtime.InteropServices.DispId(1)]
        public int Erl()
        {
            return Microsoft.VisualBasic.Information.Erl();
        }
        /// <summary>
        /// Both overloads unwrap first, so the test applies to what UnwrapObject returns, not to
        /// the wrapper passed in. The same holds for every paired overload in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsArray(object VarName)
        {
            return Microsoft.VisualBasic.Information.IsArray(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsArray(global::VallaRel.ClrObject VarName)
        {
            return Microsoft.VisualBasic.Information.IsArray(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsDate(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsDate(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsDate(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsDate(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsDBNull(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsDBNull(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDBNull(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsDBNull(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        /// <summary>
        /// True when the unwrapped value is a null reference. A boxed value type such as 0 gives
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsNothing(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsNothing(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsNothing(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsNothing(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsError(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsError(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsError(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsError(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReference(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsReference(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsReference(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsReference(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        /// <summary>
        /// The VallaRel Array is cast to System.Array, and Rank counts dimensions from 1. For a
        /// 3-by-4 array with zero lower bounds, Rank 2 gives LBound 0 and UBound 3. A Rank outside
        /// 1 to the array's rank is rejected by the module.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int LBound(Array Array, int Rank)
        {
            return Microsoft.VisualBasic.Information.LBound((System.Array)Array, Rank);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public int UBound(Array Array, int Rank)
        {
            return Microsoft.VisualBasic.Information.UBound((System.Array)Array, Rank);
        }
        /// <summary>
        /// Color picks one of the 16 QuickBASIC palette entries, 0 through 15, and returns it as an
        /// RGB integer. Values outside that range are rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public int QBColor(int Color)
        {
            return Microsoft.VisualBasic.Information.QBColor(Color);
        }
        /// <summary>
        /// Packs the components as Red + Green * 256 + Blue * 65536. For example, Red 255, Green
        /// 128 and Blue 0 give 255 + 32768 = 33023.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public int RGB(int Red, int Green, int Blue)
        {
            return Microsoft.VisualBasic.Information.RGB(Red, Green, Blue);
        }
        /// <summary>
        /// Returns the VariantType classification of the unwrapped value, so a wrapped value is
        /// classified by its contents rather than by the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Microsoft.VisualBasic.VariantType VarType(object VarName)
        {
            return Microsoft.VisualBasic.Information.VarType(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Microsoft.VisualBasic.VariantType VarType(global::VallaRel.ClrObject VarName)
        {
            return Microsoft.VisualBasic.Information.VarType(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public bool IsNumeric(object Expression)
        {
            return Microsoft.VisualBasic.Information.IsNumeric(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        [System.Runtime.InteropServices.DispId(21)]
        public bool IsNumeric(global::VallaRel.ClrObject Expression)
        {
            return Microsoft.VisualBasic.Information.IsNumeric(global::VallaRel.Common.ClrUtils.UnwrapObject(Expression));
        }
        /// <summary>
        /// Reports the VB name of the unwrapped value's type, for example Integer for a boxed
        /// Int32.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public string TypeName(object VarName)
        {
            return Microsoft.VisualBasic.Information.TypeName(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public string TypeName(global::VallaRel.ClrObject VarName)
        {
            return Microsoft.VisualBasic.Information.TypeName(global::VallaRel.Common.ClrUtils.UnwrapObject(VarName));
        }
        /// <summary>
        /// SystemTypeName maps a VB type name to its .NET name, and VbTypeName does the reverse, so
        /// Integer and System.Int32 map to each other. An unknown name yields null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public string SystemTypeName(string VbName)
        {
            return Microsoft.VisualBasic.Information.SystemTypeName(VbName);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public string VbTypeName(string UrtName)
        {
            return Microsoft.VisualBasic.Information.VbTypeName(UrtName);
        }
    }
}
