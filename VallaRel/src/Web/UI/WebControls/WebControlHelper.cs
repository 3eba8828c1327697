/*
 * Gives interop callers instance access to the static WebControl.DisabledCssClass, so reading or
 * writing it through any helper instance reads or changes one value shared by every WebControl.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;
using VallaRel.Common;
using System.Web.UI.WebControls;

namespace VallaRel.Web.UI.WebControls
{
    public class WebControlHelper
    {

        #region .NET Framework Member Implementations

        [DispId(0)]
        public string DisabledCssClass
        {
            get { return System.Web.UI.WebControls.WebControl.DisabledCssClass; }
            set { System.Web.UI.WebControls.WebControl.DisabledCssClass = value; }
        }
        #endregion
    }
}
