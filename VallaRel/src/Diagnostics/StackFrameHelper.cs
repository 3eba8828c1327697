/*
 * Exposes -1 as OFFSET_UNKNOWN, the value the frame offset getters return for an unknown offset.
 * Because it is an instance property, reading it needs an instance.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Diagnostics.SymbolStore;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Text;
using VallaRel.Threading;

namespace VallaRel.Diagnostics {
  public class StackFrameHelper {
    [System.Runtime.InteropServices.DispId(0)]
    public int OFFSET_UNKNOWN {
      get { return -1; }
    }
  }

}
