/*
 * Wraps a System.Web.HttpBrowserCapabilities instance so that code using the VallaRel wrapper
 * types can read browser capability data and call its methods, including late-bound callers that
 * bind by dispatch identifier. Nearly every member forwards to the one wrapped instance kept in a
 * private field. On the way, collections and related objects are converted into VallaRel types
 * through Wrap/UnWrap or casts. Implicit conversions move values between the wrapper, the
 * System.Web type and ClrObject, and each of them maps null to null. Several wrappers can hold the
 * same underlying object, so a change made through one, such as replacing Capabilities or adding a
 * browser, is visible through the others.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using VallaRel.Common;

using VallaRel.Web.Configuration;
using VallaRel.IO;
using VallaRel.Web.UI;

namespace VallaRel.Web
{
    /// <summary>
    /// Implements IClrObject by exposing the wrapped object through Unwrap, AsPointer and
    /// AsClrObject, alongside the forwarded capability members.
    /// </summary>
    public class HttpBrowserCapabilities : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper. Every forwarded member dereferences it without a null
        /// check, so it must hold a live instance for those members to work.
        /// </summary>
        private System.Web.HttpBrowserCapabilities _HttpBrowserCapabilities;

        /// <summary>
        /// Stores the given reference as is, without copying or checking it. The wrapper then
        /// shares all later mutations with any other holder of that instance, and a null argument
        /// leaves a wrapper whose forwarding members fail on first use.
        /// </summary>
        public HttpBrowserCapabilities(System.Web.HttpBrowserCapabilities httpBrowserCapabilities)
        {
            _HttpBrowserCapabilities = httpBrowserCapabilities;
        }

        /// <summary>
        /// Starts from a freshly constructed System.Web.HttpBrowserCapabilities, so values are read
        /// from that new instance rather than from any request's detected browser.
        /// </summary>
        public HttpBrowserCapabilities()
        {
            _HttpBrowserCapabilities = new System.Web.HttpBrowserCapabilities();
        }

        /// <summary>
        /// Recovers the underlying System.Web object from a HttpCapabilitiesBase wrapper through
        /// UnWrap, then chains to the storing constructor. The base wrapper and this one therefore
        /// end up sharing that underlying object.
        /// </summary>
        public HttpBrowserCapabilities(HttpCapabilitiesBase httpcapabilitiesbase)
            : this(httpcapabilitiesbase.UnWrap<System.Web.HttpBrowserCapabilities>())
        { }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same System.Web object twice
        /// yields two distinct wrapper references around one shared instance. A null source yields
        /// null rather than an empty wrapper.
        /// </summary>
        public static implicit operator HttpBrowserCapabilities(System.Web.HttpBrowserCapabilities httpBrowserCapabilities)
        {
            if (httpBrowserCapabilities != null) return new HttpBrowserCapabilities(httpBrowserCapabilities);
            return null;
        }
        /// <summary>
        /// Hands back the stored reference itself, the same object that Unwrap returns. Changes
        /// made through it show up in this wrapper.
        /// </summary>
        public static implicit operator System.Web.HttpBrowserCapabilities(HttpBrowserCapabilities httpBrowserCapabilities)
        {
            if (httpBrowserCapabilities != null) return httpBrowserCapabilities._HttpBrowserCapabilities;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so the held object must be a
        /// System.Web.HttpBrowserCapabilities for the conversion to succeed. A null ClrObject
        /// converts to null without unwrapping.
        /// </summary>
        public static implicit operator HttpBrowserCapabilities(ClrObject rObject)
        {
            if (rObject != null) return new HttpBrowserCapabilities((System.Web.HttpBrowserCapabilities)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped System.Web instance, not from the wrapper, which
        /// matches what the AsClrObject method returns.
        /// </summary>
        public static implicit operator ClrObject(HttpBrowserCapabilities httpBrowserCapabilities)
        {
            if (httpBrowserCapabilities != null) return httpBrowserCapabilities._HttpBrowserCapabilities.AsClrObject();
            return null;
        }
        /// <summary>
        /// The DispId values run in sequence from 0 to 128 in declaration order and are the
        /// identifiers late-bound callers bind to. Renumbering or reordering them changes which
        /// member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool UseOptimizedCacheKey { get {return _HttpBrowserCapabilities.UseOptimizedCacheKey; } }
        /// <summary>
        /// Read-only indexer that forwards the key unchanged to the wrapped object's string
        /// indexer.
        /// </summary>
        [DispId(1)]
        public string this[string key] { get { return _HttpBrowserCapabilities[key]; } }
        /// <summary>
        /// The getter wraps the underlying dictionary for reading, and the setter unwraps the given
        /// VallaRel dictionary before storing it. A round trip therefore replaces the underlying
        /// dictionary seen by all wrappers of this object.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IDictionary Capabilities
        {
            get { return _HttpBrowserCapabilities.Capabilities.Wrap<VallaRel.Collections.IDictionary>(); }
            set { _HttpBrowserCapabilities.Capabilities = value.UnWrap<System.Collections.IDictionary>(); }
        }
        /// <summary>
        /// Read-only. The dictionary is wrapped on every access rather than cached, so each read
        /// goes back to the wrapped object.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.IDictionary Adapters { get { return _HttpBrowserCapabilities.Adapters.Wrap<VallaRel.Collections.IDictionary>(); } }
        /// <summary>
        /// Get and set both pass the string through unchanged to the wrapped object's
        /// HtmlTextWriter property.
        /// </summary>
        [DispId(4)]
        public string HtmlTextWriter { get { return _HttpBrowserCapabilities.HtmlTextWriter; } set { _HttpBrowserCapabilities.HtmlTextWriter=value; } }
        [DispId(5)]
        public string Id { get { return _HttpBrowserCapabilities.Id; } }
        /// <summary>
        /// Casts the wrapped object's Browsers list straight to the VallaRel list type, so no
        /// separate copy is kept here.
        /// </summary>
        [DispId(6)]
        public VallaRel.Collections.ArrayList Browsers { get { return (VallaRel.Collections.ArrayList)_HttpBrowserCapabilities.Browsers; } }
        /// <summary>
        /// The value is cast to the property's declared Version type instead of going through Wrap.
        /// The other Version-typed members below follow the same pattern.
        /// </summary>
        [DispId(7)]
        public Version ClrVersion { get { return (Version)_HttpBrowserCapabilities.ClrVersion; } }
        [DispId(8)]
        public string Type { get { return _HttpBrowserCapabilities.Type; } }
        [DispId(9)]
        public string Browser { get { return _HttpBrowserCapabilities.Browser; } }
        /// <summary>
        /// Returns the raw version string, while MajorVersion and MinorVersion below return the
        /// numeric values read from the wrapped object.
        /// </summary>
        [DispId(10)]
        public string Version { get { return _HttpBrowserCapabilities.Version; } }
        [DispId(11)]
        public int MajorVersion { get { return _HttpBrowserCapabilities.MajorVersion; } }
        [DispId(12)]
        public string MinorVersionString { get { return _HttpBrowserCapabilities.MinorVersionString; } }
        [DispId(13)]
        public double MinorVersion { get { return _HttpBrowserCapabilities.MinorVersion; } }
        [DispId(14)]
        public string Platform { get { return _HttpBrowserCapabilities.Platform; } }
        /// <summary>
        /// Casts the wrapped object's TagWriter value to the declared Type, as GetType does further
        /// down.
        /// </summary>
        [DispId(15)]
        public Type TagWriter { get { return (Type)_HttpBrowserCapabilities.TagWriter; } }
        [DispId(16)]
        public Version EcmaScriptVersion { get { return (Version)_HttpBrowserCapabilities.EcmaScriptVersion; } }
        [DispId(17)]
        public Version MSDomVersion { get { return (Version)_HttpBrowserCapabilities.MSDomVersion; } }
        [DispId(18)]
        public Version W3CDomVersion { get { return (Version)_HttpBrowserCapabilities.W3CDomVersion; } }
        [DispId(19)]
        public bool Beta { get {return _HttpBrowserCapabilities.Beta; } }
        [DispId(20)]
        public bool Crawler { get { return _HttpBrowserCapabilities.Crawler; } }
        [DispId(21)]
        public bool AOL { get { return _HttpBrowserCapabilities.AOL; } }
        [DispId(22)]
        public bool Win16 { get { return _HttpBrowserCapabilities.Win16; } }
        [DispId(23)]
        public bool Win32 { get { return _HttpBrowserCapabilities.Win32; } }
        [DispId(24)]
        public bool Frames { get { return _HttpBrowserCapabilities.Frames; } }
        [DispId(25)]
        public bool RequiresControlStateInSession { get { return _HttpBrowserCapabilities.RequiresControlStateInSession; } }
        [DispId(26)]
        public bool Tables { get { return _HttpBrowserCapabilities.Tables; } }
        [DispId(27)]
        public bool Cookies { get { return _HttpBrowserCapabilities.Cookies; } }
        [DispId(28)]
        public bool VBScript { get { return _HttpBrowserCapabilities.VBScript; } }
        [DispId(29)]
        public bool JavaApplets { get { return _HttpBrowserCapabilities.JavaApplets; } }
        [DispId(30)]
        public Version JScriptVersion { get { return (Version)_HttpBrowserCapabilities.JScriptVersion; } }
        [DispId(31)]
        public bool ActiveXControls { get { return _HttpBrowserCapabilities.ActiveXControls; } }
        [DispId(32)]
        public bool BackgroundSounds { get { return _HttpBrowserCapabilities.BackgroundSounds; } }
        [DispId(33)]
        public bool CDF { get { return _HttpBrowserCapabilities.CDF; } }
        [DispId(34)]
        public string MobileDeviceManufacturer { get { return _HttpBrowserCapabilities.MobileDeviceManufacturer; } }
        [DispId(35)]
        public string MobileDeviceModel { get { return _HttpBrowserCapabilities.MobileDeviceModel; } }
        [DispId(36)]
        public string GatewayVersion { get { return _HttpBrowserCapabilities.GatewayVersion; } }
        [DispId(37)]
        public int GatewayMajorVersion { get { return _HttpBrowserCapabilities.GatewayMajorVersion; } }
        [DispId(38)]
        public double GatewayMinorVersion { get { return _HttpBrowserCapabilities.GatewayMinorVersion; } }
        [DispId(39)]
        public string PreferredRenderingType { get { return _HttpBrowserCapabilities.PreferredRenderingType; } }
        [DispId(40)]
        public string PreferredRequestEncoding { get { return _HttpBrowserCapabilities.PreferredRequestEncoding; } }
        [DispId(41)]
        public string PreferredResponseEncoding { get { return _HttpBrowserCapabilities.PreferredResponseEncoding; } }
        [DispId(42)]
        public string PreferredRenderingMime { get { return _HttpBrowserCapabilities.PreferredRenderingMime; } }
        [DispId(43)]
        public string PreferredImageMime { get { return _HttpBrowserCapabilities.PreferredImageMime; } }
        [DispId(44)]
        public int ScreenCharactersWidth { get { return _HttpBrowserCapabilities.ScreenCharactersWidth; } }
        [DispId(45)]
        public int ScreenCharactersHeight { get { return _HttpBrowserCapabilities.ScreenCharactersHeight; } }
        [DispId(46)]
        public int ScreenPixelsWidth { get { return _HttpBrowserCapabilities.ScreenPixelsWidth; } }
        [DispId(47)]
        public int ScreenPixelsHeight { get { return _HttpBrowserCapabilities.ScreenPixelsHeight; } }
        [DispId(48)]
        public int ScreenBitDepth { get { return _HttpBrowserCapabilities.ScreenBitDepth; } }
        [DispId(49)]
        public bool IsColor { get { return _HttpBrowserCapabilities.IsColor; } }
        [DispId(50)]
        public string InputType { get { return _HttpBrowserCapabilities.InputType; } }
        [DispId(51)]
        public int NumberOfSoftkeys { get { return _HttpBrowserCapabilities.NumberOfSoftkeys; } }
        [DispId(52)]
        public int MaximumSoftkeyLabelLength { get {return _HttpBrowserCapabilities.MaximumSoftkeyLabelLength; } }
        [DispId(53)]
        public bool CanInitiateVoiceCall { get { return _HttpBrowserCapabilities.CanInitiateVoiceCall; } }
        [DispId(54)]
        public bool CanSendMail { get { return _HttpBrowserCapabilities.CanSendMail; } }
        [DispId(55)]
        public bool HasBackButton { get { return _HttpBrowserCapabilities.HasBackButton; } }
        [DispId(56)]
        public bool RendersWmlDoAcceptsInline { get { return _HttpBrowserCapabilities.RendersWmlDoAcceptsInline; } }
        [DispId(57)]
        public bool RendersWmlSelectsAsMenuCards { get { return _HttpBrowserCapabilities.RendersWmlSelectsAsMenuCards; } }
        [DispId(58)]
        public bool RendersBreaksAfterWmlAnchor { get { return _HttpBrowserCapabilities.RendersBreaksAfterWmlAnchor; } }
        [DispId(59)]
        public bool RendersBreaksAfterWmlInput { get { return _HttpBrowserCapabilities.RendersBreaksAfterWmlInput; } }
        [DispId(60)]
        public bool RendersBreakBeforeWmlSelectAndInput { get { return _HttpBrowserCapabilities.RendersBreakBeforeWmlSelectAndInput; } }
        [DispId(61)]
        public bool RequiresPhoneNumbersAsPlainText { get { return _HttpBrowserCapabilities.RequiresPhoneNumbersAsPlainText; } }
        [DispId(62)]
        public bool RequiresUrlEncodedPostfieldValues { get { return _HttpBrowserCapabilities.RequiresUrlEncodedPostfieldValues; } }
        [DispId(63)]
        public string RequiredMetaTagNameValue { get { return _HttpBrowserCapabilities.RequiredMetaTagNameValue; } }
        [DispId(64)]
        public bool RendersBreaksAfterHtmlLists { get { return _HttpBrowserCapabilities.RendersBreaksAfterHtmlLists; } }
        [DispId(65)]
        public bool RequiresUniqueHtmlInputNames { get { return _HttpBrowserCapabilities.RequiresUniqueHtmlInputNames; } }
        [DispId(66)]
        public bool RequiresUniqueHtmlCheckboxNames { get { return _HttpBrowserCapabilities.RequiresUniqueHtmlCheckboxNames; } }
        [DispId(67)]
        public bool SupportsCss { get { return _HttpBrowserCapabilities.SupportsCss; } }
        [DispId(68)]
        public bool HidesRightAlignedMultiselectScrollbars { get { return _HttpBrowserCapabilities.HidesRightAlignedMultiselectScrollbars; } }
        [DispId(69)]
        public bool IsMobileDevice { get { return _HttpBrowserCapabilities.IsMobileDevice; } }
        [DispId(70)]
        public bool RequiresAttributeColonSubstitution { get { return _HttpBrowserCapabilities.RequiresAttributeColonSubstitution; } }
        [DispId(71)]
        public bool CanRenderOneventAndPrevElementsTogether { get { return _HttpBrowserCapabilities.CanRenderOneventAndPrevElementsTogether; } }
        [DispId(72)]
        public bool CanRenderInputAndSelectElementsTogether { get { return _HttpBrowserCapabilities.CanRenderInputAndSelectElementsTogether; } }
        [DispId(73)]
        public bool CanRenderAfterInputOrSelectElement { get { return _HttpBrowserCapabilities.CanRenderAfterInputOrSelectElement; } }
        [DispId(74)]
        public bool CanRenderPostBackCards { get { return _HttpBrowserCapabilities.CanRenderPostBackCards; } }
        [DispId(75)]
        public bool CanRenderMixedSelects { get { return _HttpBrowserCapabilities.CanRenderMixedSelects; } }
        [DispId(76)]
        public bool CanCombineFormsInDeck { get { return _HttpBrowserCapabilities.CanCombineFormsInDeck; } }
        [DispId(77)]
        public bool CanRenderSetvarZeroWithMultiSelectionList { get { return _HttpBrowserCapabilities.CanRenderSetvarZeroWithMultiSelectionList; } }
        [DispId(78)]
        public bool SupportsImageSubmit { get { return _HttpBrowserCapabilities.SupportsImageSubmit; } }
        [DispId(79)]
        public bool RequiresUniqueFilePathSuffix { get { return _HttpBrowserCapabilities.RequiresUniqueFilePathSuffix; } }
        [DispId(80)]
        public bool RequiresNoBreakInFormatting { get { return _HttpBrowserCapabilities.RequiresNoBreakInFormatting; } }
        [DispId(81)]
        public bool RequiresLeadingPageBreak { get { return _HttpBrowserCapabilities.RequiresLeadingPageBreak; } }
        [DispId(82)]
        public bool SupportsSelectMultiple { get { return _HttpBrowserCapabilities.SupportsSelectMultiple; } }
        [DispId(83)]
        public bool SupportsBold { get { return _HttpBrowserCapabilities.SupportsBold; } }
        [DispId(84)]
        public bool SupportsItalic { get { return _HttpBrowserCapabilities.SupportsItalic; } }
        [DispId(85)]
        public bool SupportsFontSize { get { return _HttpBrowserCapabilities.SupportsFontSize; } }
        [DispId(86)]
        public bool SupportsFontName { get { return _HttpBrowserCapabilities.SupportsFontName; } }
        [DispId(87)]
        public bool SupportsFontColor { get { return _HttpBrowserCapabilities.SupportsFontColor; } }
        [DispId(88)]
        public bool SupportsBodyColor { get { return _HttpBrowserCapabilities.SupportsBodyColor; } }
        [DispId(89)]
        public bool SupportsDivAlign { get { return _HttpBrowserCapabilities.SupportsDivAlign; } }
        [DispId(90)]
        public bool SupportsDivNoWrap { get { return _HttpBrowserCapabilities.SupportsDivNoWrap; } }
        [DispId(91)]
        public bool RequiresContentTypeMetaTag { get { return _HttpBrowserCapabilities.RequiresContentTypeMetaTag; } }
        [DispId(92)]
        public bool RequiresDBCSCharacter { get { return _HttpBrowserCapabilities.RequiresDBCSCharacter; } }
        [DispId(93)]
        public bool RequiresHtmlAdaptiveErrorReporting { get { return _HttpBrowserCapabilities.RequiresHtmlAdaptiveErrorReporting; } }
        [DispId(94)]
        public bool RequiresOutputOptimization { get { return _HttpBrowserCapabilities.RequiresOutputOptimization; } }
        [DispId(95)]
        public bool SupportsAccesskeyAttribute { get { return _HttpBrowserCapabilities.SupportsAccesskeyAttribute; } }
        [DispId(96)]
        public bool SupportsInputIStyle { get { return _HttpBrowserCapabilities.SupportsInputIStyle; } }
        [DispId(97)]
        public bool SupportsInputMode { get { return _HttpBrowserCapabilities.SupportsInputMode; } }
        [DispId(98)]
        public bool SupportsIModeSymbols { get { return _HttpBrowserCapabilities.SupportsIModeSymbols; } }
        [DispId(99)]
        public bool SupportsJPhoneSymbols { get { return _HttpBrowserCapabilities.SupportsJPhoneSymbols; } }
        [DispId(100)]
        public bool SupportsJPhoneMultiMediaAttributes { get { return _HttpBrowserCapabilities.SupportsJPhoneMultiMediaAttributes; } }
        /// <summary>
        /// Integer limits like this one are returned exactly as the wrapped object reports them,
        /// without clamping or defaulting.
        /// </summary>
        [DispId(101)]
        public int MaximumRenderedPageSize { get { return _HttpBrowserCapabilities.MaximumRenderedPageSize; } }
        [DispId(102)]
        public bool RequiresSpecialViewStateEncoding { get { return _HttpBrowserCapabilities.RequiresSpecialViewStateEncoding; } }
        [DispId(103)]
        public bool SupportsQueryStringInFormAction { get { return _HttpBrowserCapabilities.SupportsQueryStringInFormAction; } }
        [DispId(104)]
        public bool SupportsCacheControlMetaTag { get { return _HttpBrowserCapabilities.SupportsCacheControlMetaTag; } }
        [DispId(105)]
        public bool SupportsUncheck { get { return _HttpBrowserCapabilities.SupportsUncheck; } }
        [DispId(106)]
        public bool CanRenderEmptySelects { get { return _HttpBrowserCapabilities.CanRenderEmptySelects; } }
        [DispId(107)]
        public bool SupportsRedirectWithCookie { get { return _HttpBrowserCapabilities.SupportsRedirectWithCookie; } }
        [DispId(108)]
        public bool SupportsEmptyStringInCookieValue { get { return _HttpBrowserCapabilities.SupportsEmptyStringInCookieValue; } }
        [DispId(109)]
        public int DefaultSubmitButtonLimit { get { return _HttpBrowserCapabilities.DefaultSubmitButtonLimit; } }
        [DispId(110)]
        public bool SupportsXmlHttp { get { return _HttpBrowserCapabilities.SupportsXmlHttp; } }
        [DispId(111)]
        public bool SupportsCallback { get { return _HttpBrowserCapabilities.SupportsCallback; } }
        [DispId(112)]
        public int MaximumHrefLength { get { return _HttpBrowserCapabilities.MaximumHrefLength; } }
        /// <summary>
        /// Forwards the name unchanged, so matching follows the wrapped object's own rules.
        /// </summary>
        [DispId(113)]
        public bool IsBrowser(string browserName) { return _HttpBrowserCapabilities.IsBrowser(browserName); }
        /// <summary>
        /// Mutates the shared wrapped object, so the added name is visible through Browsers and
        /// IsBrowser on every wrapper around the same instance.
        /// </summary>
        [DispId(114)]
        public void AddBrowser(string browserName) { _HttpBrowserCapabilities.AddBrowser(browserName); }
        /// <summary>
        /// Acts on the wrapped object, so UseOptimizedCacheKey read afterwards through any wrapper
        /// of it reflects the change.
        /// </summary>
        [DispId(115)]
        public void DisableOptimizedCacheKey() { _HttpBrowserCapabilities.DisableOptimizedCacheKey(); }
        /// <summary>
        /// Casts the VallaRel writer down to System.IO.TextWriter before the call, then casts the
        /// returned writer to the VallaRel HtmlTextWriter wrapper type.
        /// </summary>
        [DispId(116)]
        public VallaRel.Web.UI.HtmlTextWriter CreateHtmlTextWriter(TextWriter w) { return (VallaRel.Web.UI.HtmlTextWriter)_HttpBrowserCapabilities.CreateHtmlTextWriter((System.IO.TextWriter)w); }
        /// <summary>
        /// Casts the returned version array to VersionArray instead of wrapping each element
        /// individually.
        /// </summary>
        [DispId(117)]
        public VersionArray GetClrVersions() { return (VersionArray)_HttpBrowserCapabilities.GetClrVersions(); }

        /// <summary>
        /// Returns the wrapped object's text, so two wrappers of one instance print the same.
        /// </summary>
        [DispId(118)]
        public override string ToString()
        {
            return _HttpBrowserCapabilities.ToString();
        }

        /// <summary>
        /// Compares the wrapped object with the unwrapped form of the argument, so two distinct
        /// wrappers around one instance compare equal.
        /// </summary>
        [DispId(119)]
        public override bool Equals(Object obj)
        {
            return _HttpBrowserCapabilities.Equals(obj.UnwrapObject());
        }
        /// <summary>
        /// Overload for ClrObject arguments that unwraps and compares in the same way as the object
        /// overload.
        /// </summary>
        [DispId(120)]
        public bool Equals(ClrObject obj)
        {
            return _HttpBrowserCapabilities.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the wrapped object's hash, which keeps wrappers that Equals treats as equal on the
        /// same hash.
        /// </summary>
        [DispId(121)]
        public override int GetHashCode()
        {
            return _HttpBrowserCapabilities.GetHashCode();
        }
        /// <summary>
        /// Re-wraps the same underlying instance as HttpCapabilitiesBase, giving a second view over
        /// shared state rather than a copy.
        /// </summary>
        [DispId(122)]
        public HttpCapabilitiesBase AsHttpCapabilitiesBase()
        {
            return _HttpBrowserCapabilities.Wrap<VallaRel.Web.Configuration.HttpCapabilitiesBase>();
        }

        /// <summary>
        /// Re-wraps the same underlying instance under the IFilterResolutionService wrapper type.
        /// </summary>
        [DispId(123)]
        public IFilterResolutionService AsIFilterResolutionService()
        {
            return _HttpBrowserCapabilities.Wrap<VallaRel.Web.UI.IFilterResolutionService>();
        }

        /// <summary>
        /// Declared without override or new, so it hides object.GetType for calls typed as this
        /// class. It reports the wrapped object's runtime type, cast to the declared Type.
        /// </summary>
        [DispId(124)]
        public Type GetType()
        {
            return (Type)_HttpBrowserCapabilities.GetType();
        }
        /// <summary>
        /// Calls object.GetType on the wrapper itself, so it reports the wrapper's own runtime type
        /// rather than the wrapped System.Web type.
        /// </summary>
        [DispId(125)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored reference, the same object the implicit conversion to the System.Web
        /// type yields.
        /// </summary>
        [DispId(126)]
        public object Unwrap()
        {
            return _HttpBrowserCapabilities;
        }
        /// <summary>
        /// Delegates to the AsPointer extension on the wrapped object, so the pointer refers to
        /// that object rather than to the wrapper.
        /// </summary>
        [DispId(127)]
        public IntPtr AsPointer()
        {
            return _HttpBrowserCapabilities.AsPointer();
        }

        /// <summary>
        /// Produces the same result as the implicit conversion to ClrObject, but on a non-null
        /// wrapper.
        /// </summary>
        [DispId(128)]
        public ClrObject AsClrObject()
        {
            return _HttpBrowserCapabilities.AsClrObject();
        }
    }
}
