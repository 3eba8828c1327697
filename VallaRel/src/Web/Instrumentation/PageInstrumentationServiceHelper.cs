/*
 * Reads and writes the static PageInstrumentationService.IsEnabled through an instance property,
 * so a write affects every page in the application domain.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Web.Instrumentation {
    public class PageInstrumentationServiceHelper {
        [DispIdAttribute(0)]
        public bool IsEnabled {
            get {
                return System.Web.Instrumentation.PageInstrumentationService.IsEnabled;
            }
            set {
                System.Web.Instrumentation.PageInstrumentationService.IsEnabled = value;
            }
        }
    }
}
