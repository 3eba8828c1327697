/*
 * Exposes the three static framework ViewEvent values as instance properties, because COM clients
 * reach members through an instance.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
	// ViewEventHelper
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ViewEventHelper
	{
		#region [ Properties ] 

		/// <summary>
		/// Each read converts through ViewEvent's implicit operator, allocating a new wrapper
		/// around the same static value.
		/// </summary>
		[DispId(0)]
		public VallaRel.Web.UI.Design.ViewEvent Click
	    {
			get
			{
				return System.Web.UI.Design.ViewEvent.Click;
			}
		}

		[DispId(1)]
		public VallaRel.Web.UI.Design.ViewEvent Paint
	    {
			get
			{
				return System.Web.UI.Design.ViewEvent.Paint;
			}
		}

		[DispId(2)]
		public VallaRel.Web.UI.Design.ViewEvent TemplateModeChanged
	    {
			get
			{
				return System.Web.UI.Design.ViewEvent.TemplateModeChanged;
			}
		}
		#endregion
	}
}
