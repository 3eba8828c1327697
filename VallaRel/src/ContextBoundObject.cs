/*
 * Wraps a System.ContextBoundObject so COM clients can reach it through late-bound DispIds. The
 * implicit operators carry values between the wrapper, the raw .NET object and ClrObject, and map
 * null to null. Every instance member forwards to the single wrapped field.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
    [ComVisible(true)]
    [Guid(ClrConstants.ContextBoundObject_InterfaceGuid)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ContextBoundObject : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be non-null before any member is
        /// called; the constructor stores whatever it is given without checking.
        /// </summary>
        private System.ContextBoundObject _ContextBoundObject = null;

        /// <summary>
        /// Initializes a new instance of ContextBoundObject.
        /// </summary>
        public ContextBoundObject(System.ContextBoundObject contextBoundObject)
        {
            _ContextBoundObject = contextBoundObject;
        }

        #region [ Static Interface ]

        /// <summary>
        /// Implicit convert to ContextBoundObject.
        /// </summary>
        public static implicit operator ContextBoundObject(System.ContextBoundObject contextBoundObject)
        {
            if (contextBoundObject != null)
                return new ContextBoundObject(contextBoundObject);

            // A null source yields a null wrapper rather than a wrapper around null, which would
            // fail on its first member call.
            return null;
        }

        /// <summary>
        /// Implicit convert to ContextBoundObject.
        /// </summary>
        public static implicit operator System.ContextBoundObject(ContextBoundObject contextBoundObject)
        {
            if (contextBoundObject != null)
                return contextBoundObject._ContextBoundObject;

            return null;
        }

        /// <summary>
        /// Implicit convert to ContextBoundObject.
        /// </summary>
        public static implicit operator ContextBoundObject(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.ContextBoundObject.
            if (rObject != null)
                return new ContextBoundObject((System.ContextBoundObject)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Implicit convert to ContextBoundObject.
        /// </summary>
        public static implicit operator ClrObject(ContextBoundObject contextBoundObject)
        {
            if (contextBoundObject != null)
                return contextBoundObject._ContextBoundObject.AsClrObject();

            return null;
        }

        #endregion

        #region [ Interface ]

        #region [ System.MarshalByRefObject ]

        [DispId(0)]
        public object GetLifetimeService()
        {
            return _ContextBoundObject.GetLifetimeService();
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone; this
        /// twin returns the ClrObject form of the same lifetime service.
        /// </summary>
        [DispId(1)]
        public ClrObject GetLifetimeService_()
        {
            return _ContextBoundObject.GetLifetimeService().AsClrObject();
        }

        [DispId(2)]
        public object InitializeLifetimeService()
        {
            return _ContextBoundObject.InitializeLifetimeService();
        }

        [DispId(3)]
        public ClrObject InitializeLifetimeService_()
        {
            return _ContextBoundObject.InitializeLifetimeService().AsClrObject();
        }

        [DispId(4)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _ContextBoundObject.CreateObjRef(requestedType);
        }

        #endregion

        #region System.Object

        [DispId(5)]
        public override string ToString()
        {
            return _ContextBoundObject.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the comparison runs
            // against what that call returns rather than against the argument as given.
            return _ContextBoundObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ContextBoundObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object so that the hash code follows the same object that
            // Equals compares against.
            return _ContextBoundObject.GetHashCode();
        }

        #endregion

        #region IClrObject

        [DispId(9)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return _ContextBoundObject.Wrap<MarshalByRefObject>();
        }

        /// <summary>
        /// Hides object.GetType, so callers see the wrapped object's runtime type instead of this
        /// wrapper's.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _ContextBoundObject.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType()
        {
            // Calls the base GetType, so this returns the wrapper class's own type, not the type
            // of the wrapped object.
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            // Hands back the same reference held in the field, with no wrapping.
            return _ContextBoundObject;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return _ContextBoundObject.AsPointer();
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return _ContextBoundObject.AsClrObject();
        }

        #endregion

        #endregion
    }
}
