/*
 * Exposes the static string constants of the ASP.NET Wizard control, its four placeholder IDs and
 * five command names, as instance properties that return each constant unchanged. This lets a
 * caller that holds an instance read them by dispatch ID. The class keeps no state, and the empty
 * constructor only makes an instance possible.
 */
namespace VallaRel.Web.UI.WebControls
{
	public class WizardHelper
	{
		public WizardHelper()
		{
		}

		/// <summary>
		/// DispId values run from 0 to 8 in declaration order, and late-bound COM callers can bind
		/// by these numbers, so each must stay unique within the class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(00)]
		public string HeaderPlaceholderId
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.HeaderPlaceholderId;
			}

		}

		[System.Runtime.InteropServices.DispId(01)]
		public string NavigationPlaceholderId
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.NavigationPlaceholderId;
			}

		}

		[System.Runtime.InteropServices.DispId(02)]
		public string SideBarPlaceholderId
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.SideBarPlaceholderId;
			}

		}

		[System.Runtime.InteropServices.DispId(03)]
		public string WizardStepPlaceholderId
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.WizardStepPlaceholderId;
			}

		}

		[System.Runtime.InteropServices.DispId(04)]
		public string CancelCommandName
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.CancelCommandName;
			}

		}

		[System.Runtime.InteropServices.DispId(05)]
		public string MoveNextCommandName
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.MoveNextCommandName;
			}

		}

		[System.Runtime.InteropServices.DispId(06)]
		public string MovePreviousCommandName
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.MovePreviousCommandName;
			}

		}

		[System.Runtime.InteropServices.DispId(07)]
		public string MoveToCommandName
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.MoveToCommandName;
			}

		}

		[System.Runtime.InteropServices.DispId(08)]
		public string MoveCompleteCommandName
		{
			get
			{
				return System.Web.UI.WebControls.Wizard.MoveCompleteCommandName;
			}

		}

	}

}
