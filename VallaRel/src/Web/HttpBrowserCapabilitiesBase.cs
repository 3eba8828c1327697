/*
 * Exposes a System.Web.HttpBrowserCapabilitiesBase instance to dispatch callers through a class
 * whose every property and named method carries a fixed DispId and forwards to one stored raw
 * instance. A caller reads or calls a member here, and that member reads or calls the matching
 * member on the raw object. Most results come back unchanged, while dictionary, list, writer and
 * version-array results are turned into library types on the way out. Implicit conversions move a
 * value between the raw type, this wrapper and ClrObject, mapping null to null in each direction.
 * The raw object is the only state and is shared with anyone else who holds it, so setters and
 * mutating methods act on that shared object. No call order is required beyond constructing the
 * wrapper around a non-null instance.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.IO;
using System.Web;

namespace VallaRel.Web
{
    /// <summary>
    /// Class HttpBrowserCapabilitiesBase to represent iface. 'System.Web.HttpBrowserCapabilitiesBase'
    /// </summary>
    public class HttpBrowserCapabilitiesBase
    : IClrObject
    {
        #region privets
        /// <summary>
        /// Every member reads or writes through this field. A null value makes each member throw
        /// NullReferenceException, but the implicit conversions never build a wrapper around null.
        /// </summary>
        private System.Web.HttpBrowserCapabilitiesBase _HttpBrowserCapabilitiesBase;
        #endregion
        #region constructors        
        /// <summary>
        /// Initializes a new instance of the HttpBrowserCapabilitiesBase class.
        /// </summary>
        /// <param name="httpBrowserCapabilitiesBase">Raw instance of class to wrap</param>
        public HttpBrowserCapabilitiesBase(System.Web.HttpBrowserCapabilitiesBase httpBrowserCapabilitiesBase)
        {
            // The raw object is stored by reference, not copied. Changes made through this
            // wrapper, such as AddBrowser or setting Capabilities, are seen by every other holder
            // of the same raw object.
            _HttpBrowserCapabilitiesBase = httpBrowserCapabilitiesBase;
        }
        #endregion
        #region overloaded operators
        /// <summary>
        /// Convert from the raw object to wrapped
        /// </summary>
        public static implicit operator HttpBrowserCapabilitiesBase(System.Web.HttpBrowserCapabilitiesBase httpBrowserCapabilitiesBase)
        {
            // A null raw object maps to a null wrapper rather than to a wrapper around null. Each
            // conversion allocates a new wrapper, so two conversions of one raw object are not
            // reference-equal; compare them with Equals.
            return (httpBrowserCapabilitiesBase == null ) ? null : new HttpBrowserCapabilitiesBase(httpBrowserCapabilitiesBase);
        }

        /// <summary>
        /// Convert from the wrapped to raw object
        /// </summary>
        public static implicit operator System.Web.HttpBrowserCapabilitiesBase(HttpBrowserCapabilitiesBase httpBrowserCapabilitiesBase)
        {
            // Returns the very instance that was wrapped, so a round trip from raw to wrapper to
            // raw yields the original reference.
            return (httpBrowserCapabilitiesBase == null ) ? null : httpBrowserCapabilitiesBase._HttpBrowserCapabilitiesBase;
        }

        /// <summary>
        /// Convert from the CLR object to wrapped
        /// </summary>
        public static implicit operator HttpBrowserCapabilitiesBase(ClrObject rObject)
        {
            // The unwrapped value is cast to System.Web.HttpBrowserCapabilitiesBase. A ClrObject
            // holding any other type makes this conversion throw InvalidCastException.
            return (rObject == null ) ? null : new HttpBrowserCapabilitiesBase((System.Web.HttpBrowserCapabilitiesBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Convert from the wrapped to CLR object
        /// </summary>
        public static implicit operator ClrObject( HttpBrowserCapabilitiesBase httpBrowserCapabilitiesBase)
        {
            // A null wrapper maps to a null ClrObject. Otherwise the raw object, not this wrapper,
            // is what gets converted.
            return (httpBrowserCapabilitiesBase == null ) ? null : VallaRel.Common.ClrUtils.AsClrObject(httpBrowserCapabilitiesBase._HttpBrowserCapabilitiesBase);
        }

        #endregion
        #region properties
        /// <summary>
        /// Dispatch IDs run from 0 to 129 in declaration order, and external callers bind to these
        /// numbers. Inserting, removing or renumbering a member changes which member an existing
        /// caller reaches, so new members should take the next free number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool ActiveXControls
        {
            // Under COM dispatch conventions, ID 0 is the default-member ID, so a dispatch caller
            // that asks for the object's default value reaches this property. Like every
            // capability getter in this class, it reads the raw object at the moment of the call
            // and caches nothing, so a change made to the raw object shows up on the next read.
            get
            {
                return _HttpBrowserCapabilitiesBase.ActiveXControls;
            }
        }

        /// <summary>
        /// Bool, int, double, string, Version and Type properties return the raw value as it is.
        /// Dictionary-typed members such as this one instead pass through ClrUtils.Wrap, so their
        /// results are library types rather than System.Collections types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.IDictionary Adapters
        {
            get
            {
                // The raw dictionary is handed out through the library's IDictionary wrapper, so
                // dispatch callers never receive the System.Collections type directly.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpBrowserCapabilitiesBase.Adapters);
            }
        }

        /// <summary>
        /// As a worked case of the numbering rule, adding a new member after Adapters and giving it
        /// ID 2 would send every existing ID-2 caller to the new member instead of AOL. A new
        /// member should take ID 130.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool AOL
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.AOL;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool BackgroundSounds
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.BackgroundSounds;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Beta
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Beta;
            }
        }

        /// <summary>
        /// The string is returned exactly as the raw object gives it. The wrapper supplies no
        /// default, so a null or empty value reaches the caller unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string Browser
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Browser;
            }
        }

        /// <summary>
        /// Browsers is the only property that relies on a conversion operator on its return type
        /// rather than on an explicit ClrUtils call. Changing the declared return type would
        /// therefore change how the raw list is turned into a library type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.Collections.ArrayList Browsers
        {
            get
            {
                // The raw ArrayList reaches the wrapper type through an implicit conversion
                // defined on VallaRel.Collections.ArrayList, not through any code in this class.
                return _HttpBrowserCapabilitiesBase.Browsers;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool CanCombineFormsInDeck
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanCombineFormsInDeck;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool CanInitiateVoiceCall
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanInitiateVoiceCall;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool CanRenderAfterInputOrSelectElement
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderAfterInputOrSelectElement;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public bool CanRenderEmptySelects
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderEmptySelects;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool CanRenderInputAndSelectElementsTogether
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderInputAndSelectElementsTogether;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool CanRenderMixedSelects
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderMixedSelects;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool CanRenderOneventAndPrevElementsTogether
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderOneventAndPrevElementsTogether;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public bool CanRenderPostBackCards
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderPostBackCards;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool CanRenderSetvarZeroWithMultiSelectionList
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanRenderSetvarZeroWithMultiSelectionList;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool CanSendMail
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CanSendMail;
            }
        }

        /// <summary>
        /// Capabilities and HtmlTextWriter are the only properties here with a setter. All other
        /// properties are read-only through this wrapper, even where the raw member might allow
        /// writing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Collections.IDictionary Capabilities
        {
            get
            {
                // Reads go through Wrap and writes go through UnWrap, so the raw object always
                // holds a System.Collections.IDictionary whichever side assigned it.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpBrowserCapabilitiesBase.Capabilities);
            }
            set
            {
                // Replacing the dictionary replaces the table that backs the indexer and the
                // capability lookups of the raw object. Later reads see the new table.
                _HttpBrowserCapabilitiesBase.Capabilities = VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(value);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool CDF
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.CDF;
            }
        }

        /// <summary>
        /// Version here names System.Version, not the string property Version declared further
        /// down. In a type position C# looks up only types and namespaces, so the property name
        /// does not interfere. The System.Version value is handed out as is, without a library
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public Version ClrVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ClrVersion;
            }
        }

        /// <summary>
        /// The wrapper never inspects the request itself. Whatever the raw object reports for
        /// cookie support is the answer, and the wrapper adds no logic of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public bool Cookies
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Cookies;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public bool Crawler
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Crawler;
            }
        }

        /// <summary>
        /// Integer capabilities come back as the raw int with no range check. Zero, negative or
        /// very large values reach the caller exactly as the raw object reports them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public int DefaultSubmitButtonLimit
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.DefaultSubmitButtonLimit;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public Version EcmaScriptVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.EcmaScriptVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public bool Frames
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Frames;
            }
        }

        /// <summary>
        /// The major gateway version is typed int while the minor part at ID 26 is a double,
        /// mirroring the raw members. GatewayVersion at ID 27 gives the string form. The wrapper
        /// reads the three separately and does not reconcile them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public int GatewayMajorVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.GatewayMajorVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public double GatewayMinorVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.GatewayMinorVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public string GatewayVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.GatewayVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public bool HasBackButton
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.HasBackButton;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool HidesRightAlignedMultiselectScrollbars
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.HidesRightAlignedMultiselectScrollbars;
            }
        }

        /// <summary>
        /// This string property is distinct from the VallaRel.Web.UI.HtmlTextWriter type that
        /// CreateHtmlTextWriter returns. Only this property is affected by the setter below, and
        /// the writer method is reached separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public string HtmlTextWriter
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.HtmlTextWriter;
            }
            set
            {
                // Writes straight through to the raw object, so the change reaches every holder of
                // it.
                _HttpBrowserCapabilitiesBase.HtmlTextWriter = value;
            }
        }

        /// <summary>
        /// String properties such as Id return the raw text untouched, with no trimming, case
        /// change or null replacement.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public string Id
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Id;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public string InputType
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.InputType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public bool IsColor
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.IsColor;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public bool IsMobileDevice
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.IsMobileDevice;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public bool JavaApplets
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.JavaApplets;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Version JScriptVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.JScriptVersion;
            }
        }

        /// <summary>
        /// MajorVersion is an int, MinorVersion at ID 41 is a double and MinorVersionString at ID
        /// 42 is a string. Each is read from the raw object on its own, so the wrapper never
        /// converts one form into another.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public int MajorVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MajorVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int MaximumHrefLength
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MaximumHrefLength;
            }
        }

        /// <summary>
        /// Size limits are passed through as plain ints. Any check a caller makes against them,
        /// such as comparing a page length to this maximum, must happen in the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int MaximumRenderedPageSize
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MaximumRenderedPageSize;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int MaximumSoftkeyLabelLength
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MaximumSoftkeyLabelLength;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public double MinorVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MinorVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public string MinorVersionString
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MinorVersionString;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public string MobileDeviceManufacturer
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MobileDeviceManufacturer;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public string MobileDeviceModel
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MobileDeviceModel;
            }
        }

        /// <summary>
        /// Like ClrVersion, EcmaScriptVersion and JScriptVersion, this returns a System.Version.
        /// Callers get the framework type directly and can compare two values with its own
        /// comparison operators.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public Version MSDomVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.MSDomVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public int NumberOfSoftkeys
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.NumberOfSoftkeys;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public string Platform
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Platform;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public string PreferredImageMime
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.PreferredImageMime;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public string PreferredRenderingMime
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.PreferredRenderingMime;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public string PreferredRenderingType
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.PreferredRenderingType;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public string PreferredRequestEncoding
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.PreferredRequestEncoding;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public string PreferredResponseEncoding
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.PreferredResponseEncoding;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public bool RendersBreakBeforeWmlSelectAndInput
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersBreakBeforeWmlSelectAndInput;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public bool RendersBreaksAfterHtmlLists
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersBreaksAfterHtmlLists;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public bool RendersBreaksAfterWmlAnchor
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersBreaksAfterWmlAnchor;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public bool RendersBreaksAfterWmlInput
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersBreaksAfterWmlInput;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public bool RendersWmlDoAcceptsInline
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersWmlDoAcceptsInline;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public bool RendersWmlSelectsAsMenuCards
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RendersWmlSelectsAsMenuCards;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public string RequiredMetaTagNameValue
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiredMetaTagNameValue;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public bool RequiresAttributeColonSubstitution
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresAttributeColonSubstitution;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public bool RequiresContentTypeMetaTag
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresContentTypeMetaTag;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public bool RequiresControlStateInSession
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresControlStateInSession;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public bool RequiresDBCSCharacter
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresDBCSCharacter;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public bool RequiresHtmlAdaptiveErrorReporting
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresHtmlAdaptiveErrorReporting;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public bool RequiresLeadingPageBreak
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresLeadingPageBreak;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public bool RequiresNoBreakInFormatting
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresNoBreakInFormatting;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public bool RequiresOutputOptimization
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresOutputOptimization;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public bool RequiresPhoneNumbersAsPlainText
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresPhoneNumbersAsPlainText;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public bool RequiresSpecialViewStateEncoding
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresSpecialViewStateEncoding;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public bool RequiresUniqueFilePathSuffix
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresUniqueFilePathSuffix;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool RequiresUniqueHtmlCheckboxNames
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresUniqueHtmlCheckboxNames;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public bool RequiresUniqueHtmlInputNames
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresUniqueHtmlInputNames;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public bool RequiresUrlEncodedPostfieldValues
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.RequiresUrlEncodedPostfieldValues;
            }
        }

        /// <summary>
        /// Screen sizes are independent raw ints, and the wrapper derives none of them from
        /// another. A caller that wants pixels per character column must compute it itself. With
        /// ScreenPixelsWidth 640 and ScreenCharactersWidth 80, that gives 640 / 80 = 8, and the
        /// caller must guard against a zero character width.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int ScreenBitDepth
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ScreenBitDepth;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int ScreenCharactersHeight
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ScreenCharactersHeight;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int ScreenCharactersWidth
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ScreenCharactersWidth;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public int ScreenPixelsHeight
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ScreenPixelsHeight;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int ScreenPixelsWidth
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.ScreenPixelsWidth;
            }
        }

        /// <summary>
        /// IDs 79 to 102 cover the Supports properties in declaration order. Renaming one of them
        /// changes its dispatch name, but callers bound by ID still reach it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public bool SupportsAccesskeyAttribute
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsAccesskeyAttribute;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public bool SupportsBodyColor
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsBodyColor;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public bool SupportsBold
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsBold;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool SupportsCacheControlMetaTag
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsCacheControlMetaTag;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public bool SupportsCallback
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsCallback;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public bool SupportsCss
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsCss;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public bool SupportsDivAlign
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsDivAlign;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public bool SupportsDivNoWrap
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsDivNoWrap;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public bool SupportsEmptyStringInCookieValue
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsEmptyStringInCookieValue;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public bool SupportsFontColor
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsFontColor;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public bool SupportsFontName
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsFontName;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public bool SupportsFontSize
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsFontSize;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public bool SupportsImageSubmit
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsImageSubmit;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public bool SupportsIModeSymbols
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsIModeSymbols;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public bool SupportsInputIStyle
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsInputIStyle;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public bool SupportsInputMode
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsInputMode;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public bool SupportsItalic
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsItalic;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public bool SupportsJPhoneMultiMediaAttributes
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsJPhoneMultiMediaAttributes;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public bool SupportsJPhoneSymbols
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsJPhoneSymbols;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public bool SupportsQueryStringInFormAction
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsQueryStringInFormAction;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public bool SupportsRedirectWithCookie
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsRedirectWithCookie;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public bool SupportsSelectMultiple
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsSelectMultiple;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public bool SupportsUncheck
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsUncheck;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public bool SupportsXmlHttp
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.SupportsXmlHttp;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public bool Tables
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Tables;
            }
        }

        /// <summary>
        /// Type here means System.Type, not the string property Type declared next. As with Version
        /// above, a type position ignores properties of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public Type TagWriter
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.TagWriter;
            }
        }

        /// <summary>
        /// This string is unrelated to GetType and GetWrappedType further down, which return
        /// System.Type values. Reading Type gives only the raw object's text for this capability.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public string Type
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Type;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public bool UseOptimizedCacheKey
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.UseOptimizedCacheKey;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public bool VBScript
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.VBScript;
            }
        }

        /// <summary>
        /// The string Version property shares its name with the System.Version type used by the
        /// version properties. Inside member bodies, a bare Version in an expression would refer to
        /// this property, while a type position still means System.Version.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public string Version
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Version;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public Version W3CDomVersion
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.W3CDomVersion;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public bool Win16
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Win16;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public bool Win32
        {
            get
            {
                return _HttpBrowserCapabilitiesBase.Win32;
            }
        }

        /// <summary>
        /// Dispatch callers reach the indexer under ID 112 as a parameterized property. There is no
        /// indexer setter here. To change entries, callers must replace the dictionary through
        /// Capabilities.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public string this[string key]
        {
            get
            {
                // Delegates the key lookup to the raw object unchanged. What comes back for a
                // missing or null key is whatever the raw object returns.
                return _HttpBrowserCapabilitiesBase[key];
            }
        }

        #endregion
        #region methods
        /// <summary>
        /// The name is passed on without trimming, case folding or a null check. Any such rules
        /// belong to the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public void AddBrowser(string browserName)
        {
            // Changes the raw object's browser list, so a later IsBrowser call or a read of
            // Browsers sees the added name.
            _HttpBrowserCapabilitiesBase.AddBrowser(browserName);
        }

        /// <summary>
        /// Each call returns whatever writer the raw object produces for w. The wrapper keeps no
        /// reference to either the argument or the result, so the caller owns the returned writer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public VallaRel.Web.UI.HtmlTextWriter CreateHtmlTextWriter(VallaRel.IO.TextWriter w)
        {
            // The wrapped TextWriter argument and the returned writer both pass through implicit
            // conversions on the VallaRel types. Only the raw writer ever reaches System.Web.
            return _HttpBrowserCapabilitiesBase.CreateHtmlTextWriter(w);
        }

        /// <summary>
        /// Among the members shown here, none turns the optimized cache key back on. Once disabled
        /// through this wrapper, the setting stays as the raw object keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public void DisableOptimizedCacheKey()
        {
            // Changes state on the raw object. UseOptimizedCacheKey reads that same state, so it
            // reflects this call afterwards.
            _HttpBrowserCapabilitiesBase.DisableOptimizedCacheKey();
        }

        /// <summary>
        /// The wrapper stores nothing. Each call asks the raw object again and converts the fresh
        /// array, so callers that need the list repeatedly should keep their own copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public VersionArray GetClrVersions()
        {
            // The raw Version[] is converted to VersionArray by an implicit conversion defined on
            // that type.
            return _HttpBrowserCapabilitiesBase.GetClrVersions();
        }

        /// <summary>
        /// The bool comes straight from the raw object. No matching of browserName against Browsers
        /// happens in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public bool IsBrowser(string browserName)
        {
            return _HttpBrowserCapabilitiesBase.IsBrowser(browserName);
        }

        /// <summary>
        /// The int is the raw comparison result, passed on without normalizing. Callers should test
        /// its sign rather than compare it with exactly 1 or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public int CompareFilters(string filter1,string filter2)
        {
            // Together with EvaluateFilter, this is also reachable through the view that
            // AsIFilterResolutionService returns.
            return _HttpBrowserCapabilitiesBase.CompareFilters(filter1, filter2);
        }

        /// <summary>
        /// filterName goes to the raw object unchanged, and its bool result is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public bool EvaluateFilter(string filterName)
        {
            return _HttpBrowserCapabilitiesBase.EvaluateFilter(filterName);
        }

        /// <summary>
        /// ToString, both Equals overloads and GetHashCode carry dispatch IDs 120 to 123, so
        /// dispatch callers can use them as well as C# callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public override string ToString()
        {
            // Returns the raw object's text, so a wrapper and its raw object print the same.
            return _HttpBrowserCapabilitiesBase.ToString();
        }

        /// <summary>
        /// Only this wrapper unwraps its argument. Calling Equals on the raw object with a wrapper
        /// goes to the raw type's own Equals, which is given the wrapper itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, so a wrapper equals another wrapper or a
            // raw object holding the same underlying instance. Equality is decided entirely by the
            // raw object's Equals.
            return _HttpBrowserCapabilitiesBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When the argument's static type is ClrObject, C# overload resolution picks this overload
        /// over Equals(object), because ClrObject is the more specific parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public bool Equals(ClrObject obj)
        {
            // This overload lets dispatch callers pass a ClrObject directly. It unwraps the value
            // the same way as the object overload, so both give the same result.
            return _HttpBrowserCapabilitiesBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Keep this in step with Equals. Both delegate to the raw instance, and changing one
        /// without the other would break the contract that equal objects hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public override int GetHashCode()
        {
            // Uses the raw object's hash, which keeps it consistent with Equals. Two wrappers
            // around one instance hash alike and can act as the same dictionary key.
            return _HttpBrowserCapabilitiesBase.GetHashCode();
        }

        /// <summary>
        /// The view is built from the raw field, not from this wrapper. CompareFilters and
        /// EvaluateFilter on this class reach the same raw instance without the extra interface
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public VallaRel.Web.UI.IFilterResolutionService AsIFilterResolutionService()
        {
            // Exposes the same raw instance through the IFilterResolutionService interface view.
            // No new raw object is created.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IFilterResolutionService>(_HttpBrowserCapabilitiesBase);
        }

        /// <summary>
        /// GetType on object is not virtual, so this member hides it rather than overriding it. A
        /// call through a variable typed as object still reaches object.GetType and returns the
        /// wrapper's type, while a call through this class returns the raw object's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public Type GetType()
        {
            // Reports the type of the raw object, not of this wrapper. Code that needs the
            // wrapper's own type must call GetWrappedType.
            return _HttpBrowserCapabilitiesBase.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the member above and returns this wrapper class's runtime type.
            // Despite the name, it does not return the raw object's type.
            return base.GetType();
        }

        /// <summary>
        /// The result is typed object, so callers needing the System.Web type must cast it. The
        /// implicit conversion to System.Web.HttpBrowserCapabilitiesBase yields the same reference
        /// without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public object Unwrap()
        {
            // Returns the raw instance by reference, so callers can bypass the wrapper and change
            // the shared object.
            return _HttpBrowserCapabilitiesBase;
        }

        /// <summary>
        /// The wrapper stores no pointer. Each call converts the raw object anew.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is produced from the raw object, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_HttpBrowserCapabilitiesBase);
        }

        /// <summary>
        /// This instance method needs a non-null wrapper to be called at all. The implicit
        /// conversion is the form that also accepts a null wrapper and returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public ClrObject AsClrObject()
        {
            // Produces the same result as the implicit conversion to ClrObject for a non-null
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpBrowserCapabilitiesBase);
        }

        #endregion
    }
}
