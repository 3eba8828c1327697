using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Drawing.Printing
{
	public partial class PaperSizeArray : IClrObject
	{
	}
}
