/*
 * Gives instance access to the static members of System.Messaging.MessageQueue, aliased here as
 * MQ, for callers using COM dispatch. The class has no fields, so any number of instances behave
 * the same. Each member forwards one call and relies on implicit operators in both directions.
 * Library results become VallaRel types such as MessageQueueEnumerator, and criteria wrappers
 * become the library's own criteria type.
 */
using System;

using VallaRel.Runtime.InteropServices;

using MQ = System.Messaging.MessageQueue;

namespace VallaRel.Messaging
{
    public class MessageQueueHelper
    {
        #region _ Properties _

        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan InfiniteTimeout
        {
            get
            {
                return MQ.InfiniteTimeout;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public long InfiniteQueueSize
        {
            get
            {
                return MQ.InfiniteQueueSize;
            }
        }
        /// <summary>
        /// The setter changes a static library setting. The value is therefore shared by every
        /// instance of this class and by every other user of MessageQueue in the application
        /// domain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool EnableConnectionCache
        {
            get
            {
                return MQ.EnableConnectionCache;
            }
            set
            {
                MQ.EnableConnectionCache = value;
            }
        }

        #endregion _ Properties _

        #region _ Methods _

        /// <summary>
        /// Empties the static library connection cache for the whole application domain, not only
        /// for queues opened through this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void ClearConnectionCache()
        {
            MQ.ClearConnectionCache();
        }

        /// <summary>
        /// The queue returned by MQ.Create is converted implicitly to the declared MessageQueue
        /// return type. This form passes no transactional flag, so the library's own default
        /// applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public MessageQueue Create(string path)
        {
            return MQ.Create(path);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MessageQueue Create(string path, bool transactional)
        {
            return MQ.Create(path, transactional);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void Delete(string path)
        {
            MQ.Delete(path);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Exists(string path)
        {
            return MQ.Exists(path);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Guid GetMachineId(string machineName)
        {
            return MQ.GetMachineId(machineName);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public SecurityContext GetSecurityContext()
        {
            return MQ.GetSecurityContext();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public MessageQueueEnumerator GetMessageQueueEnumerator()
        {
            return MQ.GetMessageQueueEnumerator();
        }
        /// <summary>
        /// MessageQueueCriteria's implicit operator turns the wrapper into the library type before
        /// the call, so a null criteria reaches the library as null. The library enumerator comes
        /// back through MessageQueueEnumerator's implicit operator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public MessageQueueEnumerator GetMessageQueueEnumerator(MessageQueueCriteria criteria)
        {
            return MQ.GetMessageQueueEnumerator(criteria);
        }

        /// <summary>
        /// This and each query method below get an array of library queues, which is converted
        /// implicitly to MessageQueueArray on return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public MessageQueueArray GetPrivateQueuesByMachine(string machineName)
        {
            return MQ.GetPrivateQueuesByMachine(machineName);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public MessageQueueArray GetPublicQueues()
        {
            return MQ.GetPublicQueues();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public MessageQueueArray GetPublicQueues(MessageQueueCriteria criteria)
        {
            return MQ.GetPublicQueues(criteria);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public MessageQueueArray GetPublicQueuesByCategory(Guid category)
        {
            return MQ.GetPublicQueuesByCategory(category);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public MessageQueueArray GetPublicQueuesByLabel(string label)
        {
            return MQ.GetPublicQueuesByLabel(label);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public MessageQueueArray GetPublicQueuesByMachine(string machineName)
        {
            return MQ.GetPublicQueuesByMachine(machineName);
        }

        #endregion _ Methods _
    }
}
