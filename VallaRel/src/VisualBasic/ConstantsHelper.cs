/*
 * Exposes the Visual Basic runtime constants as read-only instance properties, so a client holding
 * a ConstantsHelper can read them by name. A late-bound COM caller can also reach them through the
 * DispId on each property. Every getter returns the matching member of
 * Microsoft.VisualBasic.Constants and does nothing else. As a result the class keeps no state, any
 * instance gives the same results, and the getters can be called in any order. The properties are
 * grouped by the enum they return: window styles, call types, compare modes, date formats,
 * weekdays, file attributes, week rules, string conversions, tri-state values, variant types, and
 * message box results and styles.
 */
using VallaRel.Common;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
    /// <summary>
    /// The members are instance properties, not static ones, so a caller first needs an object; the
    /// class declares no constructor, so the compiler-supplied public parameterless one creates it.
    /// </summary>
    public class ConstantsHelper
    {
        /// <summary>
        /// Dispatch identifiers run from 0 here to 101 on the last property, one per property in
        /// declaration order with no gaps or repeats. A late-bound caller that cached an identifier
        /// resolves it by number, so inserting or renumbering a property would send existing
        /// identifiers to a different constant. Appending a new property with 102 leaves them
        /// unchanged.
        /// </summary>
        [DispId(0)]
        public int vbObjectError
        {
            get
            {
                // This is the base for application-defined error numbers, which VB code offsets,
                // as in vbObjectError + 513. The base has its high bit set, so the sum is a
                // negative int and error numbers built this way are not positive.
                return Microsoft.VisualBasic.Constants.vbObjectError;
            }
        }

        [DispId(1)]
        public string vbCrLf
        {
            get
            {
                // Returns the two-character carriage return plus line feed string; vbNewLine
                // returns the same text, while vbCr and vbLf each return one of those characters
                // alone.
                return Microsoft.VisualBasic.Constants.vbCrLf;
            }
        }

        [DispId(2)]
        public string vbNewLine
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNewLine;
            }
        }

        [DispId(3)]
        public string vbCr
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbCr;
            }
        }

        [DispId(4)]
        public string vbLf
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLf;
            }
        }

        [DispId(5)]
        public string vbBack
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbBack;
            }
        }

        [DispId(6)]
        public string vbFormFeed
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFormFeed;
            }
        }

        [DispId(7)]
        public string vbTab
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbTab;
            }
        }

        [DispId(8)]
        public string vbVerticalTab
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbVerticalTab;
            }
        }

        [DispId(9)]
        public string vbNullChar
        {
            get
            {
                // A one-character string holding character code zero, so its Length is 1; it is
                // neither empty nor null.
                return Microsoft.VisualBasic.Constants.vbNullChar;
            }
        }

        [DispId(10)]
        public string vbNullString
        {
            get
            {
                // Returns a null reference, not a zero-length string, so reading Length or calling
                // a method on the result throws NullReferenceException; test it with null.
                return Microsoft.VisualBasic.Constants.vbNullString;
            }
        }

        /// <summary>
        /// The six window styles are for Shell's style argument; they run from vbHide at 0 to
        /// vbMinimizedNoFocus at 6, and none of these properties returns 5.
        /// </summary>
        [DispId(11)]
        public AppWinStyle vbHide
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbHide;
            }
        }

        [DispId(12)]
        public AppWinStyle vbNormalFocus
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNormalFocus;
            }
        }

        [DispId(13)]
        public AppWinStyle vbMinimizedFocus
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMinimizedFocus;
            }
        }

        [DispId(14)]
        public AppWinStyle vbMaximizedFocus
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMaximizedFocus;
            }
        }

        [DispId(15)]
        public AppWinStyle vbNormalNoFocus
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNormalNoFocus;
            }
        }

        [DispId(16)]
        public AppWinStyle vbMinimizedNoFocus
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMinimizedNoFocus;
            }
        }

        /// <summary>
        /// Call types tell CallByName how to reach a member: vbMethod calls it, vbGet reads a
        /// property, vbLet assigns a value and vbSet assigns an object reference. Their values are
        /// 1, 2, 4 and 8, one bit each.
        /// </summary>
        [DispId(17)]
        public CallType vbMethod
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMethod;
            }
        }

        [DispId(18)]
        public CallType vbGet
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbGet;
            }
        }

        [DispId(19)]
        public CallType vbLet
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLet;
            }
        }

        [DispId(20)]
        public CallType vbSet
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSet;
            }
        }

        /// <summary>
        /// vbBinaryCompare (0) compares by character code, so "a" and "A" differ; vbTextCompare (1)
        /// ignores case under the current culture, so they match. InStr, Replace and StrComp take
        /// these as their compare argument.
        /// </summary>
        [DispId(21)]
        public CompareMethod vbBinaryCompare
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbBinaryCompare;
            }
        }

        [DispId(22)]
        public CompareMethod vbTextCompare
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbTextCompare;
            }
        }

        /// <summary>
        /// DateFormat values pick the layout FormatDateTime produces; the long and short forms
        /// follow the current culture, so one date can render differently under other regional
        /// settings.
        /// </summary>
        [DispId(23)]
        public DateFormat vbGeneralDate
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbGeneralDate;
            }
        }

        [DispId(24)]
        public DateFormat vbLongDate
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLongDate;
            }
        }

        [DispId(25)]
        public DateFormat vbShortDate
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbShortDate;
            }
        }

        [DispId(26)]
        public DateFormat vbLongTime
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLongTime;
            }
        }

        [DispId(27)]
        public DateFormat vbShortTime
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbShortTime;
            }
        }

        /// <summary>
        /// vbUseSystemDayOfWeek is 0 and takes the first weekday from the system, while vbSunday to
        /// vbSaturday run from 1 to 7. For example, Weekday of a Monday returns 2 when vbSunday
        /// starts the week and 1 when vbMonday does.
        /// </summary>
        [DispId(28)]
        public FirstDayOfWeek vbUseSystemDayOfWeek
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbUseSystemDayOfWeek;
            }
        }

        [DispId(29)]
        public FirstDayOfWeek vbSunday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSunday;
            }
        }

        [DispId(30)]
        public FirstDayOfWeek vbMonday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMonday;
            }
        }

        [DispId(31)]
        public FirstDayOfWeek vbTuesday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbTuesday;
            }
        }

        [DispId(32)]
        public FirstDayOfWeek vbWednesday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbWednesday;
            }
        }

        [DispId(33)]
        public FirstDayOfWeek vbThursday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbThursday;
            }
        }

        [DispId(34)]
        public FirstDayOfWeek vbFriday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFriday;
            }
        }

        [DispId(35)]
        public FirstDayOfWeek vbSaturday
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSaturday;
            }
        }

        /// <summary>
        /// File attributes are bit values that combine with |, for example vbReadOnly | vbHidden is
        /// 1 + 2 = 3. vbNormal is 0, so adding it to a mask changes nothing; Dir and GetAttr use
        /// these values.
        /// </summary>
        [DispId(36)]
        public FileAttribute vbNormal
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNormal;
            }
        }

        [DispId(37)]
        public FileAttribute vbReadOnly
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbReadOnly;
            }
        }

        [DispId(38)]
        public FileAttribute vbHidden
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbHidden;
            }
        }

        [DispId(39)]
        public FileAttribute vbSystem
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSystem;
            }
        }

        [DispId(40)]
        public FileAttribute vbVolume
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbVolume;
            }
        }

        [DispId(41)]
        public FileAttribute vbDirectory
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDirectory;
            }
        }

        [DispId(42)]
        public FileAttribute vbArchive
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbArchive;
            }
        }

        /// <summary>
        /// Week-of-year rules for DatePart and DateDiff. vbFirstJan1 makes week 1 the week holding
        /// January 1. vbFirstFourDays makes it the first week with at least four days of the new
        /// year. vbFirstFullWeek makes it the first full week, and vbUseSystem uses the system
        /// setting.
        /// </summary>
        [DispId(43)]
        public FirstWeekOfYear vbUseSystem
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbUseSystem;
            }
        }

        [DispId(44)]
        public FirstWeekOfYear vbFirstJan1
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFirstJan1;
            }
        }

        [DispId(45)]
        public FirstWeekOfYear vbFirstFourDays
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFirstFourDays;
            }
        }

        [DispId(46)]
        public FirstWeekOfYear vbFirstFullWeek
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFirstFullWeek;
            }
        }

        /// <summary>
        /// StrConv conversion flags; some combine with |, as in vbWide | vbKatakana, while
        /// vbUpperCase, vbLowerCase and vbProperCase are alternative casings.
        /// </summary>
        [DispId(47)]
        public VbStrConv vbUpperCase
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbUpperCase;
            }
        }

        [DispId(48)]
        public VbStrConv vbLowerCase
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLowerCase;
            }
        }

        [DispId(49)]
        public VbStrConv vbProperCase
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbProperCase;
            }
        }

        [DispId(50)]
        public VbStrConv vbWide
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbWide;
            }
        }

        [DispId(51)]
        public VbStrConv vbNarrow
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNarrow;
            }
        }

        [DispId(52)]
        public VbStrConv vbKatakana
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbKatakana;
            }
        }

        [DispId(53)]
        public VbStrConv vbHiragana
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbHiragana;
            }
        }

        [DispId(54)]
        public VbStrConv vbSimplifiedChinese
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSimplifiedChinese;
            }
        }

        [DispId(55)]
        public VbStrConv vbTraditionalChinese
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbTraditionalChinese;
            }
        }

        [DispId(56)]
        public VbStrConv vbLinguisticCasing
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLinguisticCasing;
            }
        }

        /// <summary>
        /// These are three-valued options for functions such as FormatNumber: vbTrue is -1, vbFalse
        /// is 0 and vbUseDefault is -2, which means use the regional setting. Because vbTrue is -1,
        /// a test against 1 never matches it.
        /// </summary>
        [DispId(57)]
        public TriState vbUseDefault
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbUseDefault;
            }
        }

        [DispId(58)]
        public TriState vbTrue
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbTrue;
            }
        }

        [DispId(59)]
        public TriState vbFalse
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbFalse;
            }
        }

        /// <summary>
        /// These are the values VarType returns for a value's type, so a client can compare a
        /// VarType result by name, as in VarType(x) == vbString.
        /// </summary>
        [DispId(60)]
        public VariantType vbEmpty
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbEmpty;
            }
        }

        [DispId(61)]
        public VariantType vbNull
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNull;
            }
        }

        [DispId(62)]
        public VariantType vbInteger
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbInteger;
            }
        }

        [DispId(63)]
        public VariantType vbLong
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbLong;
            }
        }

        [DispId(64)]
        public VariantType vbSingle
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSingle;
            }
        }

        [DispId(65)]
        public VariantType vbDouble
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDouble;
            }
        }

        [DispId(66)]
        public VariantType vbCurrency
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbCurrency;
            }
        }

        [DispId(67)]
        public VariantType vbDate
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDate;
            }
        }

        [DispId(68)]
        public VariantType vbString
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbString;
            }
        }

        [DispId(69)]
        public VariantType vbObject
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbObject;
            }
        }

        [DispId(70)]
        public VariantType vbBoolean
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbBoolean;
            }
        }

        [DispId(71)]
        public VariantType vbVariant
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbVariant;
            }
        }

        [DispId(72)]
        public VariantType vbDecimal
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDecimal;
            }
        }

        [DispId(73)]
        public VariantType vbByte
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbByte;
            }
        }

        [DispId(74)]
        public VariantType vbUserDefinedType
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbUserDefinedType;
            }
        }

        /// <summary>
        /// vbArray is 8192 and is combined with an element type: VarType of a string array returns
        /// vbArray | vbString, 8192 + 8 = 8200. Testing for an array therefore means masking with
        /// vbArray, not comparing for equality.
        /// </summary>
        [DispId(75)]
        public VariantType vbArray
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbArray;
            }
        }

        /// <summary>
        /// MsgBoxResult values name the button that closed a MsgBox; the return value holds one of
        /// them, unlike the style values below, which combine.
        /// </summary>
        [DispId(76)]
        public MsgBoxResult vbOK
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbOK;
            }
        }

        [DispId(77)]
        public MsgBoxResult vbCancel
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbCancel;
            }
        }

        [DispId(78)]
        public MsgBoxResult vbAbort
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbAbort;
            }
        }

        [DispId(79)]
        public MsgBoxResult vbRetry
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbRetry;
            }
        }

        [DispId(80)]
        public MsgBoxResult vbIgnore
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbIgnore;
            }
        }

        [DispId(81)]
        public MsgBoxResult vbYes
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbYes;
            }
        }

        [DispId(82)]
        public MsgBoxResult vbNo
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbNo;
            }
        }

        /// <summary>
        /// Style values from here on combine with | into one argument, taking one from each group:
        /// buttons, icon, default button and modality, plus the option flags. vbOKOnly is 0, so a
        /// style with no button set shows only OK. For example, vbYesNo | vbQuestion |
        /// vbDefaultButton2 is 4 + 32 + 256 = 292: Yes and No, a question icon, with No focused.
        /// </summary>
        [DispId(83)]
        public MsgBoxStyle vbOKOnly
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbOKOnly;
            }
        }

        [DispId(84)]
        public MsgBoxStyle vbOKCancel
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbOKCancel;
            }
        }

        [DispId(85)]
        public MsgBoxStyle vbAbortRetryIgnore
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbAbortRetryIgnore;
            }
        }

        [DispId(86)]
        public MsgBoxStyle vbYesNoCancel
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbYesNoCancel;
            }
        }

        [DispId(87)]
        public MsgBoxStyle vbYesNo
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbYesNo;
            }
        }

        [DispId(88)]
        public MsgBoxStyle vbRetryCancel
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbRetryCancel;
            }
        }

        [DispId(89)]
        public MsgBoxStyle vbCritical
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbCritical;
            }
        }

        [DispId(90)]
        public MsgBoxStyle vbQuestion
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbQuestion;
            }
        }

        [DispId(91)]
        public MsgBoxStyle vbExclamation
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbExclamation;
            }
        }

        [DispId(92)]
        public MsgBoxStyle vbInformation
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbInformation;
            }
        }

        /// <summary>
        /// vbDefaultButton1 is 0, so the first button has focus unless vbDefaultButton2 or
        /// vbDefaultButton3 is added.
        /// </summary>
        [DispId(93)]
        public MsgBoxStyle vbDefaultButton1
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDefaultButton1;
            }
        }

        [DispId(94)]
        public MsgBoxStyle vbDefaultButton2
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDefaultButton2;
            }
        }

        [DispId(95)]
        public MsgBoxStyle vbDefaultButton3
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbDefaultButton3;
            }
        }

        /// <summary>
        /// vbApplicationModal is 0 and is the modality used when none is given.
        /// </summary>
        [DispId(96)]
        public MsgBoxStyle vbApplicationModal
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbApplicationModal;
            }
        }

        [DispId(97)]
        public MsgBoxStyle vbSystemModal
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbSystemModal;
            }
        }

        /// <summary>
        /// These last option flags can be added to any style: a Help button, right-aligned text,
        /// right-to-left reading and bringing the box to the foreground.
        /// </summary>
        [DispId(98)]
        public MsgBoxStyle vbMsgBoxHelp
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMsgBoxHelp;
            }
        }

        [DispId(99)]
        public MsgBoxStyle vbMsgBoxRight
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMsgBoxRight;
            }
        }

        [DispId(100)]
        public MsgBoxStyle vbMsgBoxRtlReading
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMsgBoxRtlReading;
            }
        }

        [DispId(101)]
        public MsgBoxStyle vbMsgBoxSetForeground
        {
            get
            {
                return Microsoft.VisualBasic.Constants.vbMsgBoxSetForeground;
            }
        }
    }
}
