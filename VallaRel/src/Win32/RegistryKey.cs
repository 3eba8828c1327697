/*
 * Wraps a Microsoft.Win32.RegistryKey so late-bound callers can open, create, read, write, delete
 * and secure registry keys through fixed DispId members. Any result that is itself a registry
 * object, such as a subkey, the handle or the access rules, is cast back into the matching wrapper
 * type. For keys this cast uses the implicit operator, so a null platform result stays null rather
 * than becoming an empty wrapper. Values cross in both directions through UnwrapObject and
 * AsClrObject, and most value calls come in both an object form and a ClrObject form. The wrapper
 * shares the held key's lifetime.
 */
using VallaRel.Common;
using VallaRel.Win32.SafeHandles;
using Microsoft.Win32;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel.Win32
{
    public class RegistryKey : IClrObject
    {
        #region Members

        /// <summary>
        /// The only state. Close and Dispose do not clear it, so after either one the wrapper still
        /// points at a closed key, and further key operations fail inside the platform code.
        /// </summary>
        Microsoft.Win32.RegistryKey _RegistryKey;

        #endregion

        #region Constructors

        public RegistryKey(Microsoft.Win32.RegistryKey registryKey)
        {
            _RegistryKey = registryKey;
        }

        #endregion

        #region Implicit Operators

        public static implicit operator RegistryKey(Microsoft.Win32.RegistryKey registryKey)
        {
            if (registryKey != null)
                return new RegistryKey(registryKey);

            return null;
        }

        public static implicit operator Microsoft.Win32.RegistryKey(RegistryKey registryKey)
        {
            if (registryKey != null)
                return registryKey._RegistryKey;

            return null;
        }

        /// <summary>
        /// Throws InvalidCastException if the ClrObject unwraps to anything other than a platform
        /// RegistryKey.
        /// </summary>
        public static implicit operator RegistryKey(ClrObject rObject)
        {
            if (!(rObject == null))
                return new RegistryKey((Microsoft.Win32.RegistryKey)rObject.UnwrapObject());

            return null;
        }

        public static implicit operator ClrObject(RegistryKey registryKey)
        {
            if (registryKey != null)
                return registryKey._RegistryKey.AsClrObject();

            return null;
        }

        #endregion

        #region Properties

        [DispId(0)]
        public int SubKeyCount
        {
            get { return this._RegistryKey.SubKeyCount; }
        }

        [DispId(1)]
        public Microsoft.Win32.RegistryView View
        {
            get { return this._RegistryKey.View; }
        }

        /// <summary>
        /// Wraps the key's own platform handle object in the VallaRel SafeRegistryHandle. Closing
        /// that handle wrapper therefore closes this key's handle too.
        /// </summary>
        [DispId(2)]
        public SafeRegistryHandle Handle
        {
            get
            {
                return (SafeRegistryHandle)this._RegistryKey.Handle;
            }
        }

        [DispId(3)]
        public int ValueCount
        {
            get { return this._RegistryKey.ValueCount; }
        }

        [DispId(4)]
        public string Name
        {
            get { return this._RegistryKey.Name; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both Close and Dispose release the held key.
        /// </summary>
        [DispId(5)]
        public void Close()
        {
            this._RegistryKey.Close();
        }

        [DispId(6)]
        public void Flush()
        {
            // Writes pending changes of this key to storage now, rather than when the platform
            // would otherwise write them.
            this._RegistryKey.Flush();
        }

        [DispId(7)]
        public void Dispose()
        {
            this._RegistryKey.Dispose();
        }

        /// <summary>
        /// Opens the subkey for writing if it exists and creates it otherwise. The result is a new
        /// wrapper around a new platform key, which the caller owns and closes.
        /// </summary>
        [DispId(8)]
        public RegistryKey CreateSubKey(string subkey)
        {
            return (RegistryKey)this._RegistryKey.CreateSubKey(subkey);
        }

        [DispId(9)]
        public RegistryKey CreateSubKey(string subkey, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck)
        {
            return (RegistryKey)this._RegistryKey.CreateSubKey(subkey, permissionCheck);
        }

        [DispId(10)]
        public RegistryKey CreateSubKey(string subkey, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck, Microsoft.Win32.RegistryOptions options)
        {
            return (RegistryKey)this._RegistryKey.CreateSubKey(subkey, permissionCheck, options);
        }

        [DispId(11)]
        public RegistryKey CreateSubKey(string subkey, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck, Security.AccessControl.RegistrySecurity registrySecurity)
        {
            return (RegistryKey)this._RegistryKey.CreateSubKey(subkey, permissionCheck, registrySecurity);
        }

        /// <summary>
        /// Passing RegistryOptions.Volatile makes the created key exist only in memory until the
        /// system restarts.
        /// </summary>
        [DispId(12)]
        public RegistryKey CreateSubKey(string subkey, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck, Microsoft.Win32.RegistryOptions registryOptions, Security.AccessControl.RegistrySecurity registrySecurity)
        {
            return (RegistryKey)this._RegistryKey.CreateSubKey(subkey, permissionCheck, registryOptions, registrySecurity);
        }

        /// <summary>
        /// Throws InvalidOperationException if the subkey still has subkeys. If the subkey is
        /// missing it throws ArgumentException, unless throwOnMissingSubKey is false.
        /// DeleteSubKeyTree removes the whole branch instead.
        /// </summary>
        [DispId(13)]
        public void DeleteSubKey(string subkey)
        {
            this._RegistryKey.DeleteSubKey(subkey);
        }

        [DispId(14)]
        public void DeleteSubKey(string subkey, bool throwOnMissingSubKey)
        {
            this._RegistryKey.DeleteSubKey(subkey, throwOnMissingSubKey);
        }

        [DispId(15)]
        public void DeleteSubKeyTree(string subkey)
        {
            this._RegistryKey.DeleteSubKeyTree(subkey);
        }

        [DispId(16)]
        public void DeleteSubKeyTree(string subkey, bool throwOnMissingSubKey)
        {
            this._RegistryKey.DeleteSubKeyTree(subkey, throwOnMissingSubKey);
        }

        /// <summary>
        /// Throws ArgumentException when the value does not exist. The overload with
        /// throwOnMissingValue set to false ignores that case.
        /// </summary>
        [DispId(17)]
        public void DeleteValue(string name)
        {
            this._RegistryKey.DeleteValue(name);
        }

        [DispId(18)]
        public void DeleteValue(string name, bool throwOnMissingValue)
        {
            this._RegistryKey.DeleteValue(name, throwOnMissingValue);
        }

        /// <summary>
        /// Returns null when the subkey does not exist, because the cast uses the implicit operator
        /// that maps null to null, so callers must check the result. With writable false the key is
        /// opened read-only.
        /// </summary>
        [DispId(19)]
        public RegistryKey OpenSubKey(string name, bool writable)
        {
            return (RegistryKey)this._RegistryKey.OpenSubKey(name, writable);
        }

        [DispId(20)]
        public RegistryKey OpenSubKey(string name, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck)
        {
            return (RegistryKey)this._RegistryKey.OpenSubKey(name, permissionCheck);
        }

        [DispId(21)]
        public RegistryKey OpenSubKey(string name, Microsoft.Win32.RegistryKeyPermissionCheck permissionCheck, System.Security.AccessControl.RegistryRights rights)
        {
            return (RegistryKey)this._RegistryKey.OpenSubKey(name, permissionCheck, rights);
        }

        /// <summary>
        /// Opens the subkey read-only, the same as OpenSubKey(name, false).
        /// </summary>
        [DispId(22)]
        public RegistryKey OpenSubKey(string name)
        {
            return (RegistryKey)this._RegistryKey.OpenSubKey(name);
        }

        /// <summary>
        /// The platform returns an empty array for a key with no subkeys, and the cast turns that
        /// array into a StringArray.
        /// </summary>
        [DispId(23)]
        public StringArray GetSubKeyNames()
        {
            return (StringArray)this._RegistryKey.GetSubKeyNames();
        }

        [DispId(24)]
        public StringArray GetValueNames()
        {
            return (StringArray)this._RegistryKey.GetValueNames();
        }

        [DispId(25)]
        public object GetValue(string name)
        {
            return this._RegistryKey.GetValue(name);
        }

        /// <summary>
        /// Takes a trailing underscore because C# cannot overload on return type alone, and
        /// GetValue(string) returning object already uses this parameter list. A missing value
        /// yields null, which is then passed to AsClrObject.
        /// </summary>
        [DispId(26)]
        public ClrObject GetValue_(string name)
        {
            return this._RegistryKey.GetValue(name).AsClrObject();
        }

        /// <summary>
        /// Returns the unwrapped defaultValue when the key has no value called name.
        /// </summary>
        [DispId(27)]
        public object GetValue(string name, object defaultValue)
        {
            return this._RegistryKey.GetValue(name, defaultValue.UnwrapObject());
        }

        [DispId(28)]
        public ClrObject GetValue(string name, ClrObject defaultValue)
        {
            return this._RegistryKey.GetValue(name, defaultValue.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// With RegistryValueOptions.DoNotExpandEnvironmentNames, an expandable string comes back
        /// with its %NAME% references as written. With None, those references are expanded.
        /// </summary>
        [DispId(29)]
        public object GetValue(string name, object defaultValue, Microsoft.Win32.RegistryValueOptions options)
        {
            return this._RegistryKey.GetValue(name, defaultValue.UnwrapObject(), options);
        }

        [DispId(30)]
        public ClrObject GetValue(string name, ClrObject defaultValue, Microsoft.Win32.RegistryValueOptions options)
        {
            return this._RegistryKey.GetValue(name, defaultValue.UnwrapObject(), options).AsClrObject();
        }

        /// <summary>
        /// Throws IOException when no value called name exists.
        /// </summary>
        [DispId(31)]
        public Microsoft.Win32.RegistryValueKind GetValueKind(string name)
        {
            return this._RegistryKey.GetValueKind(name);
        }

        /// <summary>
        /// Without a valueKind, the registry kind is inferred from the unwrapped value's runtime
        /// type. For example, an int is stored as DWord and a string as String.
        /// </summary>
        [DispId(32)]
        public void SetValue(string name, object value)
        {
            this._RegistryKey.SetValue(name, value.UnwrapObject());
        }

        [DispId(33)]
        public void SetValue(string name, ClrObject value)
        {
            this._RegistryKey.SetValue(name, value.UnwrapObject());
        }

        /// <summary>
        /// The unwrapped value must fit valueKind, for example a 32-bit number for DWord, or the
        /// platform call throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public void SetValue(string name, object value, Microsoft.Win32.RegistryValueKind valueKind)
        {
            this._RegistryKey.SetValue(name, value.UnwrapObject(), valueKind);
        }

        [DispId(35)]
        public void SetValue(string name, ClrObject value, Microsoft.Win32.RegistryValueKind valueKind)
        {
            this._RegistryKey.SetValue(name, value.UnwrapObject(), valueKind);
        }

        [DispId(36)]
        public override string ToString()
        {
            return _RegistryKey.ToString();
        }

        /// <summary>
        /// The platform access rules are cast into the wrapper type. SetAccessControl accepts that
        /// wrapper and passes it on as the platform RegistrySecurity.
        /// </summary>
        [DispId(37)]
        public Security.AccessControl.RegistrySecurity GetAccessControl()
        {
            return (Security.AccessControl.RegistrySecurity)_RegistryKey.GetAccessControl();
        }

        [DispId(38)]
        public Security.AccessControl.RegistrySecurity GetAccessControl(System.Security.AccessControl.AccessControlSections includeSections)
        {
            return (Security.AccessControl.RegistrySecurity)_RegistryKey.GetAccessControl(includeSections);
        }

        [DispId(39)]
        public void SetAccessControl(Security.AccessControl.RegistrySecurity registrySecurity)
        {
            _RegistryKey.SetAccessControl(registrySecurity);
        }

        /// <summary>
        /// The lifetime-service members are inherited by the platform key from MarshalByRefObject
        /// and passed straight through. The underscore variants return ClrObject under distinct
        /// names.
        /// </summary>
        [DispId(40)]
        public object GetLifetimeService()
        {
            return _RegistryKey.GetLifetimeService();
        }

        [DispId(41)]
        public ClrObject GetLifetimeService_()
        {
            return _RegistryKey.GetLifetimeService().AsClrObject();
        }

        [DispId(42)]
        public object InitializeLifetimeService()
        {
            return _RegistryKey.InitializeLifetimeService();
        }

        [DispId(43)]
        public ClrObject InitializeLifetimeService_()
        {
            return _RegistryKey.InitializeLifetimeService().AsClrObject();
        }

        [DispId(44)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (Runtime.Remoting.ObjRef)_RegistryKey.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Equality and the hash code follow the held key, with the argument passed through
        /// UnwrapObject first.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj)
        {
            return _RegistryKey.Equals(obj.UnwrapObject());
        }

        [DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _RegistryKey.Equals(obj.UnwrapObject());
        }

        [DispId(47)]
        public override int GetHashCode()
        {
            return _RegistryKey.GetHashCode();
        }

        /// <summary>
        /// These return the held key through Wrap, typed as one of its platform base types.
        /// </summary>
        [DispId(48)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return _RegistryKey.Wrap<MarshalByRefObject>();
        }

        [DispId(49)]
        public IDisposable AsIDisposable()
        {
            return _RegistryKey.Wrap<IDisposable>();
        }


        /// <summary>
        /// Reports the runtime type of the held platform key. GetWrappedType reports the type of
        /// this wrapper.
        /// </summary>
        [DispId(50)]
        public Type GetType()
        {
            return (Type) this._RegistryKey.GetType();
        }


        [DispId(51)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        [DispId(52)]
        public object Unwrap()
        {
            return this._RegistryKey;
        }


        [DispId(53)]
        public IntPtr AsPointer()
        {
            return this._RegistryKey.AsPointer();
        }

        [DispId(54)]
        public ClrObject AsClrObject()
        {
            return _RegistryKey.AsClrObject();
        }

        #endregion
    }
}
