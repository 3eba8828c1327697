/*
 * Wraps a framework HttpCapabilitiesBase so it can be passed around as this type, as the framework
 * type, or as a ClrObject, with implicit conversions in each direction. Converting into the
 * wrapper builds a new wrapper around the given instance; converting out hands back the held
 * instance. A null on either side converts to null.
 */
using System.Web.Configuration;
using System.Web.UI;
using VallaRel.Common;
 
namespace VallaRel.Web.Configuration {
    public partial class HttpCapabilitiesBase {
        /// <summary>
        /// The wrapped framework instance, returned as-is whenever the wrapper converts back.
        /// </summary>
        private System.Web.Configuration.HttpCapabilitiesBase _HttpCapabilitiesBase;
 
        public HttpCapabilitiesBase(System.Web.Configuration.HttpCapabilitiesBase httpCapabilitiesBase) {
            _HttpCapabilitiesBase = httpCapabilitiesBase;
        }
 
        public HttpCapabilitiesBase() {
            _HttpCapabilitiesBase = new System.Web.Configuration.HttpCapabilitiesBase();
        }
 
        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same framework object twice
        /// yields two distinct wrappers.
        /// </summary>
        public static implicit operator HttpCapabilitiesBase(System.Web.Configuration.HttpCapabilitiesBase httpCapabilitiesBase) {
            if (httpCapabilitiesBase != null) {
                return new HttpCapabilitiesBase(httpCapabilitiesBase);
            } else {
                return null;
            }
        }
 
        public static implicit operator System.Web.Configuration.HttpCapabilitiesBase(HttpCapabilitiesBase httpCapabilitiesBase) {
            if (httpCapabilitiesBase != null) {
                return httpCapabilitiesBase._HttpCapabilitiesBase;
            } else {
                return null;
            }
        }
 
        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is not an
        /// HttpCapabilitiesBase.
        /// </summary>
        public static implicit operator HttpCapabilitiesBase(ClrObject rObject) {
            if (rObject != null) {
                return new HttpCapabilitiesBase((System.Web.Configuration.HttpCapabilitiesBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
 
        /// <summary>
        /// Exposes the inner framework instance, not the wrapper, as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(HttpCapabilitiesBase httpCapabilitiesBase) {
            if (httpCapabilitiesBase != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(httpCapabilitiesBase._HttpCapabilitiesBase);
            } else {
                return null;
            }
        }
    }
}
