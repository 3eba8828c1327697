/*
 * Exposes a server-side browser capabilities object to late-bound COM callers through members with
 * fixed dispatch numbers, forwarding them to the one wrapped instance in _HttpCapabilitiesBase,
 * which no member reassigns. Most members return the wrapped value unchanged, and the rest convert
 * between server and library types through the ClrUtils helpers or explicit casts. The
 * Capabilities and HtmlTextWriter setters, AddBrowser and DisableOptimizedCacheKey act on the
 * wrapped object itself, so their effects show in later reads through any wrapper of it. Equality,
 * hashing, Unwrap, AsPointer and AsClrObject also work on the wrapped object, while GetWrappedType
 * reports the wrapper's own type.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Web.UI;
namespace VallaRel.Web.Configuration {
    public partial class HttpCapabilitiesBase : IClrObject {
        /// <summary>
        /// Dispatch numbers are fixed per member, and late-bound COM callers may store them.
        /// Renumbering or reusing a number sends those callers to a different member.
        /// </summary>
        [DispId(0)]
        public bool UseOptimizedCacheKey {
            get {
                // Nothing is cached in the wrapper. Each read goes to the wrapped object, so two
                // reads can differ if that object changes in between.
                return _HttpCapabilitiesBase.UseOptimizedCacheKey;
            }
        }
        /// <summary>
        /// Read-only lookup by capability name, passed directly to the wrapped object. A key that
        /// the object does not hold returns whatever the wrapped indexer returns.
        /// </summary>
        [DispId(1)]
        public string this[string key] {
            get {
                // The key goes to the wrapped indexer unchanged, null included. Any exception that
                // indexer throws reaches the caller, because nothing here catches it.
                return _HttpCapabilitiesBase[key];
            }
        }
        /// <summary>
        /// The getter wraps the live dictionary, and the setter unwraps a library dictionary before
        /// storing it. Writes therefore replace the dictionary on the wrapped object itself.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IDictionary Capabilities {
            get {
                // ClrUtils.Wrap runs on every read and the wrapper keeps nothing between reads, so
                // the result comes from the dictionary the wrapped object holds at that moment.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpCapabilitiesBase.Capabilities);
            }
            set {
                // UnWrap takes the library value back to the server dictionary behind it. The
                // explicit cast gives the wrapped setter the System.Collections.IDictionary type
                // it accepts.
                _HttpCapabilitiesBase.Capabilities = (System.Collections.IDictionary)VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(value);
            }
        }
        /// <summary>
        /// Wrapped the same way as Capabilities but read-only. There is no setter here, so callers
        /// cannot replace this dictionary.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.IDictionary Adapters {
            get {
                // This is the same ClrUtils.Wrap call as in the Capabilities getter, so both
                // dictionaries reach COM callers in the library IDictionary form.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpCapabilitiesBase.Adapters);
            }
        }
        /// <summary>
        /// Writable, unlike most members here. The value is passed as the text the wrapped object
        /// holds.
        /// </summary>
        [DispId(4)]
        public string HtmlTextWriter {
            get {
                return _HttpCapabilitiesBase.HtmlTextWriter;
            }
            set {
                // Stored on the wrapped object with no check in the wrapper, so null or empty text
                // is passed along as given. Later reads return whatever that object then holds.
                _HttpCapabilitiesBase.HtmlTextWriter = value;
            }
        }
        [DispId(5)]
        public string Id {
            get {
                // Returned as the wrapped object's text, with no formatting and no null check
                // added by the wrapper.
                return _HttpCapabilitiesBase.Id;
            }
        }
        /// <summary>
        /// The explicit cast turns the server's list into the library's list type.
        /// </summary>
        [DispId(6)]
        public VallaRel.Collections.ArrayList Browsers {
            get {
                // The cast runs on each read against the wrapped object's current list, and the
                // wrapper holds no list of its own.
                return (VallaRel.Collections.ArrayList)_HttpCapabilitiesBase.Browsers;
            }
        }
        /// <summary>
        /// Changes the wrapped object's browser list, which IsBrowser and Browsers read.
        /// </summary>
        [DispId(7)]
        public Version ClrVersion {
            // Returns a bool from the wrapped object. Nothing in this wrapper changes the value.
            get {
                // Reads the wrapped object's ClrVersion and converts it to the library Version
                // with the same explicit cast that the other Version getters use, so the result is
                // a version object.
                return (Version)_HttpCapabilitiesBase.ClrVersion;
            }
        }
        [DispId(8)]
        public string Type {
            get {
                // Returns text only. TagWriter and GetType are the members that return a Type.
                return _HttpCapabilitiesBase.Type;
            }
        }
        [DispId(9)]
        public string Browser {
            get {
                // A single name as reported by the wrapped object. Testing a name against the
                // object's browser list is done by IsBrowser instead.
                return _HttpCapabilitiesBase.Browser;
            }
        }
        [DispId(10)]
        public string Version {
            get {
                // This string property shares its name with the Version type used by other members
                // here. The text comes straight from the wrapped object without parsing.
                return _HttpCapabilitiesBase.Version;
            }
        }
        [DispId(11)]
        public int MajorVersion {
            get {
                // Read as the wrapped integer. The wrapper does not derive it from the Version
                // string.
                return _HttpCapabilitiesBase.MajorVersion;
            }
        }
        [DispId(12)]
        public string MinorVersionString {
            get {
                // Kept as text, which matters because a double cannot tell apart forms such as .5
                // and .50. MinorVersion below gives only the numeric value.
                return _HttpCapabilitiesBase.MinorVersionString;
            }
        }
        [DispId(13)]
        public double MinorVersion {
            get {
                // Passed through as the wrapped double, with no rounding or parsing in the
                // wrapper.
                return _HttpCapabilitiesBase.MinorVersion;
            }
        }
        [DispId(14)]
        public string Platform {
            get {
                // A plain text pass-through, read on each call like Browser and Type.
                return _HttpCapabilitiesBase.Platform;
            }
        }
        /// <summary>
        /// The cast turns the server's type object into the library's Type.
        /// </summary>
        [DispId(15)]
        public Type TagWriter {
            get {
                // Converted with an explicit cast on every read. The wrapper keeps no Type of its
                // own between reads.
                return (Type)_HttpCapabilitiesBase.TagWriter;
            }
        }
        /// <summary>
        /// The Version returned by this getter and the other Version getters is converted from the
        /// server's version object by the explicit cast.
        /// </summary>
        [DispId(16)]
        public Version EcmaScriptVersion {
            get {
                return (Version)_HttpCapabilitiesBase.EcmaScriptVersion;
            }
        }
        [DispId(17)]
        public Version MSDomVersion {
            get {
                // Uses the same explicit cast as EcmaScriptVersion, applied to the wrapped
                // object's MSDom value.
                return (Version)_HttpCapabilitiesBase.MSDomVersion;
            }
        }
        [DispId(18)]
        public Version W3CDomVersion {
            get {
                return (Version)_HttpCapabilitiesBase.W3CDomVersion;
            }
        }
        [DispId(19)]
        public bool Beta {
            get {
                // Like every boolean getter in this class, this one returns the wrapped flag
                // directly on each call. The wrapper never combines or caches flags.
                return _HttpCapabilitiesBase.Beta;
            }
        }
        [DispId(20)]
        public bool Crawler {
            get {
                return _HttpCapabilitiesBase.Crawler;
            }
        }
        [DispId(21)]
        public bool AOL {
            get {
                return _HttpCapabilitiesBase.AOL;
            }
        }
        [DispId(22)]
        public bool Win16 {
            get {
                return _HttpCapabilitiesBase.Win16;
            }
        }
        [DispId(23)]
        public bool Win32 {
            get {
                return _HttpCapabilitiesBase.Win32;
            }
        }
        [DispId(24)]
        public bool Frames {
            get {
                return _HttpCapabilitiesBase.Frames;
            }
        }
        [DispId(25)]
        public bool RequiresControlStateInSession {
            get {
                return _HttpCapabilitiesBase.RequiresControlStateInSession;
            }
        }
        [DispId(26)]
        public bool Tables {
            get {
                return _HttpCapabilitiesBase.Tables;
            }
        }
        [DispId(27)]
        public bool Cookies {
            get {
                return _HttpCapabilitiesBase.Cookies;
            }
        }
        [DispId(28)]
        public bool VBScript {
            get {
                return _HttpCapabilitiesBase.VBScript;
            }
        }
        [DispId(29)]
        public bool JavaApplets {
            get {
                return _HttpCapabilitiesBase.JavaApplets;
            }
        }
        [DispId(30)]
        public Version JScriptVersion {
            get {
                // Uses the same Version cast as EcmaScriptVersion, even though its dispatch number
                // sits among the boolean flags.
                return (Version)_HttpCapabilitiesBase.JScriptVersion;
            }
        }
        [DispId(31)]
        public bool ActiveXControls {
            get {
                return _HttpCapabilitiesBase.ActiveXControls;
            }
        }
        [DispId(32)]
        public bool BackgroundSounds {
            get {
                return _HttpCapabilitiesBase.BackgroundSounds;
            }
        }
        [DispId(33)]
        public bool CDF {
            get {
                return _HttpCapabilitiesBase.CDF;
            }
        }
        [DispId(34)]
        public string MobileDeviceManufacturer {
            get {
                // Device text is returned as the wrapped object gives it. No default is put in
                // place of null or empty text.
                return _HttpCapabilitiesBase.MobileDeviceManufacturer;
            }
        }
        [DispId(35)]
        public string MobileDeviceModel {
            get {
                return _HttpCapabilitiesBase.MobileDeviceModel;
            }
        }
        [DispId(36)]
        public string GatewayVersion {
            get {
                return _HttpCapabilitiesBase.GatewayVersion;
            }
        }
        [DispId(37)]
        public int GatewayMajorVersion {
            get {
                // Read as its own integer from the wrapped object, not split out of GatewayVersion
                // by the wrapper.
                return _HttpCapabilitiesBase.GatewayMajorVersion;
            }
        }
        [DispId(38)]
        public double GatewayMinorVersion {
            get {
                // A double read directly from the wrapped object, kept apart from
                // GatewayMajorVersion and from the GatewayVersion text.
                return _HttpCapabilitiesBase.GatewayMinorVersion;
            }
        }
        [DispId(39)]
        public string PreferredRenderingType {
            get {
                // The preferred-value strings from here to PreferredImageMime are passed through
                // unchanged, with no fallback substituted in the wrapper.
                return _HttpCapabilitiesBase.PreferredRenderingType;
            }
        }
        [DispId(40)]
        public string PreferredRequestEncoding {
            get {
                return _HttpCapabilitiesBase.PreferredRequestEncoding;
            }
        }
        [DispId(41)]
        public string PreferredResponseEncoding {
            get {
                return _HttpCapabilitiesBase.PreferredResponseEncoding;
            }
        }
        [DispId(42)]
        public string PreferredRenderingMime {
            get {
                return _HttpCapabilitiesBase.PreferredRenderingMime;
            }
        }
        [DispId(43)]
        public string PreferredImageMime {
            get {
                return _HttpCapabilitiesBase.PreferredImageMime;
            }
        }
        /// <summary>
        /// The screen-size and limit getters pass the wrapped integers through unchanged. No checks
        /// for zero or range are made here.
        /// </summary>
        [DispId(44)]
        public int ScreenCharactersWidth {
            get {
                return _HttpCapabilitiesBase.ScreenCharactersWidth;
            }
        }
        [DispId(45)]
        public int ScreenCharactersHeight {
            get {
                return _HttpCapabilitiesBase.ScreenCharactersHeight;
            }
        }
        [DispId(46)]
        public int ScreenPixelsWidth {
            get {
                return _HttpCapabilitiesBase.ScreenPixelsWidth;
            }
        }
        [DispId(47)]
        public int ScreenPixelsHeight {
            get {
                return _HttpCapabilitiesBase.ScreenPixelsHeight;
            }
        }
        [DispId(48)]
        public int ScreenBitDepth {
            get {
                return _HttpCapabilitiesBase.ScreenBitDepth;
            }
        }
        [DispId(49)]
        public bool IsColor {
            get {
                // Returned as the wrapped flag. It is not computed here from ScreenBitDepth.
                return _HttpCapabilitiesBase.IsColor;
            }
        }
        [DispId(50)]
        public string InputType {
            get {
                return _HttpCapabilitiesBase.InputType;
            }
        }
        [DispId(51)]
        public int NumberOfSoftkeys {
            get {
                // The softkey count and the label length are plain integers from the wrapped
                // object, read fresh on each call.
                return _HttpCapabilitiesBase.NumberOfSoftkeys;
            }
        }
        [DispId(52)]
        public int MaximumSoftkeyLabelLength {
            get {
                return _HttpCapabilitiesBase.MaximumSoftkeyLabelLength;
            }
        }
        [DispId(53)]
        public bool CanInitiateVoiceCall {
            get {
                return _HttpCapabilitiesBase.CanInitiateVoiceCall;
            }
        }
        [DispId(54)]
        public bool CanSendMail {
            get {
                return _HttpCapabilitiesBase.CanSendMail;
            }
        }
        [DispId(55)]
        public bool HasBackButton {
            get {
                return _HttpCapabilitiesBase.HasBackButton;
            }
        }
        [DispId(56)]
        public bool RendersWmlDoAcceptsInline {
            get {
                return _HttpCapabilitiesBase.RendersWmlDoAcceptsInline;
            }
        }
        [DispId(57)]
        public bool RendersWmlSelectsAsMenuCards {
            get {
                return _HttpCapabilitiesBase.RendersWmlSelectsAsMenuCards;
            }
        }
        [DispId(58)]
        public bool RendersBreaksAfterWmlAnchor {
            get {
                return _HttpCapabilitiesBase.RendersBreaksAfterWmlAnchor;
            }
        }
        [DispId(59)]
        public bool RendersBreaksAfterWmlInput {
            get {
                return _HttpCapabilitiesBase.RendersBreaksAfterWmlInput;
            }
        }
        [DispId(60)]
        public bool RendersBreakBeforeWmlSelectAndInput {
            get {
                return _HttpCapabilitiesBase.RendersBreakBeforeWmlSelectAndInput;
            }
        }
        [DispId(61)]
        public bool RequiresPhoneNumbersAsPlainText {
            get {
                return _HttpCapabilitiesBase.RequiresPhoneNumbersAsPlainText;
            }
        }
        [DispId(62)]
        public bool RequiresUrlEncodedPostfieldValues {
            get {
                return _HttpCapabilitiesBase.RequiresUrlEncodedPostfieldValues;
            }
        }
        [DispId(63)]
        public string RequiredMetaTagNameValue {
            get {
                return _HttpCapabilitiesBase.RequiredMetaTagNameValue;
            }
        }
        [DispId(64)]
        public bool RendersBreaksAfterHtmlLists {
            get {
                return _HttpCapabilitiesBase.RendersBreaksAfterHtmlLists;
            }
        }
        [DispId(65)]
        public bool RequiresUniqueHtmlInputNames {
            get {
                return _HttpCapabilitiesBase.RequiresUniqueHtmlInputNames;
            }
        }
        [DispId(66)]
        public bool RequiresUniqueHtmlCheckboxNames {
            get {
                return _HttpCapabilitiesBase.RequiresUniqueHtmlCheckboxNames;
            }
        }
        [DispId(67)]
        public bool SupportsCss {
            get {
                return _HttpCapabilitiesBase.SupportsCss;
            }
        }
        [DispId(68)]
        public bool HidesRightAlignedMultiselectScrollbars {
            get {
                return _HttpCapabilitiesBase.HidesRightAlignedMultiselectScrollbars;
            }
        }
        [DispId(69)]
        public bool IsMobileDevice {
            get {
                return _HttpCapabilitiesBase.IsMobileDevice;
            }
        }
        [DispId(70)]
        public bool RequiresAttributeColonSubstitution {
            get {
                return _HttpCapabilitiesBase.RequiresAttributeColonSubstitution;
            }
        }
        [DispId(71)]
        public bool CanRenderOneventAndPrevElementsTogether {
            get {
                return _HttpCapabilitiesBase.CanRenderOneventAndPrevElementsTogether;
            }
        }
        [DispId(72)]
        public bool CanRenderInputAndSelectElementsTogether {
            get {
                return _HttpCapabilitiesBase.CanRenderInputAndSelectElementsTogether;
            }
        }
        [DispId(73)]
        public bool CanRenderAfterInputOrSelectElement {
            get {
                return _HttpCapabilitiesBase.CanRenderAfterInputOrSelectElement;
            }
        }
        [DispId(74)]
        public bool CanRenderPostBackCards {
            get {
                return _HttpCapabilitiesBase.CanRenderPostBackCards;
            }
        }
        [DispId(75)]
        public bool CanRenderMixedSelects {
            get {
                return _HttpCapabilitiesBase.CanRenderMixedSelects;
            }
        }
        [DispId(76)]
        public bool CanCombineFormsInDeck {
            get {
                return _HttpCapabilitiesBase.CanCombineFormsInDeck;
            }
        }
        [DispId(77)]
        public bool CanRenderSetvarZeroWithMultiSelectionList {
            get {
                return _HttpCapabilitiesBase.CanRenderSetvarZeroWithMultiSelectionList;
            }
        }
        [DispId(78)]
        public bool SupportsImageSubmit {
            get {
                return _HttpCapabilitiesBase.SupportsImageSubmit;
            }
        }
        [DispId(79)]
        public bool RequiresUniqueFilePathSuffix {
            get {
                return _HttpCapabilitiesBase.RequiresUniqueFilePathSuffix;
            }
        }
        [DispId(80)]
        public bool RequiresNoBreakInFormatting {
            get {
                return _HttpCapabilitiesBase.RequiresNoBreakInFormatting;
            }
        }
        [DispId(81)]
        public bool RequiresLeadingPageBreak {
            get {
                return _HttpCapabilitiesBase.RequiresLeadingPageBreak;
            }
        }
        [DispId(82)]
        public bool SupportsSelectMultiple {
            get {
                return _HttpCapabilitiesBase.SupportsSelectMultiple;
            }
        }
        [DispId(83)]
        public bool SupportsBold {
            get {
                return _HttpCapabilitiesBase.SupportsBold;
            }
        }
        [DispId(84)]
        public bool SupportsItalic {
            get {
                return _HttpCapabilitiesBase.SupportsItalic;
            }
        }
        [DispId(85)]
        public bool SupportsFontSize {
            get {
                return _HttpCapabilitiesBase.SupportsFontSize;
            }
        }
        [DispId(86)]
        public bool SupportsFontName {
            get {
                return _HttpCapabilitiesBase.SupportsFontName;
            }
        }
        [DispId(87)]
        public bool SupportsFontColor {
            get {
                return _HttpCapabilitiesBase.SupportsFontColor;
            }
        }
        [DispId(88)]
        public bool SupportsBodyColor {
            get {
                return _HttpCapabilitiesBase.SupportsBodyColor;
            }
        }
        [DispId(89)]
        public bool SupportsDivAlign {
            get {
                return _HttpCapabilitiesBase.SupportsDivAlign;
            }
        }
        [DispId(90)]
        public bool SupportsDivNoWrap {
            get {
                return _HttpCapabilitiesBase.SupportsDivNoWrap;
            }
        }
        [DispId(91)]
        public bool RequiresContentTypeMetaTag {
            get {
                return _HttpCapabilitiesBase.RequiresContentTypeMetaTag;
            }
        }
        [DispId(92)]
        public bool RequiresDBCSCharacter {
            get {
                return _HttpCapabilitiesBase.RequiresDBCSCharacter;
            }
        }
        [DispId(93)]
        public bool RequiresHtmlAdaptiveErrorReporting {
            get {
                return _HttpCapabilitiesBase.RequiresHtmlAdaptiveErrorReporting;
            }
        }
        [DispId(94)]
        public bool RequiresOutputOptimization {
            get {
                return _HttpCapabilitiesBase.RequiresOutputOptimization;
            }
        }
        [DispId(95)]
        public bool SupportsAccesskeyAttribute {
            get {
                return _HttpCapabilitiesBase.SupportsAccesskeyAttribute;
            }
        }
        [DispId(96)]
        public bool SupportsInputIStyle {
            get {
                return _HttpCapabilitiesBase.SupportsInputIStyle;
            }
        }
        [DispId(97)]
        public bool SupportsInputMode {
            get {
                return _HttpCapabilitiesBase.SupportsInputMode;
            }
        }
        [DispId(98)]
        public bool SupportsIModeSymbols {
            get {
                return _HttpCapabilitiesBase.SupportsIModeSymbols;
            }
        }
        [DispId(99)]
        public bool SupportsJPhoneSymbols {
            get {
                return _HttpCapabilitiesBase.SupportsJPhoneSymbols;
            }
        }
        [DispId(100)]
        public bool SupportsJPhoneMultiMediaAttributes {
            get {
                return _HttpCapabilitiesBase.SupportsJPhoneMultiMediaAttributes;
            }
        }
        [DispId(101)]
        public int MaximumRenderedPageSize {
            get {
                // Passed through as the wrapped integer, like the other limit getters
                // DefaultSubmitButtonLimit and MaximumHrefLength.
                return _HttpCapabilitiesBase.MaximumRenderedPageSize;
            }
        }
        [DispId(102)]
        public bool RequiresSpecialViewStateEncoding {
            get {
                return _HttpCapabilitiesBase.RequiresSpecialViewStateEncoding;
            }
        }
        [DispId(103)]
        public bool SupportsQueryStringInFormAction {
            get {
                return _HttpCapabilitiesBase.SupportsQueryStringInFormAction;
            }
        }
        [DispId(104)]
        public bool SupportsCacheControlMetaTag {
            get {
                return _HttpCapabilitiesBase.SupportsCacheControlMetaTag;
            }
        }
        [DispId(105)]
        public bool SupportsUncheck {
            get {
                return _HttpCapabilitiesBase.SupportsUncheck;
            }
        }
        [DispId(106)]
        public bool CanRenderEmptySelects {
            get {
                return _HttpCapabilitiesBase.CanRenderEmptySelects;
            }
        }
        [DispId(107)]
        public bool SupportsRedirectWithCookie {
            get {
                return _HttpCapabilitiesBase.SupportsRedirectWithCookie;
            }
        }
        [DispId(108)]
        public bool SupportsEmptyStringInCookieValue {
            get {
                return _HttpCapabilitiesBase.SupportsEmptyStringInCookieValue;
            }
        }
        [DispId(109)]
        public int DefaultSubmitButtonLimit {
            get {
                return _HttpCapabilitiesBase.DefaultSubmitButtonLimit;
            }
        }
        [DispId(110)]
        public bool SupportsXmlHttp {
            get {
                return _HttpCapabilitiesBase.SupportsXmlHttp;
            }
        }
        [DispId(111)]
        public bool SupportsCallback {
            get {
                return _HttpCapabilitiesBase.SupportsCallback;
            }
        }
        [DispId(112)]
        public int MaximumHrefLength {
            get {
                return _HttpCapabilitiesBase.MaximumHrefLength;
            }
        }
        /// <summary>
        /// Matching is done entirely by the wrapped object, and the name is passed through as
        /// given.
        /// </summary>
        [DispId(113)]
        public bool IsBrowser(string browserName) {
            // Any exception from the wrapped call is not caught here, so it reaches the COM caller
            // directly.
            return _HttpCapabilitiesBase.IsBrowser(browserName);
        }
        /// <summary>
        /// Adds the name to the wrapped object, so later IsBrowser calls on this or any other
        /// wrapper of the same object can see it.
        /// </summary>
        [DispId(114)]
        public void AddBrowser(string browserName) {
            // No null, empty or duplicate check is made here, so the wrapped object alone decides
            // how such names are handled.
            _HttpCapabilitiesBase.AddBrowser(browserName);
        }
        /// <summary>
        /// Acts on the wrapped object, so afterward UseOptimizedCacheKey reads whatever that object
        /// now reports.
        /// </summary>
        [DispId(115)]
        public void DisableOptimizedCacheKey() {
            // Nothing is returned and nothing is stored in the wrapper. The call's only effect is
            // whatever it does to the wrapped object.
            _HttpCapabilitiesBase.DisableOptimizedCacheKey();
        }
        /// <summary>
        /// The incoming library writer is cast to the server writer, and the result is cast back.
        /// Both casts depend on conversions between the two writer types.
        /// </summary>
        [DispId(116)]
        public VallaRel.Web.UI.HtmlTextWriter CreateHtmlTextWriter(VallaRel.IO.TextWriter w) {
            // The argument is converted before the call and the result after it, so the COM caller
            // only ever handles library writer types.
            System.Web.UI.HtmlTextWriter returnValue = _HttpCapabilitiesBase.CreateHtmlTextWriter((System.IO.TextWriter)w);
            // Converting back keeps the return value in the library namespace, matching the writer
            // type the caller passed in.
            return (VallaRel.Web.UI.HtmlTextWriter)returnValue;
        }
        /// <summary>
        /// The server array is converted into the library's array type so that a COM caller gets
        /// one object instead of a raw array.
        /// </summary>
        [DispId(117)]
        public VersionArray GetClrVersions() {
            // The server array is held in a local first, so the call to the wrapped object and the
            // conversion to VersionArray happen as two separate steps.
            System.Version[] returnValue = _HttpCapabilitiesBase.GetClrVersions();
            return (VersionArray)returnValue;
        }
        [DispId(118)]
        public override string ToString() {
            // The text comes from the wrapped object, so two wrappers of the same object print the
            // same string.
            string returnValue = _HttpCapabilitiesBase.ToString();
            return returnValue;
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing against either a wrapper or a bare server
        /// object compares the underlying objects. Two wrappers around one object are therefore
        /// equal.
        /// </summary>
        [DispId(119)]
        public override bool Equals(object obj) {
            // The cast to object makes the wrapped object's Equals(object) the overload that is
            // called.
            bool returnValue = _HttpCapabilitiesBase.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return returnValue;
        }
        /// <summary>
        /// Same rule as Equals(object), for callers that hold the generic handle type.
        /// </summary>
        [DispId(120)]
        public bool Equals(ClrObject obj) {
            // Ends in the same call as the override above, so both overloads agree for any
            // argument that unwraps to the same object.
            bool returnValue = _HttpCapabilitiesBase.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
            return returnValue;
        }
        /// <summary>
        /// Taken from the wrapped object to match Equals. Wrappers that compare equal must give the
        /// same hash, and hashing the wrapper itself would break that.
        /// </summary>
        [DispId(121)]
        public override int GetHashCode() {
            // Read from the wrapped object on every call, and nothing is stored in the wrapper.
            int returnValue = _HttpCapabilitiesBase.GetHashCode();
            return returnValue;
        }
        /// <summary>
        /// Wraps the same server object as a different interface view. No new capabilities object
        /// is created.
        /// </summary>
        [DispId(122)]
        public VallaRel.Web.UI.IFilterResolutionService AsIFilterResolutionService() {
            // The type argument picks the interface view that ClrUtils.Wrap returns. The outer
            // cast names the declared type again and does not change the value.
            VallaRel.Web.UI.IFilterResolutionService returnValue = VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IFilterResolutionService>(_HttpCapabilitiesBase);
            return (VallaRel.Web.UI.IFilterResolutionService)returnValue;
        }
        [DispId(123)]
        public Type GetType() {
            // Reports the runtime type of the wrapped server object. This method hides
            // object.GetType instead of overriding it, so a call made through an object reference
            // returns the wrapper's type.
            System.Type returnValue = _HttpCapabilitiesBase.GetType();
            // The cast converts the server System.Type to the library Type returned to callers.
            return (Type)returnValue;
        }
        [DispId(124)]
        public Type GetWrappedType() {
            // Calling through base reaches the inherited object.GetType, which returns the runtime
            // type of this wrapper instance, not of the server object it holds.
            System.Type returnValue = base.GetType();
            return (Type)returnValue;
        }
        /// <summary>
        /// Returns the inner server object itself, the same reference that the conversion operator
        /// hands out.
        /// </summary>
        [DispId(125)]
        public object Unwrap() {
            // No copy or conversion is made, so changes through the returned object are seen by
            // every member here that reads _HttpCapabilitiesBase.
            object returnValue = _HttpCapabilitiesBase;
            return returnValue;
        }
        /// <summary>
        /// The pointer refers to the wrapped object, not to this wrapper.
        /// </summary>
        [DispId(126)]
        public VallaRel.IntPtr AsPointer() {
            // The System.IntPtr from ClrUtils.AsPointer is returned as the library IntPtr without
            // a written cast, so an implicit conversion between the two types is used.
            System.IntPtr returnValue = VallaRel.Common.ClrUtils.AsPointer(_HttpCapabilitiesBase);
            return returnValue;
        }
        /// <summary>
        /// Same result as the implicit conversion to ClrObject, without a null check. This is an
        /// instance method, so the wrapper cannot be null here.
        /// </summary>
        [DispId(127)]
        public ClrObject AsClrObject() {
            // Built from _HttpCapabilitiesBase, so, like Unwrap and AsPointer, the handle stands
            // for the server object and not for this wrapper.
            ClrObject returnValue = VallaRel.Common.ClrUtils.AsClrObject(_HttpCapabilitiesBase);
            return returnValue;
        }
    }
}
