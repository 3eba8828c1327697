/*
 * Creates a framework buffer pool, capped at maxBufferPoolSize bytes in total and maxBufferSize
 * per pooled buffer, and returns it as a BufferManager wrapper through that type's implicit
 * conversion.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
    public class BufferManagerHelper
    {
        #region static Methoden

        [DispId(0)]
        public BufferManager
            CreateBufferManager(System.Int64 maxBufferPoolSize, System.Int32 maxBufferSize)
        {
            return System.ServiceModel.Channels.BufferManager.CreateBufferManager(maxBufferPoolSize, maxBufferSize);
        }

        #endregion
    }
}
