/*
 * Wraps a System.ComponentModel.LicFileLicenseProvider in a COM-visible class so that COM clients
 * can create one, ask it for licenses and pass it across as a ClrObject. Every member forwards to
 * the single framework instance held in the private field. Arguments typed object or ClrObject go
 * through ClrUtils.UnwrapObject first, and ClrObject results go out through ClrUtils.AsClrObject.
 * The implicit operators let C# code use the wrapper and the framework object in place of each
 * other.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LicFileLicenseProvider
        : IClrObject
    {
        #region Private Variables

        /// <summary>
        /// The one framework instance that every member delegates to. Only the constructors assign
        /// it, so a null stored here makes each later call throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.LicFileLicenseProvider _LicFileLicenseProvider;
        #endregion.

        #region ~ Constructors

        #region Copy Constructors
        /// <summary>
        /// Stores the given instance as is, with no null check. The wrapper shares the framework
        /// provider rather than creating a new one.
        /// </summary>
        public LicFileLicenseProvider(System.ComponentModel.LicFileLicenseProvider licFileLicenseProvider)
        {
            _LicFileLicenseProvider = licFileLicenseProvider;
        }
        #endregion.

        #region Normal Constructors

        public LicFileLicenseProvider()
        {
            _LicFileLicenseProvider = new System.ComponentModel.LicFileLicenseProvider();
        }

        #endregion.

        /// <summary>
        /// Accepts the more general LicenseProvider wrapper and chains to the copy constructor with
        /// what ClrUtils.UnWrap returns for it as a LicFileLicenseProvider.
        /// </summary>
        public LicFileLicenseProvider(LicenseProvider licenseprovider)
        : this(ClrUtils.UnWrap<System.ComponentModel.LicFileLicenseProvider>(licenseprovider))
        {
        }

        #endregion.

        #region Type Conversions

        /// <summary>
        /// Null converts to null in both directions, so an absent provider stays absent instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator LicFileLicenseProvider(System.ComponentModel.LicFileLicenseProvider licFileLicenseProvider)
        {
            if (licFileLicenseProvider != null)
            {
                return new LicFileLicenseProvider(licFileLicenseProvider);
            }

            return null;
        }

        public static implicit operator System.ComponentModel.LicFileLicenseProvider(LicFileLicenseProvider licFileLicenseProvider)
        {
            if (licFileLicenseProvider != null)
            {
                return licFileLicenseProvider._LicFileLicenseProvider;
            }

            return null;
        }

        public static implicit operator LicFileLicenseProvider(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // LicFileLicenseProvider. A null result from UnwrapObject gives a wrapper that
                // holds null.
                return new LicFileLicenseProvider((System.ComponentModel.LicFileLicenseProvider)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(LicFileLicenseProvider licFileLicenseProvider)
        {
            if (licFileLicenseProvider != null)
            {
                return ClrUtils.AsClrObject(licFileLicenseProvider._LicFileLicenseProvider);
            }

            return null;
        }
        #endregion.

        #region ILicenseProvider Wrapper Implementation

        /// <summary>
        /// Each overload gets its own DispId because COM dispatch cannot tell methods apart by
        /// parameter types. The object and ClrObject versions both unwrap the instance before the
        /// framework sees it.
        /// </summary>
        [DispId(0)]
        public License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return _LicFileLicenseProvider.GetLicense(context, type, ClrUtils.UnwrapObject(instance), allowExceptions);
        }
        [DispId(1)]
        public License GetLicense(LicenseContext context, Type type, ClrObject instance, bool allowExceptions)
        {
            return _LicFileLicenseProvider.GetLicense(context, type, ClrUtils.UnwrapObject(instance), allowExceptions);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _LicFileLicenseProvider.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Because the argument is unwrapped, this wrapper compares equal to another wrapper or
            // to the bare framework object over the same provider. GetHashCode also delegates, so
            // the two stay consistent.
            return _LicFileLicenseProvider.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _LicFileLicenseProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _LicFileLicenseProvider.GetHashCode();
        }
        [DispId(6)]
        public LicenseProvider AsLicenseProvider()
        {
            return ClrUtils.Wrap<LicenseProvider>(_LicFileLicenseProvider);
        }
        #endregion.

        #region IClrObject Implementation
        /// <summary>
        /// Hides object.GetType and returns the framework object's type. GetWrappedType below
        /// returns this wrapper class's own type through base.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _LicFileLicenseProvider.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _LicFileLicenseProvider;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_LicFileLicenseProvider);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_LicFileLicenseProvider);
        }

        #endregion.
    }
}
