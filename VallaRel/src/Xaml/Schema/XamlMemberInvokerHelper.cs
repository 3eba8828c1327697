/*
 * Hands out the System.Xaml unknown-member invoker through an instance getter, and an implicit
 * conversion turns it into the local XamlMemberInvoker type.
 */
namespace VallaRel.Xaml.Schema {
    public class XamlMemberInvokerHelper {
        /// <summary>
        /// UnknownInvoker
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public XamlMemberInvoker UnknownInvoker {
            get {
                return System.Xaml.Schema.XamlMemberInvoker.UnknownInvoker;
            }
        }
    }
}
