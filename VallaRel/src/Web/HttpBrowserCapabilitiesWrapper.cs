/*
 * Wraps one System.Web.HttpBrowserCapabilitiesWrapper, held in a private field, and re-exposes its
 * browser capability properties and methods. Each member forwards straight to that inner instance.
 * Values of other framework types are cast, or passed through ClrUtils.Wrap, into the types this
 * layer uses, and arguments go back through casts or ClrUtils.UnWrap. Instances come from three
 * constructors or from implicit conversions with the inner System.Web type and with ClrObject, and
 * every conversion maps null to null. Nothing is cached, so each read shows the inner object's
 * current state, including changes made through AddBrowser, DisableOptimizedCacheKey or the two
 * property setters.
 */
using System;
using System.IO;
using System.Web;
using System.Net.Sockets;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Configuration;
using VallaRel.IO;
using VallaRel.Net.Mail;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Runtime.Remoting;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Web.UI;
using System.Runtime.InteropServices;

namespace VallaRel.Web
{
    /// <summary>
    /// DispIds follow declaration order from 0 to 130. Ids 0 to 111 are capability properties, 112
    /// is the indexer and 113 to 119 forward capability methods. From 120 up come equality,
    /// hashing, type queries and the views that hand out the inner instance or a ClrObject form of
    /// it.
    /// </summary>
    public class HttpBrowserCapabilitiesWrapper : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, so it keeps pointing at the same inner object
        /// for the wrapper's whole life. No constructor checks for null: a null argument is stored
        /// as is, and any later member access then throws NullReferenceException.
        /// </summary>
        private System.Web.HttpBrowserCapabilitiesWrapper _HttpBrowserCapabilitiesWrapper;

        /// <summary>
        /// Stores the given instance without copying it, so changes made through this wrapper show
        /// up in the caller's instance too.
        /// </summary>
        public HttpBrowserCapabilitiesWrapper(System.Web.HttpBrowserCapabilitiesWrapper httpBrowserCapabilitiesWrapper)
        {
            _HttpBrowserCapabilitiesWrapper = httpBrowserCapabilitiesWrapper;
        }
        /// <summary>
        /// The argument is first cast to System.Web.HttpBrowserCapabilities and only then wrapped
        /// in a new framework wrapper. If no conversion to that type applies, the cast throws
        /// InvalidCastException.
        /// </summary>
        public HttpBrowserCapabilitiesWrapper(HttpBrowserCapabilities httpBrowserCapabilities)
        {
            _HttpBrowserCapabilitiesWrapper = new System.Web.HttpBrowserCapabilitiesWrapper((System.Web.HttpBrowserCapabilities)httpBrowserCapabilities);
        }

        /// <summary>
        /// Chains to the first constructor once ClrUtils.UnWrap has pulled a
        /// System.Web.HttpBrowserCapabilitiesWrapper out of the base-typed argument. Whatever
        /// UnWrap returns, null included, becomes the stored field.
        /// </summary>
        public HttpBrowserCapabilitiesWrapper(HttpBrowserCapabilitiesBase httpbrowsercapabilitiesbase)
            : this(ClrUtils.UnWrap<System.Web.HttpBrowserCapabilitiesWrapper>(httpbrowsercapabilitiesbase))
        {
        }

        /// <summary>
        /// The cast to object makes the null check a plain reference comparison, so any equality
        /// operator on the System.Web type plays no part. A non-null input always gets a new
        /// wrapper, so converting the same instance twice gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator HttpBrowserCapabilitiesWrapper(System.Web.HttpBrowserCapabilitiesWrapper httpBrowserCapabilitiesWrapper)
        {
            if ((object)httpBrowserCapabilitiesWrapper != null)
            {
                return new HttpBrowserCapabilitiesWrapper(httpBrowserCapabilitiesWrapper);
            }
            return null;
        }

        /// <summary>
        /// This class defines no == operator, so the null test is a reference comparison. The
        /// result is the stored field itself rather than a copy, the same reference that Unwrap
        /// returns.
        /// </summary>
        public static implicit operator System.Web.HttpBrowserCapabilitiesWrapper(HttpBrowserCapabilitiesWrapper httpBrowserCapabilitiesWrapper)
        {
            if (httpBrowserCapabilitiesWrapper != null)
                return httpBrowserCapabilitiesWrapper._HttpBrowserCapabilitiesWrapper;
            return null;
        }

