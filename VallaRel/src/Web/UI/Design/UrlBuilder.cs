/*
 * Forwards URL-building requests to the static System.Web.UI.Design.UrlBuilder.BuildUrl and
 * returns its string unchanged. The class holds no fields, so any instance gives the same result.
 * Each overload unwraps its first argument through ClrUtils.UnWrap and casts the owner to
 * System.Windows.Forms.Control before the call.
 */
namespace VallaRel.Web.UI.Design
{
    public class UrlBuilder
    {
        [System.Runtime.InteropServices.DispId(0)]
        public string BuildUrl(VallaRel.ComponentModel.IComponent component, VallaRel.Windows.Forms.Control owner, string initialUrl, string caption, string filter)
        {
            return (System.String)System.Web.UI.Design.UrlBuilder.BuildUrl(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), (System.Windows.Forms.Control)owner, initialUrl, caption, filter);
        }
        /// <summary>
        /// Adds a UrlBuilderOptions argument, which is already the System type and is passed
        /// through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string BuildUrl(VallaRel.ComponentModel.IComponent component, VallaRel.Windows.Forms.Control owner, string initialUrl, string caption, string filter, System.Web.UI.Design.UrlBuilderOptions options)
        {
            return (System.String)System.Web.UI.Design.UrlBuilder.BuildUrl(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), (System.Windows.Forms.Control)owner, initialUrl, caption, filter, options);
        }
        /// <summary>
        /// Takes a service provider instead of a component and unwraps it as
        /// System.IServiceProvider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string BuildUrl(System.IServiceProvider serviceProvider, VallaRel.Windows.Forms.Control owner, string initialUrl, string caption, string filter, System.Web.UI.Design.UrlBuilderOptions options)
        {
            return (System.String)System.Web.UI.Design.UrlBuilder.BuildUrl(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), (System.Windows.Forms.Control)owner, initialUrl, caption, filter, options);
        }
    }
}
