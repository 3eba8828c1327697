using System.Windows.Forms;
using VallaRel.Common;
namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Gives the host access to the static DataGridView.HitTestInfo.Nowhere value, because a
    /// late-bound host can call instance members only. A hit-test result can then be compared with
    /// this value to tell that a click fell on no cell or header.
    /// </summary>
    public class DataGridView_HitTestInfoHelper {
        #region 属性 DispIdIndex = 0 开始
        ///<summary>
        ///<para>DispIdIndex:0,         Get:True,        Set:False</para>
        ///<para>Specifies that the location hit is nowhere.</para>
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DataGridView_HitTestInfo Nowhere { get { return (DataGridView_HitTestInfo)System.Windows.Forms.DataGridView.HitTestInfo.Nowhere; } }

        #endregion
    }
}
