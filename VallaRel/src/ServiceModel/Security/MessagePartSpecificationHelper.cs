/*
 * Exposes the framework's shared NoParts specification; each read wraps it in a new
 * MessagePartSpecification through the implicit conversion.
 */
namespace VallaRel.ServiceModel.Security {
    using VallaRel;
    using VallaRel.Common;
    
    public class MessagePartSpecificationHelper {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public MessagePartSpecification NoParts {
            get {
                return ((MessagePartSpecification)(System.ServiceModel.Security.MessagePartSpecification.NoParts));
            }
        }
    }
}
