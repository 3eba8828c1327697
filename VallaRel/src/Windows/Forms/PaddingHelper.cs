/*
 * Makes the static Padding.Empty, Add and Subtract reachable through an instance. Each argument is
 * cast to System.Windows.Forms.Padding, the framework operation runs, and its result is cast back
 * to the Padding type used here.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms {
    public class PaddingHelper {
        [DispId(0)]
        public Padding Empty {
            get {
                return (Padding) System.Windows.Forms.Padding.Empty;
            }
        }
        [DispId(1)]
        public Padding Add(Padding p1, Padding p2) {
            return (Padding) System.Windows.Forms.Padding.Add((System.Windows.Forms.Padding) p1, (System.Windows.Forms.Padding) p2);
        }
        [DispId(2)]
        public Padding Subtract(Padding p1, Padding p2) {
            return (Padding) System.Windows.Forms.Padding.Subtract((System.Windows.Forms.Padding) p1, (System.Windows.Forms.Padding) p2);
        }
    }
}
