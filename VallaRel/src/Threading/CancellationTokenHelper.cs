/*
 * Exposes the static System.Threading.CancellationToken.None token as an instance property for
 * late-bound callers.
 */
using VallaRel.Common;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Threading
{
    public class CancellationTokenHelper
    {
   	    [DispId( 0 )]
	    public CancellationToken None { get => System.Threading.CancellationToken.None; }

    }
}
