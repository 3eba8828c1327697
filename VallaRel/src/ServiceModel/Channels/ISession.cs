/*
 * Wraps a framework channel session so it can be exposed through the IClrObject surface,
 * forwarding the session Id and a set of conversion members to the held object. The implicit
 * operators convert between this wrapper and ClrObject, and map null to null in both directions.
 */
using MSXML = VallaRel.Xml;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class ISession : IClrObject
    {
        private System.ServiceModel.Channels.ISession _ISession;

        /// <summary>
        /// Stores the framework session as given, with no null check, so any member that
        /// dereferences it would then throw NullReferenceException.
        /// </summary>
        public ISession(System.ServiceModel.Channels.ISession iSession)
        {
            _ISession = iSession;
        }

        public static implicit operator ISession(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new ISession((System.ServiceModel.Channels.ISession)ClrUtils.UnwrapObject(rObject)) : (ISession)null;
        }

        public static implicit operator ClrObject(ISession iSession)
        {
            return iSession != (ISession)null ? ClrUtils.AsClrObject(iSession._ISession) : (ClrObject)null;
        }

        internal System.ServiceModel.Channels.ISession AsObject
        {
            get
            {
                return _ISession;
            }
        }

        /// <summary>
        /// Late-bound callers bind to these DispId numbers, 0 through 5 in this class, so
        /// renumbering or reordering them changes which member a caller reaches.
        /// </summary>
        [DispId(0)]
        public string Id => _ISession.Id;

        [DispId(1)]
        public Type GetType()
        {
            return _ISession.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _ISession;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ISession);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ISession);
        }
    }
}
