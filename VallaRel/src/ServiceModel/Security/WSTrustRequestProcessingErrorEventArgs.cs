/*
 * Wraps System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs, the WCF event data
 * that pairs a request type with the exception raised while processing that request. A wrapper can
 * be made around an existing instance, from a request type string and an exception, or from an
 * EventArgs value that holds such an instance. Both data properties are read-only pass-throughs to
 * the single readonly field. Implicit operators convert to and from the framework type and
 * ClrObject, each mapping null to null. AsEventArgs gives the base EventArgs view of the same
 * inner object.
 */
using System;

namespace VallaRel.ServiceModel.Security
{
    public class WSTrustRequestProcessingErrorEventArgs : IClrObject
    {
        /// <summary>
        /// Set by whichever constructor runs; the properties read it without a null check, so a
        /// wrapper over null throws on first access.
        /// </summary>
        private readonly System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs _WSTrustRequestProcessingErrorEventArgs;
        public WSTrustRequestProcessingErrorEventArgs(
            System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs wSTrustRequestProcessingErrorEventArgs)
        {
            this._WSTrustRequestProcessingErrorEventArgs = wSTrustRequestProcessingErrorEventArgs;
        }

        /// <summary>
        /// Both values go straight to the framework constructor; the cast on exception only fixes
        /// its static type.
        /// </summary>
        public WSTrustRequestProcessingErrorEventArgs(
            string requestType, Exception exception)
        {
            this._WSTrustRequestProcessingErrorEventArgs = new System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs(
                requestType, (System.Exception)exception);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts the framework event args from the EventArgs value before
        /// chaining to the wrapping constructor; it is the way back from AsEventArgs.
        /// </summary>
        public WSTrustRequestProcessingErrorEventArgs(
            EventArgs eventargs) :
            this(
                VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs>(eventargs))
        {
        }

        public static implicit operator WSTrustRequestProcessingErrorEventArgs(
            System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs wSTrustRequestProcessingErrorEventArgs)
        {
            if (wSTrustRequestProcessingErrorEventArgs != null)
                return new WSTrustRequestProcessingErrorEventArgs(
                    wSTrustRequestProcessingErrorEventArgs);

            return null;
        }

        public static implicit operator System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs(
            WSTrustRequestProcessingErrorEventArgs wSTrustRequestProcessingErrorEventArgs)
        {
            if (wSTrustRequestProcessingErrorEventArgs != null)
                return wSTrustRequestProcessingErrorEventArgs._WSTrustRequestProcessingErrorEventArgs;

            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is a different
        /// EventArgs type.
        /// </summary>
        public static implicit operator WSTrustRequestProcessingErrorEventArgs(
            ClrObject rObject)
        {
            if (rObject != null)
                return new WSTrustRequestProcessingErrorEventArgs(
                    (System.ServiceModel.Security.WSTrustRequestProcessingErrorEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(
                        rObject));

            return null;
        }

        public static implicit operator ClrObject(
            WSTrustRequestProcessingErrorEventArgs wSTrustRequestProcessingErrorEventArgs)
        {
            if (wSTrustRequestProcessingErrorEventArgs != null)
                return VallaRel.Common.ClrUtils.AsClrObject(
                    wSTrustRequestProcessingErrorEventArgs._WSTrustRequestProcessingErrorEventArgs);

            return null;
        }

        #region methods



        /// <summary>
        /// Returned as stored on the inner event args, with no ClrUtils wrapping, unlike the async
        /// results in the body writer wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Exception Exception
        {
            get
            {
                return this._WSTrustRequestProcessingErrorEventArgs.Exception;
            }
        }
        /// <summary>
        /// Reads back the request type string held by the inner object, which for the string
        /// constructor is the value passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string RequestType
        {
            get
            {
                return this._WSTrustRequestProcessingErrorEventArgs.RequestType;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return this._WSTrustRequestProcessingErrorEventArgs.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before comparison, so passing either this wrapper or the raw
        /// framework object compares against the inner instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return this._WSTrustRequestProcessingErrorEventArgs.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._WSTrustRequestProcessingErrorEventArgs.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the inner instance so that it stays consistent with both Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._WSTrustRequestProcessingErrorEventArgs.GetHashCode();
        }
        /// <summary>
        /// Passes the inner instance to ClrUtils.Wrap typed as EventArgs, so code that expects the
        /// base type can take it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public EventArgs AsEventArgs()
        {
            return VallaRel.Common.ClrUtils.Wrap<EventArgs>(
                this._WSTrustRequestProcessingErrorEventArgs);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner event args type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return this._WSTrustRequestProcessingErrorEventArgs.GetType();
        }
        /// <summary>
        /// base.GetType() gives this wrapper class's own type, not the inner one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the inner reference itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return this._WSTrustRequestProcessingErrorEventArgs;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WSTrustRequestProcessingErrorEventArgs);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WSTrustRequestProcessingErrorEventArgs);
        }
        #endregion
    }

}