        /// <summary>
        /// The cast to ClrObject on null makes the comparison use ClrObject's own equality. The
        /// unwrapped object is then cast to the System.Web wrapper type, which throws
        /// InvalidCastException if the ClrObject holds some other kind of object.
        /// </summary>
        public static implicit operator HttpBrowserCapabilitiesWrapper(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
                return new HttpBrowserCapabilitiesWrapper((System.Web.HttpBrowserCapabilitiesWrapper)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts the inner instance, not this wrapper, so a round trip from wrapper to ClrObject
        /// and back builds a new wrapper around the same inner object.
        /// </summary>
        public static implicit operator ClrObject(HttpBrowserCapabilitiesWrapper httpBrowserCapabilitiesWrapper)
        {
            if (httpBrowserCapabilitiesWrapper != null)
                return ClrUtils.AsClrObject(httpBrowserCapabilitiesWrapper._HttpBrowserCapabilitiesWrapper);
            return null;
        }

        /// <summary>
        /// From here on, each capability property reads the inner instance on every access, and its
        /// plain value comes back unchanged.
        /// </summary>
        [DispId(0)]
        public string Browser => _HttpBrowserCapabilitiesWrapper.Browser;

        /// <summary>
        /// The cast runs on each read, so callers get a freshly converted Version every time rather
        /// than a stored one.
        /// </summary>
        [DispId(1)]
        public Version EcmaScriptVersion => (Version)_HttpBrowserCapabilitiesWrapper.EcmaScriptVersion;

        [DispId(2)]
        public Version JScriptVersion => (Version)(_HttpBrowserCapabilitiesWrapper.JScriptVersion);

        [DispId(3)]
        public bool SupportsCallback => _HttpBrowserCapabilitiesWrapper.SupportsCallback;

        [DispId(4)]
        public Version W3CDomVersion => (Version)_HttpBrowserCapabilitiesWrapper.W3CDomVersion;

        [DispId(5)]
        public bool ActiveXControls => _HttpBrowserCapabilitiesWrapper.ActiveXControls;

        /// <summary>
        /// Goes through ClrUtils.Wrap on every read, unlike the Version and ArrayList properties,
        /// which use casts.
        /// </summary>
        [DispId(6)]
        public VallaRel.Collections.IDictionary Adapters => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpBrowserCapabilitiesWrapper.Adapters);

        [DispId(7)]
        public bool AOL => _HttpBrowserCapabilitiesWrapper.AOL;

        [DispId(8)]
        public bool BackgroundSounds => _HttpBrowserCapabilitiesWrapper.BackgroundSounds;

        [DispId(9)]
        public bool Beta => _HttpBrowserCapabilitiesWrapper.Beta;

        /// <summary>
        /// Turned into the VallaRel ArrayList by a direct cast rather than ClrUtils.Wrap, so it
        /// relies on a conversion that type defines from the framework list.
        /// </summary>
        [DispId(10)]
        public VallaRel.Collections.ArrayList Browsers => (VallaRel.Collections.ArrayList)_HttpBrowserCapabilitiesWrapper.Browsers;

        [DispId(11)]
        public bool CanCombineFormsInDeck => _HttpBrowserCapabilitiesWrapper.CanCombineFormsInDeck;

        [DispId(12)]
        public bool CanInitiateVoiceCall => _HttpBrowserCapabilitiesWrapper.CanInitiateVoiceCall;

        [DispId(13)]
        public bool CanRenderAfterInputOrSelectElement => _HttpBrowserCapabilitiesWrapper.CanRenderAfterInputOrSelectElement;

        [DispId(14)]
        public bool CanRenderEmptySelects => _HttpBrowserCapabilitiesWrapper.CanRenderEmptySelects;

        [DispId(15)]
        public bool CanRenderInputAndSelectElementsTogether => _HttpBrowserCapabilitiesWrapper.CanRenderInputAndSelectElementsTogether;

        [DispId(16)]
        public bool CanRenderMixedSelects => _HttpBrowserCapabilitiesWrapper.CanRenderMixedSelects;

        [DispId(17)]
        public bool CanRenderOneventAndPrevElementsTogether => _HttpBrowserCapabilitiesWrapper.CanRenderOneventAndPrevElementsTogether;

        [DispId(18)]
        public bool CanRenderPostBackCards => _HttpBrowserCapabilitiesWrapper.CanRenderPostBackCards;

        [DispId(19)]
        public bool CanRenderSetvarZeroWithMultiSelectionList => _HttpBrowserCapabilitiesWrapper.CanRenderSetvarZeroWithMultiSelectionList;

        [DispId(20)]
        public bool CanSendMail => _HttpBrowserCapabilitiesWrapper.CanSendMail;

        /// <summary>
        /// One of only two writable properties here, HtmlTextWriter being the other.
        /// </summary>
        [DispId(21)]
        public VallaRel.Collections.IDictionary Capabilities
        {
            // The dictionary is wrapped again on each get, so the wrapper returned by one read is
            // a separate object from the one returned by the next.
            get => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpBrowserCapabilitiesWrapper.Capabilities);
            // The setter unwraps the value to System.Collections.IDictionary and assigns it to the
            // inner instance, which replaces that instance's capabilities dictionary. A null value
            // is passed on to the framework property as whatever UnWrap returns for it.
            set => _HttpBrowserCapabilitiesWrapper.Capabilities = ClrUtils.UnWrap<System.Collections.IDictionary>(value);
        }

