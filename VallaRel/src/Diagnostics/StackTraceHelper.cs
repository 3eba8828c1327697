/*
 * Exposes a constant 0 as METHODS_TO_SKIP through an instance property with a dispatch identifier,
 * so a late-bound caller reads it from an instance.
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
  public class StackTraceHelper {
    [System.Runtime.InteropServices.DispId(0)]
    public int METHODS_TO_SKIP {
      get { return 0; }
    }
  }

}
