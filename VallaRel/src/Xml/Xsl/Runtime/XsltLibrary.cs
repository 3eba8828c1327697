/*
 * Wraps a System.Xml.Xsl.Runtime.XsltLibrary and forwards each call to it, returning its results
 * unchanged. Implicit conversions link the wrapper, the wrapped library and ClrObject. List
 * arguments arrive as VallaRel GenericIList and go through ClrUtils.UnwrapObject. They are then
 * cast to the IList<String> or IList<XPathItem> that the wrapped method takes, so a list that
 * unwraps to another type fails with InvalidCastException before the library is called. Qualified
 * names and navigators are VallaRel types passed where the library takes its own types.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using System;

    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.XPath;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    using VallaRel.Collections.Generic;
    using VallaRel.Common;

    using VallaRel.Xml;
    using VallaRel.Xml.XPath;
    
    public class XsltLibrary : IClrObject {
        /// <summary>
        /// Every forwarding member calls through this field, so one wrapper always talks to the
        /// same library instance.
        /// </summary>
        private System.Xml.Xsl.Runtime.XsltLibrary _XsltLibrary;

        /// <summary>
        /// Stores the library without a null check; a wrapper built around null throws
        /// NullReferenceException on its first forwarded call.
        /// </summary>
        public XsltLibrary(System.Xml.Xsl.Runtime.XsltLibrary xsltLibrary){
            this._XsltLibrary = xsltLibrary;
        }
        
        /// <summary>
        /// A null library gives a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator XsltLibrary(System.Xml.Xsl.Runtime.XsltLibrary xsltLibrary) {
            if (xsltLibrary != null)
                return new XsltLibrary(xsltLibrary);

            return null;
        }

        /// <summary>
        /// A null wrapper becomes default(...), which is null for this type.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XsltLibrary(XsltLibrary xsltLibrary) {
            if (xsltLibrary != null)
                return xsltLibrary._XsltLibrary;

            return default(System.Xml.Xsl.Runtime.XsltLibrary);
        }

        /// <summary>
        /// A null ClrObject gives null. Otherwise the unwrapped object is cast, which throws
        /// InvalidCastException if it is not an XsltLibrary.
        /// </summary>
        public static implicit operator XsltLibrary(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XsltLibrary((System.Xml.Xsl.Runtime.XsltLibrary)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// The ClrObject is made from the wrapped library, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XsltLibrary xsltLibrary) {
            if (xsltLibrary != null)
                return ClrUtils.AsClrObject(xsltLibrary._XsltLibrary);

            return null;
        }

        #region DECLARATION:String FormatMessage(String res, VallaRel.Collections.Generic.GenericIList args);
        [DispId(0)]
        public String FormatMessage(String res, VallaRel.Collections.Generic.GenericIList args) {
            // args must unwrap to an IList<String>. res passes through untouched for the wrapped
            // library to resolve.
            return (_XsltLibrary.FormatMessage(res, (System.Collections.Generic.IList<String>)ClrUtils.UnwrapObject(args)));
        }
        #endregion

        #region DECLARATION:Int32 CheckScriptNamespace(String nsUri);
        [DispId(1)]
        public Int32 CheckScriptNamespace(String nsUri) {
            // The Int32 comes straight from the library; the wrapper gives it no meaning of its
            // own.
            return (_XsltLibrary.CheckScriptNamespace(nsUri));
        }
        #endregion

        #region DECLARATION:Boolean ElementAvailable(VallaRel.Xml.XmlQualifiedName name);
        [DispId(2)]
        public Boolean ElementAvailable(VallaRel.Xml.XmlQualifiedName name) {
            // The VallaRel qualified name is passed where the library takes its own
            // XmlQualifiedName, so it must convert to that type. FunctionAvailable,
            // RegisterDecimalFormat and FormatNumberDynamic pass their names the same way.
            return (_XsltLibrary.ElementAvailable(name));
        }
        #endregion

        #region DECLARATION:Boolean FunctionAvailable(VallaRel.Xml.XmlQualifiedName name);
        [DispId(3)]
        public Boolean FunctionAvailable(VallaRel.Xml.XmlQualifiedName name) {
            return (_XsltLibrary.FunctionAvailable(name));
        }
        #endregion

        #region DECLARATION:Int32 RegisterDecimalFormat(VallaRel.Xml.XmlQualifiedName name, String infinitySymbol, String nanSymbol, String characters);
        [DispId(4)]
        public Int32 RegisterDecimalFormat(VallaRel.Xml.XmlQualifiedName name, String infinitySymbol, String nanSymbol, String characters) {
            return (_XsltLibrary.RegisterDecimalFormat(name, infinitySymbol, nanSymbol, characters));
        }
        #endregion

        #region DECLARATION:Double RegisterDecimalFormatter(String formatPicture, String infinitySymbol, String nanSymbol, String characters);
        [DispId(5)]
        public Double RegisterDecimalFormatter(String formatPicture, String infinitySymbol, String nanSymbol, String characters) {
            // The wrapper stores nothing from this call. Any pairing between the returned Double
            // and the decimalFormatterIndex later given to FormatNumberStatic is held entirely by
            // the wrapped library.
            return (_XsltLibrary.RegisterDecimalFormatter(formatPicture, infinitySymbol, nanSymbol, characters));
        }
        #endregion

        #region DECLARATION:String FormatNumberStatic(Double value, Double decimalFormatterIndex);
        [DispId(6)]
        public String FormatNumberStatic(Double value, Double decimalFormatterIndex) {
            // decimalFormatterIndex is forwarded as a Double with no range or integer check here.
            return (_XsltLibrary.FormatNumberStatic(value, decimalFormatterIndex));
        }
        #endregion

        #region DECLARATION:String FormatNumberDynamic(Double value, String formatPicture, VallaRel.Xml.XmlQualifiedName decimalFormatName, String errorMessageName);
        [DispId(7)]
        public String FormatNumberDynamic(Double value, String formatPicture, VallaRel.Xml.XmlQualifiedName decimalFormatName, String errorMessageName) {
            // Unlike FormatNumberStatic, the format picture and the decimal-format name are
            // supplied on each call. errorMessageName is forwarded unchanged.
            return (_XsltLibrary.FormatNumberDynamic(value, formatPicture, decimalFormatName, errorMessageName));
        }
        #endregion

        #region DECLARATION:String NumberFormat(VallaRel.Collections.Generic.GenericIList value, String formatString, Double lang, String letterValue, String groupingSeparator, Double groupingSize);
        [DispId(8)]
        public String NumberFormat(VallaRel.Collections.Generic.GenericIList value, String formatString, Double lang, String letterValue, String groupingSeparator, Double groupingSize) {
            // value must unwrap to IList<XPathItem>. lang and groupingSize stay Doubles, as the
            // wrapped signature takes them, and no rounding is done here.
            return (_XsltLibrary.NumberFormat((System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(value), formatString, lang, letterValue, groupingSeparator, groupingSize));
        }
        #endregion

        #region DECLARATION:Int32 LangToLcid(String lang, Boolean forwardCompatibility);
        [DispId(9)]
        public Int32 LangToLcid(String lang, Boolean forwardCompatibility) {
            // Both arguments pass through unchanged.
            return (_XsltLibrary.LangToLcid(lang, forwardCompatibility));
        }
        #endregion

        #region DECLARATION:Boolean EqualityOperator(Double opCode, VallaRel.Collections.Generic.GenericIList left, VallaRel.Collections.Generic.GenericIList right);
        [DispId(10)]
        public Boolean EqualityOperator(Double opCode, VallaRel.Collections.Generic.GenericIList left, VallaRel.Collections.Generic.GenericIList right) {
            // opCode is forwarded as a Double without being checked. Each side is unwrapped and
            // cast separately, and C# evaluates arguments left to right, so a bad left list throws
            // before right is touched.
            return (_XsltLibrary.EqualityOperator(opCode, (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(left), (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(right)));
        }
        #endregion

        #region DECLARATION:Boolean RelationalOperator(Double opCode, VallaRel.Collections.Generic.GenericIList left, VallaRel.Collections.Generic.GenericIList right);
        [DispId(11)]
        public Boolean RelationalOperator(Double opCode, VallaRel.Collections.Generic.GenericIList left, VallaRel.Collections.Generic.GenericIList right) {
            // Uses the same unwrapping as EqualityOperator, with left cast before right; only the
            // wrapped comparison differs.
            return (_XsltLibrary.RelationalOperator(opCode, (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(left), (System.Collections.Generic.IList<System.Xml.XPath.XPathItem>)ClrUtils.UnwrapObject(right)));
        }
        #endregion

        #region DECLARATION:Boolean IsSameNodeSort(VallaRel.Xml.XPath.XPathNavigator nav1, VallaRel.Xml.XPath.XPathNavigator nav2);
        [DispId(12)]
        public Boolean IsSameNodeSort(VallaRel.Xml.XPath.XPathNavigator nav1, VallaRel.Xml.XPath.XPathNavigator nav2) {
            // Both navigators are VallaRel types passed where the library takes its own
            // XPathNavigator, so each must convert to it.
            return (_XsltLibrary.IsSameNodeSort(nav1, nav2));
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(13)]
        public override String ToString() {
            return _XsltLibrary.ToString();
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(14)]
        public override Boolean Equals(Object obj) {
            // The argument is unwrapped through ClrUtils.UnwrapObject first, so the wrapped
            // library's Equals decides the result, not this wrapper's identity.
            return _XsltLibrary.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public Boolean Equals(ClrObject obj) {
            // This overload takes ClrObject arguments and also passes them through
            // ClrUtils.UnwrapObject before comparing.
            return _XsltLibrary.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(16)]
        public override Int32 GetHashCode() {
            // The hash comes from the wrapped library, so it follows the same object that Equals
            // compares.
            return _XsltLibrary.GetHashCode();
        }
        #endregion

        [DispId(17)]
        public new VallaRel.Type GetType() {
            // Reports the type of the wrapped library, not of this wrapper.
            return (Type)_XsltLibrary.GetType();
        }

        [DispId(18)]
        public new Type GetWrappedType() {
            // object.GetType on this instance yields the wrapper class, the reverse of GetType
            // above.
            return (Type)base.GetType();
        }

        [DispId(19)]
        public new Object Unwrap() {
            // Returns the wrapped library itself, so the caller and this wrapper share one
            // instance.
            return _XsltLibrary;
        }

        [DispId(20)]
        public new VallaRel.IntPtr AsPointer() {
            // ClrUtils.AsPointer receives the wrapped library, not this wrapper.
            return ClrUtils.AsPointer(_XsltLibrary);
        }

        [DispId(21)]
        public new ClrObject AsClrObject() {
            // Builds the ClrObject from the wrapped library, as the implicit conversion to
            // ClrObject does.
            return ClrUtils.AsClrObject(_XsltLibrary);
        }
    }
}