        [DispId(22)]
        public bool CDF => _HttpBrowserCapabilitiesWrapper.CDF;

        [DispId(23)]
        public Version ClrVersion => (Version)(_HttpBrowserCapabilitiesWrapper.ClrVersion);

        [DispId(24)]
        public bool Cookies => _HttpBrowserCapabilitiesWrapper.Cookies;

        [DispId(25)]
        public bool Crawler => _HttpBrowserCapabilitiesWrapper.Crawler;

        [DispId(26)]
        public int DefaultSubmitButtonLimit => _HttpBrowserCapabilitiesWrapper.DefaultSubmitButtonLimit;

        [DispId(27)]
        public bool Frames => _HttpBrowserCapabilitiesWrapper.Frames;

        /// <summary>
        /// The major version comes back as an int, while GatewayMinorVersion below is a double. A
        /// minor part such as .5 therefore keeps its fraction.
        /// </summary>
        [DispId(28)]
        public int GatewayMajorVersion => _HttpBrowserCapabilitiesWrapper.GatewayMajorVersion;

        [DispId(29)]
        public double GatewayMinorVersion => _HttpBrowserCapabilitiesWrapper.GatewayMinorVersion;

        [DispId(30)]
        public string GatewayVersion => _HttpBrowserCapabilitiesWrapper.GatewayVersion;

        [DispId(31)]
        public bool HasBackButton => _HttpBrowserCapabilitiesWrapper.HasBackButton;

        [DispId(32)]
        public bool HidesRightAlignedMultiselectScrollbars => _HttpBrowserCapabilitiesWrapper.HidesRightAlignedMultiselectScrollbars;

        /// <summary>
        /// Read-write, unlike the capability properties around it. Both accessors pass the string
        /// through untouched, so this wrapper does no checking of a value that is set.
        /// </summary>
        [DispId(33)]
        public string HtmlTextWriter
        {
            get => _HttpBrowserCapabilitiesWrapper.HtmlTextWriter;
            set => _HttpBrowserCapabilitiesWrapper.HtmlTextWriter = value;
        }

        [DispId(34)]
        public string Id => _HttpBrowserCapabilitiesWrapper.Id;

        [DispId(35)]
        public string InputType => _HttpBrowserCapabilitiesWrapper.InputType;

        [DispId(36)]
        public bool IsColor => _HttpBrowserCapabilitiesWrapper.IsColor;

        [DispId(37)]
        public bool IsMobileDevice => _HttpBrowserCapabilitiesWrapper.IsMobileDevice;

        [DispId(38)]
        public bool JavaApplets => _HttpBrowserCapabilitiesWrapper.JavaApplets;

