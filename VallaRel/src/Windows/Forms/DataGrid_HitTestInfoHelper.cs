using System.Windows.Forms;
using VallaRel.Common;
namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Same as the DataGridView helper but for the older DataGrid control, whose HitTestInfo type
    /// is different. The two Nowhere values are not interchangeable.
    /// </summary>
    public class DataGrid_HitTestInfoHelper {
        #region 属性 DispIdIndex = 0 开始
        ///<summary>
        ///<para>DispIdIndex:0,         Get:True,        Set:False</para>
        ///<para>Specifies that the location hit is nowhere.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataGrid_HitTestInfo Nowhere { get { return (DataGrid_HitTestInfo)System.Windows.Forms.DataGrid.HitTestInfo.Nowhere; } }

        #endregion
    }
}
