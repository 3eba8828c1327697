/*
 * Exposes the static Microsoft.VisualBasic ProjectData helpers, which drive VB's Err state, as
 * instance methods under fixed DispIds. The class holds no state, so any instance reaches the same
 * library calls.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class ProjectData
	{
		[System.Runtime.InteropServices.DispId(0)]
		public Exception CreateProjectError(int hr)
		{
			return (Exception)Microsoft.VisualBasic.CompilerServices.ProjectData.CreateProjectError(hr);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public void SetProjectError(Exception ex)
		{
			// The cast turns the argument into the System.Exception the library needs before it
			// becomes the current error.
			Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError((System.Exception)ex);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public void SetProjectError(Exception ex, int lErl)
		{
			// lErl is passed through as the line number that VB's Erl reports for this error.
			Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError((System.Exception)ex, lErl);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public void ClearProjectError()
		{
			Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
		}

		[System.Runtime.InteropServices.DispId(4)]
		public void EndApp()
		{
			// The library ends the application here, so code after this call is not expected to
			// run.
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}
	}
}
