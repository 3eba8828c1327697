/*
 * Gives instance access to the framework's static CollectionView.NewItemPlaceholder, either raw or
 * as ClrObject.
 */
namespace VallaRel.Windows.Data
{
	using System.Windows;
    using System.Windows.Data;
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Specialized;
	using VallaRel.Threading;
	using VallaRel.ComponentModel;
	using VallaRel.Windows.Threading;
	using VallaRel.Globalization;
	using VallaRel.Collections.ObjectModel;

	#region Events Super Classes
	#endregion

	#region Delegates
	#endregion

	#region Class Declaration

    public class CollectionViewHelper
    {
		#region Properties

        [System.Runtime.InteropServices.DispId(0)]
		public object NewItemPlaceholder
		{
            // The sentinel item a view shows where a new item can be entered; callers recognise it
            // by reference against this value.
            get { return System.Windows.Data.CollectionView.NewItemPlaceholder; }
		}

        [System.Runtime.InteropServices.DispId(1)]
		public ClrObject NewItemPlaceholder_
		{
			get { return ClrUtils.AsClrObject(System.Windows.Data.CollectionView.NewItemPlaceholder); }
		}

		#endregion
    }
    #endregion
}
