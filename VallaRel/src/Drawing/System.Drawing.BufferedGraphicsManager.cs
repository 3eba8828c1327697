/*
 * Exposes the process-wide shared buffered-graphics context as a BufferedGraphicsContext wrapper,
 * through an instance property.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class BufferedGraphicsManager
    {
        [DispId(0)]
        public BufferedGraphicsContext Current
        {
            get { return (BufferedGraphicsContext)System.Drawing.BufferedGraphicsManager.Current; }
        }
        public BufferedGraphicsManager()
        {
        }
    }
}