        [DispId(39)]
        public int MajorVersion => _HttpBrowserCapabilitiesWrapper.MajorVersion;

        [DispId(40)]
        public int MaximumHrefLength => _HttpBrowserCapabilitiesWrapper.MaximumHrefLength;

        [DispId(41)]
        public int MaximumRenderedPageSize => _HttpBrowserCapabilitiesWrapper.MaximumRenderedPageSize;

        [DispId(42)]
        public int MaximumSoftkeyLabelLength => _HttpBrowserCapabilitiesWrapper.MaximumSoftkeyLabelLength;

        /// <summary>
        /// A double like GatewayMinorVersion. MinorVersionString below gives the same capability as
        /// the string the framework holds.
        /// </summary>
        [DispId(43)]
        public double MinorVersion => _HttpBrowserCapabilitiesWrapper.MinorVersion;

        [DispId(44)]
        public string MinorVersionString => _HttpBrowserCapabilitiesWrapper.MinorVersionString;

        [DispId(45)]
        public string MobileDeviceManufacturer => _HttpBrowserCapabilitiesWrapper.MobileDeviceManufacturer;

        [DispId(46)]
        public string MobileDeviceModel => _HttpBrowserCapabilitiesWrapper.MobileDeviceModel;

        [DispId(47)]
        public Version MSDomVersion => (Version)_HttpBrowserCapabilitiesWrapper.MSDomVersion;

        [DispId(48)]
        public int NumberOfSoftkeys => _HttpBrowserCapabilitiesWrapper.NumberOfSoftkeys;

        [DispId(49)]
        public string Platform => _HttpBrowserCapabilitiesWrapper.Platform;

        [DispId(50)]
        public string PreferredImageMime => _HttpBrowserCapabilitiesWrapper.PreferredImageMime;

        [DispId(51)]
        public string PreferredRenderingMime => _HttpBrowserCapabilitiesWrapper.PreferredRenderingMime;

        [DispId(52)]
        public string PreferredRenderingType => _HttpBrowserCapabilitiesWrapper.PreferredRenderingType;

        [DispId(53)]
        public string PreferredRequestEncoding => _HttpBrowserCapabilitiesWrapper.PreferredRequestEncoding;

        [DispId(54)]
        public string PreferredResponseEncoding => _HttpBrowserCapabilitiesWrapper.PreferredResponseEncoding;

        [DispId(55)]
        public bool RendersBreakBeforeWmlSelectAndInput => _HttpBrowserCapabilitiesWrapper.RendersBreakBeforeWmlSelectAndInput;

        [DispId(56)]
        public bool RendersBreaksAfterHtmlLists => _HttpBrowserCapabilitiesWrapper.RendersBreaksAfterHtmlLists;

        [DispId(57)]
        public bool RendersBreaksAfterWmlAnchor => _HttpBrowserCapabilitiesWrapper.RendersBreaksAfterWmlAnchor;

        [DispId(58)]
        public bool RendersBreaksAfterWmlInput => _HttpBrowserCapabilitiesWrapper.RendersBreaksAfterWmlInput;

        [DispId(59)]
        public bool RendersWmlDoAcceptsInline => _HttpBrowserCapabilitiesWrapper.RendersWmlDoAcceptsInline;

        [DispId(60)]
        public bool RendersWmlSelectsAsMenuCards => _HttpBrowserCapabilitiesWrapper.RendersWmlSelectsAsMenuCards;

        [DispId(61)]
        public string RequiredMetaTagNameValue => _HttpBrowserCapabilitiesWrapper.RequiredMetaTagNameValue;

        [DispId(62)]
        public bool RequiresAttributeColonSubstitution => _HttpBrowserCapabilitiesWrapper.RequiresAttributeColonSubstitution;

        [DispId(63)]
        public bool RequiresContentTypeMetaTag => _HttpBrowserCapabilitiesWrapper.RequiresContentTypeMetaTag;

        [DispId(64)]
        public bool RequiresControlStateInSession => _HttpBrowserCapabilitiesWrapper.RequiresControlStateInSession;

        [DispId(65)]
        public bool RequiresDBCSCharacter => _HttpBrowserCapabilitiesWrapper.RequiresDBCSCharacter;

