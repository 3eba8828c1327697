/*
 * Exposes the platform's empty event token through a dispatch-numbered property, cast to the
 * EventToken type the property returns.
 */
using System.Reflection.Emit;
using System.Runtime.InteropServices;

using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Reflection.Emit
{
    public class EventTokenHelper
    {        
        [DispId(0)]
        public EventToken Empty
        {
            get
            {
                return (EventToken)System.Reflection.Emit.EventToken.Empty;
            }
        }
    }
}
