/*
 * Lets COM clients read the static SymDocumentType.Text identifier, which the System type exposes
 * only as a static field.
 */
using System;
using System.Runtime.InteropServices;
using DT = System.Diagnostics.SymbolStore.SymDocumentType;

namespace VallaRel.Diagnostics.SymbolStore
{
	//  <<CLASS-ATTRIBUTES>>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class SymDocumentTypeHelper
	{

		#region DIAGNOSTICS.SYMBOLSTORE.HELPER INTERFACE
		//---------------------------------------------
		// [HELPER PROPERTIES]
		//---------------------------------------------

		// PROPERTY
		[DispId(0)]
		public Guid Text 
		{
			// Returns DT.Text unchanged on every read.
			get 
			{
				return DT.Text;
			}
		}
		
		#endregion
	}
}
