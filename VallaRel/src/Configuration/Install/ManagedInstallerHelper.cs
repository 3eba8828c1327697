/*
 * Holds two classes built around ManagedInstallerClass from System.Configuration.Install. One
 * wraps a single instance; the other forwards to the type's static InstallHelper. The wrapper
 * follows the same pattern as the other wrappers here. A constructor adopts or creates the held
 * instance, and implicit conversions move between the wrapper, the system type and ClrObject,
 * mapping null to null. Each member forwards to the held instance under a sequential DispId. The
 * helper keeps no state, and its single method converts the argument array and calls the static
 * method.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration.Install;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using System.Configuration.Install;

namespace VallaRel.Configuration.Install
{
    public class ManagedInstallerClass : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and nothing reassigns it. Every member forwards to it
        /// without a null check.
        /// </summary>
        private System.Configuration.Install.ManagedInstallerClass _ManagedInstallerClass;

        public ManagedInstallerClass(System.Configuration.Install.ManagedInstallerClass managedInstallerClass)
        {
            _ManagedInstallerClass = managedInstallerClass;
        }

        public ManagedInstallerClass()
        {
            _ManagedInstallerClass = new System.Configuration.Install.ManagedInstallerClass();
        }

        public static implicit operator ManagedInstallerClass(System.Configuration.Install.ManagedInstallerClass managedInstallerClass)
        {
            return managedInstallerClass == null ? null : new ManagedInstallerClass(managedInstallerClass);
        }

        public static implicit operator ManagedInstallerClass(ClrObject rObject)
        {
            if (rObject == null) return null;
            // Throws InvalidCastException when the unwrapped object is not a
            // ManagedInstallerClass. Only a null ClrObject is screened out beforehand.
            return new ManagedInstallerClass((System.Configuration.Install.ManagedInstallerClass)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator System.Configuration.Install.ManagedInstallerClass(ManagedInstallerClass managedInstallerClass)
        {
            return managedInstallerClass?._ManagedInstallerClass;
        }

        public static implicit operator ClrObject(ManagedInstallerClass managedInstallerClass)
        {
            return managedInstallerClass == null ? null : VallaRel.Common.ClrUtils.AsClrObject(managedInstallerClass._ManagedInstallerClass);
        }

        /// <summary />
        /// <returns>DispId: 0</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public override string ToString()
        {
            return _ManagedInstallerClass.ToString();

        }

        /// <summary />
        /// <returns>DispId: 1</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public override bool Equals(object obj)
        {
            // Compares the held instance with ClrUtils.UnwrapObject(obj) using the instance's
            // Equals. GetHashCode below hashes the same instance.
            return _ManagedInstallerClass.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary />
        /// <returns>DispId: 2</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool Equals(ClrObject obj)
        {
            return _ManagedInstallerClass.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary />
        /// <returns>DispId: 3</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override int GetHashCode()
        {
            return _ManagedInstallerClass.GetHashCode();

        }
        /// <summary />
        /// <returns>DispId: 4</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IManagedInstaller AsIManagedInstaller()
        {
            // Wraps the same held instance as IManagedInstaller, and nothing is copied.
            return VallaRel.Common.ClrUtils.Wrap<IManagedInstaller>(_ManagedInstallerClass);
        }

        /// <summary />
        /// <returns>DispId: 5</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetType()
        {
            return (Type)_ManagedInstallerClass.GetType();
        }

        /// <summary />
        /// <returns>DispId: 6</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above, so this returns the wrapper's
            // own class while GetType returns the held instance's.
            return (Type)base.GetType();
        }

        /// <summary />
        /// <returns>DispId: 7</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public object Unwrap()
        {
            return _ManagedInstallerClass;
        }

        /// <summary />
        /// <returns>DispId: 8</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ManagedInstallerClass);
        }

        /// <summary />
        /// <returns>DispId: 9</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ManagedInstallerClass);
        }
    }

    /// <summary>
    /// Has no fields and holds no state. Its one member exposes the static InstallHelper as an
    /// instance method under DispId 0.
    /// </summary>
    public class ManagedInstallerClassHelper
    {
        /// <summary />
        /// <returns>DispId: 0</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void InstallHelper(StringArray args)
        {
            // args are converted to string[] by an explicit cast and passed on as command-line
            // style arguments. The method returns nothing, so a failure reaches the caller only as
            // an exception thrown from InstallHelper.
            System.Configuration.Install.ManagedInstallerClass.InstallHelper((string[])args);
        }
    }
}
