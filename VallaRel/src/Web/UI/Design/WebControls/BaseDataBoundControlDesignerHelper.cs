#region Using Directives

using System;
using System.Web.UI.Design.WebControls;
using VallaRel.Common;
using VallaRel.Windows.Forms.Design;
using VallaRel.ComponentModel.Design;

#endregion

namespace VallaRel.Web.UI.Design.WebControls {
#region class BaseDataBoundControlDesignerHelper

/// <summary>
///  This type supports the VallaRel infrastructure and is not intended to be used
///  directly from your code. Provides a designer for data-bound controls.
///  https://learn.microsoft.com/en-us/dotnet/api/system.web.ui.design.webcontrols.basedataboundcontroldesigner
/// </summary>
public class BaseDataBoundControlDesignerHelper {
#region Methods, Properties etc...

    #region ShowCreateDataSourceDialog Function

	/// <summary>
	/// Static framework call with no instance to hold, so the helper has no state and no wrapped
	/// field.
	/// </summary>
	[System.Runtime.InteropServices.DispIdAttribute(0)]
	public System.Windows.Forms.DialogResult ShowCreateDataSourceDialog(
					ControlDesigner controlDesigner, Type dataSourceType, 
						bool configure, out string dataSourceID)
	{
		// The out parameter is passed straight through, so dataSourceID is whatever the framework
		// dialog assigns, whatever the dialog result is.
		return (System.Windows.Forms.DialogResult)(System.Web.UI.Design.
				WebControls.BaseDataBoundControlDesigner.ShowCreateDataSourceDialog(
						(System.Web.UI.Design.ControlDesigner)controlDesigner, 
						dataSourceType, configure, out dataSourceID));
	}

    #endregion

#endregion
}

#endregion
}

// end of file