        [DispId(66)]
        public bool RequiresHtmlAdaptiveErrorReporting => _HttpBrowserCapabilitiesWrapper.RequiresHtmlAdaptiveErrorReporting;

        [DispId(67)]
        public bool RequiresLeadingPageBreak => _HttpBrowserCapabilitiesWrapper.RequiresLeadingPageBreak;

        [DispId(68)]
        public bool RequiresNoBreakInFormatting => _HttpBrowserCapabilitiesWrapper.RequiresNoBreakInFormatting;

        [DispId(69)]
        public bool RequiresOutputOptimization => _HttpBrowserCapabilitiesWrapper.RequiresOutputOptimization;

        [DispId(70)]
        public bool RequiresPhoneNumbersAsPlainText => (_HttpBrowserCapabilitiesWrapper).RequiresPhoneNumbersAsPlainText;

        [DispId(71)]
        public bool RequiresSpecialViewStateEncoding => _HttpBrowserCapabilitiesWrapper.RequiresSpecialViewStateEncoding;

        [DispId(72)]
        public bool RequiresUniqueFilePathSuffix => _HttpBrowserCapabilitiesWrapper.RequiresUniqueFilePathSuffix;

        [DispId(73)]
        public bool RequiresUniqueHtmlCheckboxNames => _HttpBrowserCapabilitiesWrapper.RequiresUniqueHtmlCheckboxNames;

        [DispId(74)]
        public bool RequiresUniqueHtmlInputNames => _HttpBrowserCapabilitiesWrapper.RequiresUniqueHtmlInputNames;

        [DispId(75)]
        public bool RequiresUrlEncodedPostfieldValues => _HttpBrowserCapabilitiesWrapper.RequiresUrlEncodedPostfieldValues;

        [DispId(76)]
        public int ScreenBitDepth => (_HttpBrowserCapabilitiesWrapper).ScreenBitDepth;

        [DispId(77)]
        public int ScreenCharactersHeight => _HttpBrowserCapabilitiesWrapper.ScreenCharactersHeight;

        [DispId(78)]
        public int ScreenCharactersWidth => (_HttpBrowserCapabilitiesWrapper).ScreenCharactersWidth;

        [DispId(79)]
        public int ScreenPixelsHeight => _HttpBrowserCapabilitiesWrapper.ScreenPixelsHeight;

        [DispId(80)]
        public int ScreenPixelsWidth => _HttpBrowserCapabilitiesWrapper.ScreenPixelsWidth;

        [DispId(81)]
        public bool SupportsAccesskeyAttribute => _HttpBrowserCapabilitiesWrapper.SupportsAccesskeyAttribute;

        [DispId(82)]
        public bool SupportsBodyColor => _HttpBrowserCapabilitiesWrapper.SupportsBodyColor;

        [DispId(83)]
        public bool SupportsBold => _HttpBrowserCapabilitiesWrapper.SupportsBold;

        [DispId(84)]
        public bool SupportsCacheControlMetaTag => _HttpBrowserCapabilitiesWrapper.SupportsCacheControlMetaTag;

        [DispId(85)]
        public bool SupportsCss => _HttpBrowserCapabilitiesWrapper.SupportsCss;

        [DispId(86)]
        public bool SupportsDivAlign => _HttpBrowserCapabilitiesWrapper.SupportsDivAlign;

        [DispId(87)]
        public bool SupportsDivNoWrap => _HttpBrowserCapabilitiesWrapper.SupportsDivNoWrap;

        [DispId(88)]
        public bool SupportsEmptyStringInCookieValue => _HttpBrowserCapabilitiesWrapper.SupportsEmptyStringInCookieValue;

        [DispId(89)]
        public bool SupportsFontColor => _HttpBrowserCapabilitiesWrapper.SupportsFontColor;

        [DispId(90)]
        public bool SupportsFontName => _HttpBrowserCapabilitiesWrapper.SupportsFontName;

        [DispId(91)]
        public bool SupportsFontSize => _HttpBrowserCapabilitiesWrapper.SupportsFontSize;

