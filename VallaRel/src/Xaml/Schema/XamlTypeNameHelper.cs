/*
 * Gives instance access to the static parse and format methods of System.Xaml's XamlTypeName. Each
 * method unwraps its namespace resolver or prefix lookup with ClrUtils, calls the library method,
 * and converts the outcome back. Single names come back through an implicit conversion to the
 * local XamlTypeName, and lists come back through ClrUtils.Wrap into a GenericIList. The Try
 * variants keep the library's bool-plus-out-argument contract, so a caller checks the returned
 * bool before trusting result.
 */
namespace VallaRel.Xaml.Schema {
    public class XamlTypeNameHelper {
        /// <summary>
        /// Parse
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XamlTypeName Parse(string typeName, IXamlNamespaceResolver namespaceResolver) {
            // There is no try/catch here, so a parse error raised by the library reaches the
            // caller unchanged; use TryParse where a failed parse should just give false.
            return System.Xaml.Schema.XamlTypeName.Parse(
                (string) typeName,
                VallaRel.Common.ClrUtils.UnWrap<System.Xaml.IXamlNamespaceResolver>(namespaceResolver));
        }
        
        /// <summary>
        /// TryParse
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool TryParse(string typeName, IXamlNamespaceResolver namespaceResolver, out XamlTypeName result) {
            result = VallaRel.Common.ClrUtils.GetDefault<XamlTypeName>();
        
            System.Xaml.Schema.XamlTypeName a = VallaRel.Common.ClrUtils.GetDefault<System.Xaml.Schema.XamlTypeName>();
            var b = System.Xaml.Schema.XamlTypeName.TryParse(
                (string) typeName,
                VallaRel.Common.ClrUtils.UnWrap<System.Xaml.IXamlNamespaceResolver>(namespaceResolver),
                out a);
            // Assigning the library's System.Xaml.Schema.XamlTypeName to result relies on an
            // implicit conversion to the local XamlTypeName, and the library's bool is returned as
            // is.
            result = a;
            return b;
        }
        
        /// <summary>
        /// ToString
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string ToString(VallaRel.Collections.Generic.GenericIList typeNameList, INamespacePrefixLookup prefixLookup) {
            // The unwrapped object is cast to IList<XamlTypeName>, so if the GenericIList wraps
            // any other list type, the cast throws InvalidCastException before formatting starts.
            return System.Xaml.Schema.XamlTypeName.ToString(
                (System.Collections.Generic.IList<System.Xaml.Schema.XamlTypeName>) VallaRel.Common.ClrUtils.UnwrapObject(typeNameList),
                VallaRel.Common.ClrUtils.UnWrap<System.Xaml.INamespacePrefixLookup>(prefixLookup));
        }
        
        /// <summary>
        /// ParseList
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIList ParseList(string typeNameList, IXamlNamespaceResolver namespaceResolver) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(
                System.Xaml.Schema.XamlTypeName.ParseList(
                    (string) typeNameList,
                    VallaRel.Common.ClrUtils.UnWrap<System.Xaml.IXamlNamespaceResolver>(namespaceResolver)));
        }
        
        /// <summary>
        /// TryParseList
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool TryParseList(string typeNameList, IXamlNamespaceResolver namespaceResolver, out VallaRel.Collections.Generic.GenericIList result) {
            result = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIList>();
        
            System.Collections.Generic.IList<System.Xaml.Schema.XamlTypeName> a = VallaRel.Common.ClrUtils.GetDefault<System.Collections.Generic.IList<System.Xaml.Schema.XamlTypeName>>();
            var b = System.Xaml.Schema.XamlTypeName.TryParseList(
                (string) typeNameList,
                VallaRel.Common.ClrUtils.UnWrap<System.Xaml.IXamlNamespaceResolver>(namespaceResolver),
                out a);
            // The library's list is wrapped whether parsing succeeded or not, so result should be
            // used only when the returned bool is true.
            result = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(a);
            return b;
        }
    }
}
