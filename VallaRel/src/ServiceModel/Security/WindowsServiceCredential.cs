/*
 * Wraps a WCF WindowsServiceCredential so that its two Windows logon switches can be read and set
 * through dispatch ids. The only constructor adopts an existing WCF object. Implicit conversions
 * between the wrapper, the WCF type and ClrObject pass null through as null. Both properties write
 * straight into the held object, so any code sharing that WCF credential sees the change.
 * ToString, Equals, GetHashCode and the ClrObject members forward to the same instance.
 */
using VallaRel.Common;
using VallaRel.Net;
using VallaRel.Security.Principal;
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Syndication;
using WcfAuth = System.ServiceModel.Security;
using Syn = System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Security
{
	public class WindowsServiceCredential : IClrObject
    {
        /// <summary>
        /// The WCF credential that every member forwards to; it is assigned once in the constructor
        /// and never replaced.
        /// </summary>
        private WcfAuth.WindowsServiceCredential _WindowsServiceCredential;

        #region Constructors

        /// <summary>
        /// Stores the argument with no null check; a null here makes every later member call throw
        /// NullReferenceException.
        /// </summary>
        public WindowsServiceCredential(WcfAuth.WindowsServiceCredential windowsServiceCredential)
        {
            _WindowsServiceCredential = windowsServiceCredential;
        }

        #endregion Constructors

        #region Conversion Operators

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same WCF object twice gives
        /// two distinct wrapper references.
        /// </summary>
        public static implicit operator WindowsServiceCredential(WcfAuth.WindowsServiceCredential windowsServiceCredential)
        {
            return windowsServiceCredential == null ? null : new WindowsServiceCredential(windowsServiceCredential);
        }

        public static implicit operator WcfAuth.WindowsServiceCredential(WindowsServiceCredential windowsServiceCredential)
        {
            return windowsServiceCredential == null ? null : windowsServiceCredential._WindowsServiceCredential;
        }

        /// <summary>
        /// The unwrapped object is cast to the WCF type, and the cast throws InvalidCastException
        /// when it is of another type.
        /// </summary>
        public static implicit operator WindowsServiceCredential(ClrObject rObject)
        { return rObject == null ? null : new WindowsServiceCredential((WcfAuth.WindowsServiceCredential)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(WindowsServiceCredential windowsServiceCredential)
        {
            return windowsServiceCredential == null ? null : windowsServiceCredential._WindowsServiceCredential.AsClrObject();
        }

        #endregion Conversion Operators

        #region Properties

        [DispId(0)]
        public bool AllowAnonymousLogons
        {
            get { return _WindowsServiceCredential.AllowAnonymousLogons; }
            // Writes through to the held WCF credential; the wrapper keeps no value of its own.
            set { _WindowsServiceCredential.AllowAnonymousLogons = value; }
        }

        [DispId(1)]
        public bool IncludeWindowsGroups
        {
            get { return _WindowsServiceCredential.IncludeWindowsGroups; }
            // Same write-through as AllowAnonymousLogons; DispIds 0 to 10 in this class are unique
            // and must stay so for dispatch.
            set { _WindowsServiceCredential.IncludeWindowsGroups = value; }
        }

        #endregion Properties

        #region Methods

        #region WindowsServiceCredential

        [DispId(2)]
        public override string ToString()
        {
            return _WindowsServiceCredential.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the held instance against the unwrapped argument, and the
            // hash code also comes from the held instance, keeping the two consistent.
            return _WindowsServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _WindowsServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _WindowsServiceCredential.GetHashCode();
        }

        #endregion WindowsServiceCredential




        #region ClrObject

        /// <summary>
        /// Hides object.GetType, so a call through this type reports the held WCF object's type,
        /// while a call through object still gets the wrapper's type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return _WindowsServiceCredential.GetType();
        }

        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _WindowsServiceCredential;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _WindowsServiceCredential.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _WindowsServiceCredential.AsClrObject();
        }

        #endregion ClrObject

        #endregion Methods
    }
}