        [DispId(92)]
        public bool SupportsImageSubmit => _HttpBrowserCapabilitiesWrapper.SupportsImageSubmit;

        [DispId(93)]
        public bool SupportsIModeSymbols => _HttpBrowserCapabilitiesWrapper.SupportsIModeSymbols;

        [DispId(94)]
        public bool SupportsInputIStyle => _HttpBrowserCapabilitiesWrapper.SupportsInputIStyle;

        [DispId(95)]
        public bool SupportsInputMode => _HttpBrowserCapabilitiesWrapper.SupportsInputMode;

        [DispId(96)]
        public bool SupportsItalic => _HttpBrowserCapabilitiesWrapper.SupportsItalic;

        [DispId(97)]
        public bool SupportsJPhoneMultiMediaAttributes => _HttpBrowserCapabilitiesWrapper.SupportsJPhoneMultiMediaAttributes;

        [DispId(98)]
        public bool SupportsJPhoneSymbols => _HttpBrowserCapabilitiesWrapper.SupportsJPhoneSymbols;

        [DispId(99)]
        public bool SupportsQueryStringInFormAction => _HttpBrowserCapabilitiesWrapper.SupportsQueryStringInFormAction;

        [DispId(100)]
        public bool SupportsRedirectWithCookie => _HttpBrowserCapabilitiesWrapper.SupportsRedirectWithCookie;

        [DispId(101)]
        public bool SupportsSelectMultiple => _HttpBrowserCapabilitiesWrapper.SupportsSelectMultiple;

        [DispId(102)]
        public bool SupportsUncheck => _HttpBrowserCapabilitiesWrapper.SupportsUncheck;

        [DispId(103)]
        public bool SupportsXmlHttp => _HttpBrowserCapabilitiesWrapper.SupportsXmlHttp;

        [DispId(104)]
        public bool Tables => _HttpBrowserCapabilitiesWrapper.Tables;

        /// <summary>
        /// Cast to Type on each read. A null from the framework stays null through a reference
        /// cast.
        /// </summary>
        [DispId(105)]
        public Type TagWriter => (Type)_HttpBrowserCapabilitiesWrapper.TagWriter;

        [DispId(106)]
        public string Type => _HttpBrowserCapabilitiesWrapper.Type;

        [DispId(107)]
        public bool UseOptimizedCacheKey => _HttpBrowserCapabilitiesWrapper.UseOptimizedCacheKey;

        [DispId(108)]
        public bool VBScript => _HttpBrowserCapabilitiesWrapper.VBScript;

        /// <summary>
        /// Returns the version as a string, apart from the Version-typed properties above such as
        /// ClrVersion and EcmaScriptVersion.
        /// </summary>
        [DispId(109)]
        public string Version => _HttpBrowserCapabilitiesWrapper.Version;

        [DispId(110)]
        public bool Win16 => _HttpBrowserCapabilitiesWrapper.Win16;

        [DispId(111)]
        public bool Win32 => _HttpBrowserCapabilitiesWrapper.Win32;

        /// <summary>
        /// Read-only. The key goes to the inner indexer unchanged, so lookup rules and the result
        /// for an unknown key are the framework's own.
        /// </summary>
        [DispId(112)]
        public string this[string key] => _HttpBrowserCapabilitiesWrapper[key];

        /// <summary>
        /// Changes the inner instance, so later IsBrowser calls on this wrapper, or on any other
        /// holder of the same inner object, see the added name.
        /// </summary>
        [DispId(113)]
        public void AddBrowser(string browserName)
        {
            _HttpBrowserCapabilitiesWrapper.AddBrowser(browserName);
        }

        /// <summary>
        /// The writer argument is cast to System.IO.TextWriter on the way in, and the framework's
        /// result is cast back to the VallaRel HtmlTextWriter. Either cast throws if no conversion
        /// applies.
        /// </summary>
        [DispId(114)]
        public VallaRel.Web.UI.HtmlTextWriter CreateHtmlTextWriter(VallaRel.IO.TextWriter w)
        {
            return (VallaRel.Web.UI.HtmlTextWriter)_HttpBrowserCapabilitiesWrapper.CreateHtmlTextWriter((System.IO.TextWriter)w);
        }

