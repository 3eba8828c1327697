/*
 * Exposes CancellationTokenSource.CreateLinkedTokenSource to late-bound callers, converting the
 * token arguments to System tokens and wrapping the linked source that comes back.
 */
using VallaRel.Common;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Threading
{
    public class CancellationTokenSourceHelper
    {
   	    [DispId( 0 )]
	    public CancellationTokenSource CreateLinkedTokenSource( CancellationToken token1 , CancellationToken token2 )
        {
            // The returned source is cancelled as soon as either token is, and disposing it
            // unregisters it from both tokens.
            return (CancellationTokenSource)System.Threading.CancellationTokenSource.CreateLinkedTokenSource((System.Threading.CancellationToken)token1, (System.Threading.CancellationToken)token2); 
        }

   	    [DispId( 1 )]
	    public CancellationTokenSource CreateLinkedTokenSource( CancellationTokenArray tokens )
        {
            // The wrapper converts to its live array. A null wrapper becomes null, which makes
            // CreateLinkedTokenSource throw ArgumentNullException.
            return (CancellationTokenSource)System.Threading.CancellationTokenSource.CreateLinkedTokenSource((System.Threading.CancellationToken[])tokens); 
        }

    }
}
