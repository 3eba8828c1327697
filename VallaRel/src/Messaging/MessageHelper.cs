/*
 * Exposes the System.Messaging infinite-timeout constant through a wrapper member with a fixed
 * dispatch identifier.
 */
using System;

using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.Messaging
{
    public class MessageHelper
    {
        #region Properties and Events
        [DispId(0)]
        public TimeSpan InfiniteTimeout
        {
            get { return System.Messaging.Message.InfiniteTimeout; }
        }

        #endregion Properties and Events
    }
}
