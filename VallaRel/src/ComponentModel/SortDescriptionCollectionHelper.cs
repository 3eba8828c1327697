/*
 * Exposes the framework's shared empty System.ComponentModel.SortDescriptionCollection through a
 * dispatch property, cast to the VallaRel SortDescriptionCollection type each time it is read.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ComponentModel {
	public class SortDescriptionCollectionHelper {
        
		[DispId( 0 )]
		public VallaRel.ComponentModel.SortDescriptionCollection Empty {
			get {
				return (VallaRel.ComponentModel.SortDescriptionCollection)System.ComponentModel.SortDescriptionCollection.Empty;
			}
		}
  		}
}
