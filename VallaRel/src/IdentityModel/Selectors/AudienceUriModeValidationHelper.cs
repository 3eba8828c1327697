using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors {
	/// <summary>
	///  Helper class for <see cref="System.IdentityModel.Selectors.AudienceUriMode"/> validation
	/// </summary>
	public class AudienceUriModeValidationHelper {
		/// <summary>
		/// Returns a boolean that indicates whether the specified value is defined or not.
		/// </summary>
        [DispId(0)]
        public bool IsDefined(AudienceUriMode validationMode) {
			// Any integer converts to an enum type, so a value arriving from COM need not be a
			// named member. The check itself is done by the framework helper.
			return global::System.IdentityModel.Selectors.AudienceUriModeValidationHelper.IsDefined(validationMode);
		}
    }
}
