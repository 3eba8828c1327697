/*
 * Exposes the framework's static InstanceKey.InvalidKey through an instance property, so
 * late-bound callers can reach it as DispId 0.
 */
using System.Runtime.DurableInstancing;

namespace VallaRel.Runtime.DurableInstancing
{
  // *** STATIC MEMBERS BEGIN ***
  public class InstanceKeyHelper
  {
    [System.Runtime.InteropServices.DispId( 0 )]
    public InstanceKey InvalidKey
    {
      get
      {
        return System.Runtime.DurableInstancing.InstanceKey.InvalidKey;
      }
    }
  }
  // *** STATIC MEMBERS END ***
}
