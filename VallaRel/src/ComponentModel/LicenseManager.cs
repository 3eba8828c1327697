/*
 * Gives COM clients access to the static System.ComponentModel.LicenseManager through an instance
 * they can create. The class holds no state, and every member calls a static framework member, so
 * all instances share one process-wide context and lock. Arguments typed object or ClrObject go
 * through ClrUtils.UnwrapObject first. Methods whose names end in an underscore return their
 * object result through ClrUtils.AsClrObject.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.ComponentModel
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VallaRel.ComponentModel.ILicenseManager\0")]
    [ComDefaultInterfaceAttribute(typeof(ILicenseManager))]
    [ComVisible(true)]
    public class LicenseManager
    {

        #region ~ Constructors

        #endregion.

        #region LicenseManager Wrapper Implementation

        [DispId(0)]
        public LicenseContext CurrentContext
        {
            // Reads and writes the framework's process-wide context. A change here affects
            // licensing checks across the whole process, not only those made through this wrapper.
            get { return System.ComponentModel.LicenseManager.CurrentContext; }
            set { System.ComponentModel.LicenseManager.CurrentContext = value; }
        }

        [DispId(1)]
        public System.ComponentModel.LicenseUsageMode UsageMode
        {
            get { return System.ComponentModel.LicenseManager.UsageMode; }
        }

        /// <summary>
        /// LockContext and UnlockContext both unwrap contextUser. The unlock call must therefore
        /// receive an argument that unwraps to the same object the lock call received.
        /// </summary>
        [DispId(2)]
        public void LockContext(object contextUser)
        {
            System.ComponentModel.LicenseManager.LockContext(ClrUtils.UnwrapObject(contextUser));
        }
        [DispId(3)]
        public void LockContext(ClrObject contextUser)
        {
            System.ComponentModel.LicenseManager.LockContext(ClrUtils.UnwrapObject(contextUser));
        }
        [DispId(4)]
        public object CreateWithContext(Type type, LicenseContext creationContext)
        {
            return System.ComponentModel.LicenseManager.CreateWithContext(type, creationContext);
        }
        /// <summary>
        /// The underscore is needed because this overload has the same parameter list as the
        /// object-returning one, and C# cannot overload on return type alone.
        /// </summary>
        [DispId(5)]
        public ClrObject CreateWithContext_(Type type, LicenseContext creationContext)
        {
            return ClrUtils.AsClrObject(System.ComponentModel.LicenseManager.CreateWithContext(type, creationContext));
        }
        [DispId(6)]
        public object CreateWithContext(Type type, LicenseContext creationContext, ObjectArray args)
        {
            // args is cast to object[] before the framework call, which uses those values as the
            // constructor arguments for the new instance.
            return System.ComponentModel.LicenseManager.CreateWithContext(type, creationContext, (object[])args);
        }
        [DispId(7)]
        public ClrObject CreateWithContext_(Type type, LicenseContext creationContext, ObjectArray args)
        {
            return ClrUtils.AsClrObject(System.ComponentModel.LicenseManager.CreateWithContext(type, creationContext, (object[])args));
        }

        [DispId(8)]
        public bool IsLicensed(Type type)
        {
            return System.ComponentModel.LicenseManager.IsLicensed(type);
        }

        [DispId(9)]
        public bool IsValid(Type type)
        {
            return System.ComponentModel.LicenseManager.IsValid(type);
        }

        [DispId(10)]
        public bool IsValid(Type type, object instance, out License license)
        {
            license = ClrUtils.GetDefault<License>();
            System.ComponentModel.License licenseInternal = ClrUtils.GetDefault<System.ComponentModel.License>();

            // The instance is unwrapped before validation, and the framework fills licenseInternal
            // through its out parameter.
            bool result =  System.ComponentModel.LicenseManager.IsValid(type, ClrUtils.UnwrapObject(instance), out licenseInternal);
            // The framework's license is copied to the caller's out parameter whatever the result,
            // so a false result still carries whatever the framework returned.
            license = licenseInternal;
            return result;
        }
        [DispId(11)]
        public bool IsValid(Type type, ClrObject instance, out License license)
        {
            System.ComponentModel.License licenseInternal;

            bool result = System.ComponentModel.LicenseManager.IsValid(type, ClrUtils.UnwrapObject(instance), out licenseInternal);
            license = licenseInternal;
            return result;
        }

        [DispId(12)]
        public void UnlockContext(object contextUser)
        {
            System.ComponentModel.LicenseManager.UnlockContext(ClrUtils.UnwrapObject(contextUser));
        }
        [DispId(13)]
        public void UnlockContext(ClrObject contextUser)
        {
            System.ComponentModel.LicenseManager.UnlockContext(ClrUtils.UnwrapObject(contextUser));
        }

        [DispId(14)]
        public void Validate(Type type)
        {
            // Returns nothing on success. The framework throws LicenseException when the type
            // cannot be given a valid license.
            System.ComponentModel.LicenseManager.Validate(type);
        }

        [DispId(15)]
        public License Validate(Type type, object instance)
        {
            // Returns the License that the framework grants for the unwrapped instance. Both
            // overloads unwrap the instance the same way.
            return System.ComponentModel.LicenseManager.Validate(type, ClrUtils.UnwrapObject(instance));
        }
        [DispId(16)]
        public License Validate(Type type, ClrObject instance)
        {
            return System.ComponentModel.LicenseManager.Validate(type, ClrUtils.UnwrapObject(instance));
        }

        #endregion.

    }
}
