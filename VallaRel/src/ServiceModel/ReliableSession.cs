/*
 * Carries one ReliableSession across the boundary between the platform type and ClrObject handles.
 * Implicit operators convert in each direction and keep null as null, and the members numbered 0
 * to 4 for dispatch read the stored session.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Wraps a System.ServiceModel.ReliableSession; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class ReliableSession : IClrObject
    {
        private System.ServiceModel.ReliableSession _ReliableSession;

        public ReliableSession(System.ServiceModel.ReliableSession reliableSession)
        {
            _ReliableSession = reliableSession;
        }

        public static implicit operator ReliableSession(System.ServiceModel.ReliableSession reliableSession)
        {
            if (reliableSession != null)
                return new ReliableSession(reliableSession);
            return null;
        }

        /// <summary>
        /// Gives back the stored session, not a copy, so settings changed on the result are changed
        /// on the object this wrapper holds.
        /// </summary>
        public static implicit operator System.ServiceModel.ReliableSession(ReliableSession reliableSession)
        {
            if (reliableSession != null)
                return reliableSession._ReliableSession;
            return null;
        }

        /// <summary>
        /// A null handle short-circuits to null; otherwise the unwrapped object must be a
        /// ReliableSession, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ReliableSession(ClrObject rObject)
        {
            if (rObject != null)
                return new ReliableSession((System.ServiceModel.ReliableSession)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ReliableSession reliableSession)
        {
            if (reliableSession != null)
                return ClrUtils.AsClrObject(reliableSession._ReliableSession);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _ReliableSession.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _ReliableSession.GetType();
        }

        /// <summary>
        /// The returned object is the same session the constructor received, so a reference
        /// comparison with it is true.
        /// </summary>
        [DispId(2)]
        public object Unwrap()
        {
            return _ReliableSession;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReliableSession);
        }

        /// <summary>
        /// Equivalent to converting this wrapper implicitly to ClrObject, minus that operator's
        /// null check on the wrapper.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReliableSession);
        }
    }
}
