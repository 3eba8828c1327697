/*
 * Exposes the Windows Forms static DataGridTableStyle.DefaultTableStyle as an instance property of
 * a COM-visible, auto-dispatch class, since COM clients call members on an instance.
 */
using System;
using System.Linq.Expressions;

using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.IO;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;

namespace VallaRel.Windows.Forms
{
[System.Runtime.InteropServices.ClassInterface
  (ClassInterfaceType.AutoDispatch), System.Runtime.InteropServices.ComVisible
  (true)] [System.Runtime.InteropServices.Guid("984ED9C3-A60B-4E73-9F80-2C86DCC31570")]
public class DataGridTableStyleHelper {
   [System.Runtime.InteropServices.DispId(0)]
   public
   VallaRel.Windows.Forms.DataGridTableStyle DefaultTableStyle {
      get {
         // Each read fetches the static value again and casts it to the VallaRel
         // DataGridTableStyle type, using whatever conversion that type defines from the Windows
         // Forms type.
         return (VallaRel.Windows.Forms.DataGridTableStyle)System.Windows.Forms.DataGridTableStyle
                 .DefaultTableStyle;
      }
   }
}
}
