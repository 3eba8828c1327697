/*
 * Wraps a System.AppDomainSetup, the configuration consulted when a new application domain is
 * created, forwarding each property get and set to one inner instance. Most properties pass
 * strings, booleans and enums through unchanged. Arrays, activation objects and trust objects are
 * converted by cast between the library's wrapper types and the System types at the boundary. The
 * initializer delegate is the one member that builds adapter delegates instead of casting.
 * Constructors either wrap an existing setup or create a new one, optionally seeded from
 * activation data, and the implicit operators map null to null in both directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Runtime.Hosting;
using VallaRel.Security.Policy;

namespace VallaRel
{
    public class AppDomainSetup : IClrObject
    {
        /// <summary>
        /// Every setter writes straight into this instance. The implicit operator to
        /// System.AppDomainSetup hands out this same object rather than a copy, so setters called
        /// after a conversion still change the object the caller received.
        /// </summary>
        private System.AppDomainSetup _AppDomainSetup;
        
        public AppDomainSetup(System.AppDomainSetup appDomainSetup) { _AppDomainSetup = appDomainSetup; }
        public AppDomainSetup() { _AppDomainSetup = new System.AppDomainSetup(); }
        
        /// <summary>
        /// Seeds the new inner setup from an activation context. The wrapper is cast to
        /// System.ActivationContext before the System constructor runs, and the next constructor
        /// does the same for activation arguments.
        /// </summary>
        public AppDomainSetup(ActivationContext activationContext) { _AppDomainSetup = new System.AppDomainSetup((System.ActivationContext)activationContext); }
        public AppDomainSetup(ActivationArguments activationArguments) { _AppDomainSetup = new System.AppDomainSetup((System.Runtime.Hosting.ActivationArguments)activationArguments); }
        
        public static implicit operator AppDomainSetup(System.AppDomainSetup appDomainSetup) { return appDomainSetup != null ? new AppDomainSetup(appDomainSetup) : null; }
        public static implicit operator System.AppDomainSetup(AppDomainSetup appDomainSetup) { return appDomainSetup != null ? appDomainSetup._AppDomainSetup : null; }
        /// <summary>
        /// The unwrapped value is cast to System.AppDomainSetup, so a ClrObject holding any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator AppDomainSetup(ClrObject rObject) { return rObject != null ? new AppDomainSetup((System.AppDomainSetup)ClrUtils.UnwrapObject(rObject)) : null; }
        public static implicit operator ClrObject(AppDomainSetup appDomainSetup) { return appDomainSetup != null ? ClrUtils.AsClrObject(appDomainSetup._AppDomainSetup) : null; }
        
        /// <summary>
        /// Passed through unchanged. Together with AppDomainManagerType below, it names the manager
        /// assembly and type the runtime uses for the new domain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string AppDomainManagerAssembly
        {
            get
            {
                return _AppDomainSetup.AppDomainManagerAssembly;
            }
            set
            {
                _AppDomainSetup.AppDomainManagerAssembly = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string AppDomainManagerType
        {
            get
            {
                return _AppDomainSetup.AppDomainManagerType;
            }
            set
            {
                _AppDomainSetup.AppDomainManagerType = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public StringArray PartialTrustVisibleAssemblies
        {
            get
            {
                // The getter and setter convert between StringArray and string[] by cast. Callers
                // therefore see the list as a StringArray, while the inner setup stores a plain
                // string array.
                return (StringArray)(_AppDomainSetup.PartialTrustVisibleAssemblies);
            }
            set
            {
                _AppDomainSetup.PartialTrustVisibleAssemblies = (string[])value;
            }
        }
        
        /// <summary>
        /// From here through SandboxInterop, every property except the initializer, its arguments,
        /// ActivationArguments and ApplicationTrust reads and writes the same-named inner property
        /// with no conversion. Any validation or defaulting therefore comes from
        /// System.AppDomainSetup itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string ApplicationBase
        {
            get
            {
                return _AppDomainSetup.ApplicationBase;
            }
            set
            {
                _AppDomainSetup.ApplicationBase = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public string ConfigurationFile
        {
            get
            {
                return _AppDomainSetup.ConfigurationFile;
            }
            set
            {
                _AppDomainSetup.ConfigurationFile = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public string TargetFrameworkName
        {
            get
            {
                return _AppDomainSetup.TargetFrameworkName;
            }
            set
            {
                _AppDomainSetup.TargetFrameworkName = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public string DynamicBase
        {
            get
            {
                return _AppDomainSetup.DynamicBase;
            }
            set
            {
                _AppDomainSetup.DynamicBase = value;
            }
        }
        
        /// <summary>
        /// The four Disallow flags are plain booleans forwarded as is. The wrapper keeps no copy,
        /// so a read always reflects the inner setup's current value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool DisallowPublisherPolicy
        {
            get
            {
                return _AppDomainSetup.DisallowPublisherPolicy;
            }
            set
            {
                _AppDomainSetup.DisallowPublisherPolicy = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public bool DisallowBindingRedirects
        {
            get
            {
                return _AppDomainSetup.DisallowBindingRedirects;
            }
            set
            {
                _AppDomainSetup.DisallowBindingRedirects = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public bool DisallowCodeDownload
        {
            get
            {
                return _AppDomainSetup.DisallowCodeDownload;
            }
            set
            {
                _AppDomainSetup.DisallowCodeDownload = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public bool DisallowApplicationBaseProbing
        {
            get
            {
                return _AppDomainSetup.DisallowApplicationBaseProbing;
            }
            set
            {
                _AppDomainSetup.DisallowApplicationBaseProbing = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public string ApplicationName
        {
            get
            {
                return _AppDomainSetup.ApplicationName;
            }
            set
            {
                _AppDomainSetup.ApplicationName = value;
            }
        }
        
        /// <summary>
        /// The delegate is not converted by a cast like the other members. Instead, the getter and
        /// setter each build an adapter lambda that converts the argument array between StringArray
        /// and string[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public AppDomainInitializer AppDomainInitializer
        {
            get
            {
                // Each get returns a new adapter, so two reads are never the same reference. The
                // adapter looks up the inner initializer when it is invoked, not when it is
                // fetched, so it calls whichever initializer is set at that moment. Null is
                // returned when none is set.
                if (_AppDomainSetup.AppDomainInitializer != null) { return new AppDomainInitializer(args => _AppDomainSetup.AppDomainInitializer.Invoke((string[])args)); } return null;
            }
            set
            {
                // Null clears the inner initializer outright. Any other value is wrapped in a
                // lambda that captures the caller's delegate. The inner setup therefore holds that
                // lambda, and reading this property back yields an adapter around it, not the
                // caller's original delegate.
                if (value == null) { _AppDomainSetup.AppDomainInitializer = null; } else { _AppDomainSetup.AppDomainInitializer = args => value.Invoke((StringArray)args); }
            }
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public StringArray AppDomainInitializerArguments
        {
            get
            {
                // These are the arguments the initializer above receives. They cross as
                // StringArray outward and as string[] inward, matching the conversion done inside
                // the adapter lambdas.
                return (StringArray)(_AppDomainSetup.AppDomainInitializerArguments);
            }
            set
            {
                _AppDomainSetup.AppDomainInitializerArguments = (string[])value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public ActivationArguments ActivationArguments
        {
            get
            {
                // The activation arguments convert by cast in both directions through the
                // ActivationArguments wrapper's conversions.
                return (ActivationArguments)(_AppDomainSetup.ActivationArguments);
            }
            set
            {
                _AppDomainSetup.ActivationArguments = (System.Runtime.Hosting.ActivationArguments)value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public ApplicationTrust ApplicationTrust
        {
            get
            {
                return (ApplicationTrust)(_AppDomainSetup.ApplicationTrust);
            }
            set
            {
                // The ApplicationTrust implicit operator returns the inner trust it holds. The
                // setup therefore references the caller's trust object, so later changes made
                // through that wrapper reach this setup too.
                _AppDomainSetup.ApplicationTrust = (System.Security.Policy.ApplicationTrust)value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public string PrivateBinPath
        {
            get
            {
                return _AppDomainSetup.PrivateBinPath;
            }
            set
            {
                _AppDomainSetup.PrivateBinPath = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public string PrivateBinPathProbe
        {
            get
            {
                return _AppDomainSetup.PrivateBinPathProbe;
            }
            set
            {
                _AppDomainSetup.PrivateBinPathProbe = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public string ShadowCopyDirectories
        {
            get
            {
                return _AppDomainSetup.ShadowCopyDirectories;
            }
            set
            {
                _AppDomainSetup.ShadowCopyDirectories = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public string ShadowCopyFiles
        {
            get
            {
                return _AppDomainSetup.ShadowCopyFiles;
            }
            set
            {
                _AppDomainSetup.ShadowCopyFiles = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public string CachePath
        {
            get
            {
                return _AppDomainSetup.CachePath;
            }
            set
            {
                _AppDomainSetup.CachePath = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public string LicenseFile
        {
            get
            {
                return _AppDomainSetup.LicenseFile;
            }
            set
            {
                _AppDomainSetup.LicenseFile = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public System.LoaderOptimization LoaderOptimization
        {
            get
            {
                // An enum value from the System type, passed through with no wrapper type
                // involved.
                return _AppDomainSetup.LoaderOptimization;
            }
            set
            {
                _AppDomainSetup.LoaderOptimization = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public bool SandboxInterop
        {
            get
            {
                return _AppDomainSetup.SandboxInterop;
            }
            set
            {
                _AppDomainSetup.SandboxInterop = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public ByteArray GetConfigurationBytes()
        {
            // Returns the stored configuration bytes converted to ByteArray. SetConfigurationBytes
            // below converts a ByteArray back to byte[] before storing, so a round trip passes
            // through both array conversions.
            return (ByteArray)(_AppDomainSetup.GetConfigurationBytes());
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public void SetConfigurationBytes(ByteArray value)
        {
            _AppDomainSetup.SetConfigurationBytes((byte[])value);
        }
        
        [System.Runtime.InteropServices.DispId(26)]
        public void SetCompatibilitySwitches(GenericIEnumerable switches)
        {
            // The switches are unwrapped through ClrUtils and cast to IEnumerable<string>. When
            // the unwrapped object does not implement that interface, the cast throws
            // InvalidCastException before the inner setup is called.
            _AppDomainSetup.SetCompatibilitySwitches((System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(switches));
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public void SetNativeFunction(string functionName, int functionVersion, IntPtr functionPointer)
        {
            // All three arguments pass through without conversion, including the raw IntPtr
            // function pointer.
            _AppDomainSetup.SetNativeFunction(functionName, functionVersion, functionPointer);
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public override string ToString()
        {
            return _AppDomainSetup.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public override bool Equals(object obj)
        {
            return _AppDomainSetup.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public bool Equals(ClrObject obj)
        {
            return _AppDomainSetup.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public override int GetHashCode()
        {
            return _AppDomainSetup.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(32)]
        public IAppDomainSetup AsIAppDomainSetup()
        {
            // Hands the same inner setup to ClrUtils.Wrap typed as IAppDomainSetup, for callers
            // that work against the interface.
            return ClrUtils.Wrap<IAppDomainSetup>(_AppDomainSetup);
        }
        
        /// <summary>
        /// Reports the inner setup's runtime type, while GetWrappedType reports the wrapper's own
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public new Type GetType() { return (Type)_AppDomainSetup.GetType(); }
        
        [System.Runtime.InteropServices.DispId(34)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        /// <summary>
        /// Returns the inner instance itself, the same object the implicit operator hands out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public new object Unwrap() { return _AppDomainSetup; }
        
        [System.Runtime.InteropServices.DispId(36)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AppDomainSetup); }
        
        [System.Runtime.InteropServices.DispId(37)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AppDomainSetup); }
    }
}
