/*
 * Wraps a WCF WindowsClientCredential so that its two settings can be read and changed through
 * dispatch ids. The only constructor adopts an existing WCF object. Implicit conversions to and
 * from the WCF type and ClrObject turn null into null. Property setters write straight into the
 * held object, so a change is seen by any code holding that same WCF credential. The object
 * overrides and the ClrObject members forward to it as well.
 */
using VallaRel.Common;
using VallaRel.Net;
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Syndication;
using WcfAuth = System.ServiceModel.Security;
using Syn = System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Security
{
	public class WindowsClientCredential : IClrObject
    {
        /// <summary>
        /// The WCF credential that every member forwards to; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private WcfAuth.WindowsClientCredential _WindowsClientCredential;

        #region Constructors

        /// <summary>
        /// Stores the argument with no null check; a null here makes every later member call throw
        /// NullReferenceException.
        /// </summary>
        public WindowsClientCredential(WcfAuth.WindowsClientCredential windowsClientCredential)
        {
            _WindowsClientCredential = windowsClientCredential;
        }

        #endregion Constructors

        #region Conversion Operators

        /// <summary>
        /// Each conversion allocates a new wrapper around the same WCF object, so two conversions
        /// give two distinct wrapper references.
        /// </summary>
        public static implicit operator WindowsClientCredential(WcfAuth.WindowsClientCredential windowsClientCredential)
        {
            return windowsClientCredential == null ? null : new WindowsClientCredential(windowsClientCredential);
        }

        public static implicit operator WcfAuth.WindowsClientCredential(WindowsClientCredential windowsClientCredential)
        {
            return windowsClientCredential == null ? null : windowsClientCredential._WindowsClientCredential;
        }

        /// <summary>
        /// The unwrapped object is cast to the WCF type, and the cast throws InvalidCastException
        /// when it is of another type.
        /// </summary>
        public static implicit operator WindowsClientCredential(ClrObject rObject)
        { return rObject == null ? null : new WindowsClientCredential((WcfAuth.WindowsClientCredential)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(WindowsClientCredential windowsClientCredential)
        {
            return windowsClientCredential == null ? null : windowsClientCredential._WindowsClientCredential.AsClrObject();
        }

        #endregion Conversion Operators

        #region Properties

        [DispId(0)]
        public TokenImpersonationLevel AllowedImpersonationLevel
        {
            get { return _WindowsClientCredential.AllowedImpersonationLevel; }
            // Writes through to the held WCF credential rather than keeping a copy in the wrapper.
            set { _WindowsClientCredential.AllowedImpersonationLevel = value; }
        }

        /// <summary>
        /// The getter and setter cross between the wrapper NetworkCredential and the System.Net one
        /// that WCF holds, relying on the wrapper type's conversions; setting replaces the
        /// credential stored in the held WCF object.
        /// </summary>
        [DispId(1)]
        public VallaRel.Net.NetworkCredential ClientCredential
        {
            get { return _WindowsClientCredential.ClientCredential; }
            set { _WindowsClientCredential.ClientCredential = value; }
        }

        #endregion Properties

        #region Methods

        #region WindowsClientCredential

        [DispId(2)]
        public override string ToString()
        {
            return _WindowsClientCredential.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _WindowsClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _WindowsClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _WindowsClientCredential.GetHashCode();
        }

        #endregion WindowsClientCredential




        #region ClrObject

        /// <summary>
        /// Hides object.GetType, so a call made through this type reports the held WCF object's
        /// type; DispIds 0 to 10 in this class are unique and must stay so.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _WindowsClientCredential.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _WindowsClientCredential;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _WindowsClientCredential.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _WindowsClientCredential.AsClrObject();
        }

        #endregion ClrObject

        #endregion Methods
    }
}
