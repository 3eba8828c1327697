using VallaRel.Common;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic
{
    /// <summary>
    /// Exposes the Microsoft.VisualBasic.Constants values to late-bound COM clients. Every property
    /// is a read-only pass-through, so the values always match the referenced runtime. Clients bind
    /// by dispatch ID, which runs 0 to 101 with no gaps. Renumbering or reusing an ID silently
    /// rebinds existing callers to a different constant, so new members should take the next free
    /// number.
    /// </summary>
    public class ConstantsHelper
    {
        /// <summary>
        /// The runtime defines this as the base that custom error numbers are added to. Clients
        /// that build error codes from it depend on reading it here, not on a copied number.
        /// </summary>
        [DispId(0)]
        public int vbObjectError
        {
            get
            {
                return Constants.vbObjectError;
            }
        }

        /// <summary>
        /// The string constants from here through vbNullString return the runtime's own values. A
        /// client never has to build control characters itself.
        /// </summary>
        [DispId(1)]
        public string vbCrLf
        {
            get
            {
                return Constants.vbCrLf;
            }
        }

        [DispId(2)]
        public string vbNewLine
        {
            get
            {
                return Constants.vbNewLine;
            }
        }

        [DispId(3)]
        public string vbCr
        {
            get
            {
                return Constants.vbCr;
            }
        }

        [DispId(4)]
        public string vbLf
        {
            get
            {
                return Constants.vbLf;
            }
        }

        [DispId(5)]
        public string vbBack
        {
            get
            {
                return Constants.vbBack;
            }
        }

        [DispId(6)]
        public string vbFormFeed
        {
            get
            {
                return Constants.vbFormFeed;
            }
        }

        [DispId(7)]
        public string vbTab
        {
            get
            {
                return Constants.vbTab;
            }
        }

        [DispId(8)]
        public string vbVerticalTab
        {
            get
            {
                return Constants.vbVerticalTab;
            }
        }

        [DispId(9)]
        public string vbNullChar
        {
            get
            {
                return Constants.vbNullChar;
            }
        }

        /// <summary>
        /// The value is returned exactly as the runtime defines it. A client should compare against
        /// this property rather than assume an equivalent literal.
        /// </summary>
        [DispId(10)]
        public string vbNullString
        {
            get
            {
                return Constants.vbNullString;
            }
        }

        /// <summary>
        /// The properties from here to vbMinimizedNoFocus are AppWinStyle members. They are typed
        /// as the enum, so the value a client receives is whatever the interop layer produces for
        /// that enum.
        /// </summary>
        [DispId(11)]
        public AppWinStyle vbHide
        {
            get
            {
                return Constants.vbHide;
            }
        }

        [DispId(12)]
        public AppWinStyle vbNormalFocus
        {
            get
            {
                return Constants.vbNormalFocus;
            }
        }

        [DispId(13)]
        public AppWinStyle vbMinimizedFocus
        {
            get
            {
                return Constants.vbMinimizedFocus;
            }
        }

        [DispId(14)]
        public AppWinStyle vbMaximizedFocus
        {
            get
            {
                return Constants.vbMaximizedFocus;
            }
        }

        [DispId(15)]
        public AppWinStyle vbNormalNoFocus
        {
            get
            {
                return Constants.vbNormalNoFocus;
            }
        }

        [DispId(16)]
        public AppWinStyle vbMinimizedNoFocus
        {
            get
            {
                return Constants.vbMinimizedNoFocus;
            }
        }

        /// <summary>
        /// These CallType values select how a late-bound member is invoked: method, property get,
        /// let or set. The order of the DispIds follows the order in the runtime's Constants class.
        /// </summary>
        [DispId(17)]
        public CallType vbMethod
        {
            get
            {
                return Constants.vbMethod;
            }
        }

        [DispId(18)]
        public CallType vbGet
        {
            get
            {
                return Constants.vbGet;
            }
        }

        [DispId(19)]
        public CallType vbLet
        {
            get
            {
                return Constants.vbLet;
            }
        }

        [DispId(20)]
        public CallType vbSet
        {
            get
            {
                return Constants.vbSet;
            }
        }

        /// <summary>
        /// The compare-method properties return CompareMethod. The date-format, first-day,
        /// file-attribute and first-week groups that follow each keep to their own runtime enum
        /// type.
        /// </summary>
        [DispId(21)]
        public CompareMethod vbBinaryCompare
        {
            get
            {
                return Constants.vbBinaryCompare;
            }
        }

        [DispId(22)]
        public CompareMethod vbTextCompare
        {
            get
            {
                return Constants.vbTextCompare;
            }
        }

        [DispId(23)]
        public DateFormat vbGeneralDate
        {
            get
            {
                return Constants.vbGeneralDate;
            }
        }

        [DispId(24)]
        public DateFormat vbLongDate
        {
            get
            {
                return Constants.vbLongDate;
            }
        }

        [DispId(25)]
        public DateFormat vbShortDate
        {
            get
            {
                return Constants.vbShortDate;
            }
        }

        [DispId(26)]
        public DateFormat vbLongTime
        {
            get
            {
                return Constants.vbLongTime;
            }
        }

        [DispId(27)]
        public DateFormat vbShortTime
        {
            get
            {
                return Constants.vbShortTime;
            }
        }

        [DispId(28)]
        public FirstDayOfWeek vbUseSystemDayOfWeek
        {
            get
            {
                return Constants.vbUseSystemDayOfWeek;
            }
        }

        [DispId(29)]
        public FirstDayOfWeek vbSunday
        {
            get
            {
                return Constants.vbSunday;
            }
        }

        [DispId(30)]
        public FirstDayOfWeek vbMonday
        {
            get
            {
                return Constants.vbMonday;
            }
        }

        [DispId(31)]
        public FirstDayOfWeek vbTuesday
        {
            get
            {
                return Constants.vbTuesday;
            }
        }

        [DispId(32)]
        public FirstDayOfWeek vbWednesday
        {
            get
            {
                return Constants.vbWednesday;
            }
        }

        [DispId(33)]
        public FirstDayOfWeek vbThursday
        {
            get
            {
                return Constants.vbThursday;
            }
        }

        [DispId(34)]
        public FirstDayOfWeek vbFriday
        {
            get
            {
                return Constants.vbFriday;
            }
        }

        [DispId(35)]
        public FirstDayOfWeek vbSaturday
        {
            get
            {
                return Constants.vbSaturday;
            }
        }

        /// <summary>
        /// FileAttribute values are flags. A client may combine several of them, so each property
        /// returns the single runtime member rather than a combined value.
        /// </summary>
        [DispId(36)]
        public FileAttribute vbNormal
        {
            get
            {
                return Constants.vbNormal;
            }
        }

        [DispId(37)]
        public FileAttribute vbReadOnly
        {
            get
            {
                return Constants.vbReadOnly;
            }
        }

        [DispId(38)]
        public FileAttribute vbHidden
        {
            get
            {
                return Constants.vbHidden;
            }
        }

        [DispId(39)]
        public FileAttribute vbSystem
        {
            get
            {
                return Constants.vbSystem;
            }
        }

        [DispId(40)]
        public FileAttribute vbVolume
        {
            get
            {
                return Constants.vbVolume;
            }
        }

        [DispId(41)]
        public FileAttribute vbDirectory
        {
            get
            {
                return Constants.vbDirectory;
            }
        }

        [DispId(42)]
        public FileAttribute vbArchive
        {
            get
            {
                return Constants.vbArchive;
            }
        }

        [DispId(43)]
        public FirstWeekOfYear vbUseSystem
        {
            get
            {
                return Constants.vbUseSystem;
            }
        }

        [DispId(44)]
        public FirstWeekOfYear vbFirstJan1
        {
            get
            {
                return Constants.vbFirstJan1;
            }
        }

        [DispId(45)]
        public FirstWeekOfYear vbFirstFourDays
        {
            get
            {
                return Constants.vbFirstFourDays;
            }
        }

        [DispId(46)]
        public FirstWeekOfYear vbFirstFullWeek
        {
            get
            {
                return Constants.vbFirstFullWeek;
            }
        }

        /// <summary>
        /// VbStrConv values are flags too. Some of the conversions only have meaning for particular
        /// locales, but this class does no checking and just forwards the value.
        /// </summary>
        [DispId(47)]
        public VbStrConv vbUpperCase
        {
            get
            {
                return Constants.vbUpperCase;
            }
        }

        [DispId(48)]
        public VbStrConv vbLowerCase
        {
            get
            {
                return Constants.vbLowerCase;
            }
        }

        [DispId(49)]
        public VbStrConv vbProperCase
        {
            get
            {
                return Constants.vbProperCase;
            }
        }

        [DispId(50)]
        public VbStrConv vbWide
        {
            get
            {
                return Constants.vbWide;
            }
        }

        [DispId(51)]
        public VbStrConv vbNarrow
        {
            get
            {
                return Constants.vbNarrow;
            }
        }

        [DispId(52)]
        public VbStrConv vbKatakana
        {
            get
            {
                return Constants.vbKatakana;
            }
        }

        [DispId(53)]
        public VbStrConv vbHiragana
        {
            get
            {
                return Constants.vbHiragana;
            }
        }

        [DispId(54)]
        public VbStrConv vbSimplifiedChinese
        {
            get
            {
                return Constants.vbSimplifiedChinese;
            }
        }

        [DispId(55)]
        public VbStrConv vbTraditionalChinese
        {
            get
            {
                return Constants.vbTraditionalChinese;
            }
        }

        [DispId(56)]
        public VbStrConv vbLinguisticCasing
        {
            get
            {
                return Constants.vbLinguisticCasing;
            }
        }

        /// <summary>
        /// TriState carries three values: use-default, true and false. Clients must not treat it as
        /// a plain boolean.
        /// </summary>
        [DispId(57)]
        public TriState vbUseDefault
        {
            get
            {
                return Constants.vbUseDefault;
            }
        }

        [DispId(58)]
        public TriState vbTrue
        {
            get
            {
                return Constants.vbTrue;
            }
        }

        [DispId(59)]
        public TriState vbFalse
        {
            get
            {
                return Constants.vbFalse;
            }
        }

        /// <summary>
        /// VariantType members from vbEmpty to vbArray describe variant subtypes. vbArray is used
        /// combined with an element type rather than on its own.
        /// </summary>
        [DispId(60)]
        public VariantType vbEmpty
        {
            get
            {
                return Constants.vbEmpty;
            }
        }

        [DispId(61)]
        public VariantType vbNull
        {
            get
            {
                return Constants.vbNull;
            }
        }

        [DispId(62)]
        public VariantType vbInteger
        {
            get
            {
                return Constants.vbInteger;
            }
        }

        [DispId(63)]
        public VariantType vbLong
        {
            get
            {
                return Constants.vbLong;
            }
        }

        [DispId(64)]
        public VariantType vbSingle
        {
            get
            {
                return Constants.vbSingle;
            }
        }

        [DispId(65)]
        public VariantType vbDouble
        {
            get
            {
                return Constants.vbDouble;
            }
        }

        [DispId(66)]
        public VariantType vbCurrency
        {
            get
            {
                return Constants.vbCurrency;
            }
        }

        [DispId(67)]
        public VariantType vbDate
        {
            get
            {
                return Constants.vbDate;
            }
        }

        [DispId(68)]
        public VariantType vbString
        {
            get
            {
                return Constants.vbString;
            }
        }

        [DispId(69)]
        public VariantType vbObject
        {
            get
            {
                return Constants.vbObject;
            }
        }

        [DispId(70)]
        public VariantType vbBoolean
        {
            get
            {
                return Constants.vbBoolean;
            }
        }

        [DispId(71)]
        public VariantType vbVariant
        {
            get
            {
                return Constants.vbVariant;
            }
        }

        [DispId(72)]
        public VariantType vbDecimal
        {
            get
            {
                return Constants.vbDecimal;
            }
        }

        [DispId(73)]
        public VariantType vbByte
        {
            get
            {
                return Constants.vbByte;
            }
        }

        [DispId(74)]
        public VariantType vbUserDefinedType
        {
            get
            {
                return Constants.vbUserDefinedType;
            }
        }

        [DispId(75)]
        public VariantType vbArray
        {
            get
            {
                return Constants.vbArray;
            }
        }

        /// <summary>
        /// MsgBoxResult values are what a message box returns. The MsgBoxStyle values from DispId
        /// 83 onward are inputs, and several of them are meant to be OR-ed together.
        /// </summary>
        [DispId(76)]
        public MsgBoxResult vbOK
        {
            get
            {
                return Constants.vbOK;
            }
        }

        [DispId(77)]
        public MsgBoxResult vbCancel
        {
            get
            {
                return Constants.vbCancel;
            }
        }

        [DispId(78)]
        public MsgBoxResult vbAbort
        {
            get
            {
                return Constants.vbAbort;
            }
        }

        [DispId(79)]
        public MsgBoxResult vbRetry
        {
            get
            {
                return Constants.vbRetry;
            }
        }

        [DispId(80)]
        public MsgBoxResult vbIgnore
        {
            get
            {
                return Constants.vbIgnore;
            }
        }

        [DispId(81)]
        public MsgBoxResult vbYes
        {
            get
            {
                return Constants.vbYes;
            }
        }

        [DispId(82)]
        public MsgBoxResult vbNo
        {
            get
            {
                return Constants.vbNo;
            }
        }

        [DispId(83)]
        public MsgBoxStyle vbOKOnly
        {
            get
            {
                return Constants.vbOKOnly;
            }
        }

        [DispId(84)]
        public MsgBoxStyle vbOKCancel
        {
            get
            {
                return Constants.vbOKCancel;
            }
        }

        [DispId(85)]
        public MsgBoxStyle vbAbortRetryIgnore
        {
            get
            {
                return Constants.vbAbortRetryIgnore;
            }
        }

        [DispId(86)]
        public MsgBoxStyle vbYesNoCancel
        {
            get
            {
                return Constants.vbYesNoCancel;
            }
        }

        [DispId(87)]
        public MsgBoxStyle vbYesNo
        {
            get
            {
                return Constants.vbYesNo;
            }
        }

        [DispId(88)]
        public MsgBoxStyle vbRetryCancel
        {
            get
            {
                return Constants.vbRetryCancel;
            }
        }

        [DispId(89)]
        public MsgBoxStyle vbCritical
        {
            get
            {
                return Constants.vbCritical;
            }
        }

        [DispId(90)]
        public MsgBoxStyle vbQuestion
        {
            get
            {
                return Constants.vbQuestion;
            }
        }

        [DispId(91)]
        public MsgBoxStyle vbExclamation
        {
            get
            {
                return Constants.vbExclamation;
            }
        }

        [DispId(92)]
        public MsgBoxStyle vbInformation
        {
            get
            {
                return Constants.vbInformation;
            }
        }

        [DispId(93)]
        public MsgBoxStyle vbDefaultButton1
        {
            get
            {
                return Constants.vbDefaultButton1;
            }
        }

        [DispId(94)]
        public MsgBoxStyle vbDefaultButton2
        {
            get
            {
                return Constants.vbDefaultButton2;
            }
        }

        [DispId(95)]
        public MsgBoxStyle vbDefaultButton3
        {
            get
            {
                return Constants.vbDefaultButton3;
            }
        }

        [DispId(96)]
        public MsgBoxStyle vbApplicationModal
        {
            get
            {
                return Constants.vbApplicationModal;
            }
        }

        [DispId(97)]
        public MsgBoxStyle vbSystemModal
        {
            get
            {
                return Constants.vbSystemModal;
            }
        }

        [DispId(98)]
        public MsgBoxStyle vbMsgBoxHelp
        {
            get
            {
                return Constants.vbMsgBoxHelp;
            }
        }

        [DispId(99)]
        public MsgBoxStyle vbMsgBoxRight
        {
            get
            {
                return Constants.vbMsgBoxRight;
            }
        }

        [DispId(100)]
        public MsgBoxStyle vbMsgBoxRtlReading
        {
            get
            {
                return Constants.vbMsgBoxRtlReading;
            }
        }

        [DispId(101)]
        public MsgBoxStyle vbMsgBoxSetForeground
        {
            get
            {
                return Constants.vbMsgBoxSetForeground;
            }
        }
    }
}
