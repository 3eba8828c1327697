/*
 * Hands out the System.Xaml unknown-type invoker through an instance getter, and an implicit
 * conversion turns it into the local XamlTypeInvoker type.
 */
namespace VallaRel.Xaml.Schema {
    public class XamlTypeInvokerHelper {
        /// <summary>
        /// UnknownInvoker
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XamlTypeInvoker UnknownInvoker {
            get {
                return System.Xaml.Schema.XamlTypeInvoker.UnknownInvoker;
            }
        }
    }
}