        /// <summary>
        /// Acts on the shared inner instance. UseOptimizedCacheKey reads that same instance, so it
        /// reflects whatever this call changes.
        /// </summary>
        [DispId(115)]
        public void DisableOptimizedCacheKey()
        {
            _HttpBrowserCapabilitiesWrapper.DisableOptimizedCacheKey();
        }

        /// <summary>
        /// The framework's array of versions is cast as a whole to VersionArray rather than
        /// converted item by item in this method.
        /// </summary>
        [DispId(116)]
        public VersionArray GetClrVersions()
        {
            return (VersionArray)_HttpBrowserCapabilitiesWrapper.GetClrVersions();
        }

        [DispId(117)]
        public bool IsBrowser(string browserName)
        {
            return _HttpBrowserCapabilitiesWrapper.IsBrowser(browserName);
        }

        /// <summary>
        /// The comparison result is returned as the framework computes it, sign and all.
        /// </summary>
        [DispId(118)]
        public int CompareFilters(string filter1, string filter2)
        {
            return _HttpBrowserCapabilitiesWrapper.CompareFilters(filter1, filter2);
        }

        [DispId(119)]
        public bool EvaluateFilter(string filterName)
        {
            return _HttpBrowserCapabilitiesWrapper.EvaluateFilter(filterName);
        }

        /// <summary>
        /// Returns the inner object's text, so a wrapper prints the same as the instance it wraps.
        /// </summary>
        [DispId(120)]
        public override string ToString()
        {
            return _HttpBrowserCapabilitiesWrapper.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and is then compared with the inner
        /// object's Equals. The answer is therefore the inner object's equality for whatever value
        /// unwrapping yields, not reference equality between wrappers.
        /// </summary>
        [DispId(121)]
        public override bool Equals(object obj)
        {
            return _HttpBrowserCapabilitiesWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for ClrObject arguments that takes the same unwrap-then-compare path as the
        /// object overload above.
        /// </summary>
        [DispId(122)]
        public bool Equals(ClrObject obj)
        {
            return _HttpBrowserCapabilitiesWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner object, which keeps it consistent with both Equals overloads, since
        /// they also defer to the inner instance.
        /// </summary>
        [DispId(123)]
        public override int GetHashCode()
        {
            return _HttpBrowserCapabilitiesWrapper.GetHashCode();
        }

        /// <summary>
        /// Gives the same inner instance to callers that expect the base-type view, wrapped once
        /// more by ClrUtils.Wrap.
        /// </summary>
        [DispId(124)]
        public HttpBrowserCapabilitiesBase AsHttpBrowserCapabilitiesBase()
        {
            return ClrUtils.Wrap<HttpBrowserCapabilitiesBase>(_HttpBrowserCapabilitiesWrapper);
        }

        /// <summary>
        /// Hands out the inner instance under the interface view through ClrUtils.Wrap, in the same
        /// way as the base-type view above.
        /// </summary>
        [DispId(125)]
        public VallaRel.Web.UI.IFilterResolutionService AsIFilterResolutionService()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IFilterResolutionService>(_HttpBrowserCapabilitiesWrapper);
        }

        /// <summary>
        /// The new modifier hides object.GetType for calls made through this type. It reports the
        /// inner object's runtime type, not this wrapper's. A call through an object reference
        /// still reaches object.GetType.
        /// </summary>
        [DispId(126)]
        public new Type GetType()
        {
            return (Type)_HttpBrowserCapabilitiesWrapper.GetType();
        }

        /// <summary>
        /// Calling base.GetType() skips the hiding method above and reaches object.GetType, so this
        /// returns the runtime type of this wrapper class.
        /// </summary>
        [DispId(127)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the stored reference itself, the same one the implicit conversion to the
        /// System.Web type yields.
        /// </summary>
        [DispId(128)]
        public object Unwrap() => _HttpBrowserCapabilitiesWrapper;

        /// <summary>
        /// Hands the inner instance, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(129)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpBrowserCapabilitiesWrapper);

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, except that this method
        /// runs on an instance and has no null branch.
        /// </summary>
        [DispId(130)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpBrowserCapabilitiesWrapper);
    }
}
