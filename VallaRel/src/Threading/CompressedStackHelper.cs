/*
 * Exposes CompressedStack's static capture and run members to late-bound callers, converting
 * wrappers to System types on the way in and back to wrappers on the way out.
 */
using VallaRel.Common;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Threading
{
    public class CompressedStackHelper
    {
   	    [DispId( 0 )]
	    public CompressedStack Capture()
        {
            return (CompressedStack)System.Threading.CompressedStack.Capture();
        }

   	    [DispId( 1 )]
	    public void Run( CompressedStack compressedStack , ContextCallback callback , object state )
        {
            // Runs callback under the given stack through a System ContextCallback lambda. State
            // is unwrapped first, so the callback receives the unwrapped value, and the wrapper
            // converts implicitly to the System stack.
            System.Threading.CompressedStack.Run(compressedStack, new System.Threading.ContextCallback(state_ => callback.Invoke(state_)), state.UnwrapObject()); 
        }

   	    [DispId( 2 )]
	    public void Run( CompressedStack compressedStack , ContextCallback callback , ClrObject state )
        {
            // Behaves the same as the object overload; only the declared type of state differs.
            System.Threading.CompressedStack.Run(compressedStack, new System.Threading.ContextCallback(state_ => callback.Invoke(state_)), state.UnwrapObject()); 
        }

   	    [DispId( 3 )]
	    public CompressedStack GetCompressedStack()
        {
            // A null result from the System call stays null through the conversion.
            return (CompressedStack)System.Threading.CompressedStack.GetCompressedStack();
        }

    }
}
