/*
 * Wraps System.Xaml.XamlReaderSettings, the options shared by XAML readers, so that callers
 * holding ClrObject values or binding by dispatch id can create, copy and adjust them. Properties
 * read and write the held object directly. The implicit operators convert between the wrapper,
 * that object and a ClrObject, and they are also how the copy constructor hands its argument to
 * System.Xaml.
 */
using System;
using VallaRel.Reflection;

using VallaRel.Common;

namespace VallaRel.Xaml
{
    public class XamlReaderSettings: IClrObject
    {
        #region Fields

        /// <summary>
        /// The settings object every property forwards to. Wrappers made from the same instance
        /// through the implicit operator share it.
        /// </summary>
        private System.Xaml.XamlReaderSettings _XamlReaderSettings;

        #endregion Fields

        #region Constructors

        public XamlReaderSettings(System.Xaml.XamlReaderSettings xamlReaderSettings)
        {
            _XamlReaderSettings = xamlReaderSettings;
        }

        public XamlReaderSettings(XamlReaderSettings settings)
        {
            // The wrapper argument converts implicitly to its held System.Xaml settings, and a new
            // System.Xaml object is built from it. This wrapper therefore holds a different
            // instance from the argument's.
            _XamlReaderSettings = new System.Xaml.XamlReaderSettings(settings);
        }

        public XamlReaderSettings()
        {
            // The defaults come from the System.Xaml constructor.
            _XamlReaderSettings = new System.Xaml.XamlReaderSettings();
        }

        #endregion Constructors

        #region Operators

        public static implicit operator XamlReaderSettings(System.Xaml.XamlReaderSettings xamlReaderSettings)
        {
            return xamlReaderSettings is null ? null : new XamlReaderSettings(xamlReaderSettings);
        }

        public static implicit operator System.Xaml.XamlReaderSettings(XamlReaderSettings xamlReaderSettings)
        {
            return xamlReaderSettings is null ? null : xamlReaderSettings._XamlReaderSettings;
        }

        public static implicit operator XamlReaderSettings(ClrObject rObject)
        {
            // Null maps to null. Otherwise the cast throws InvalidCastException if the unwrapped
            // object is not a System.Xaml.XamlReaderSettings.
            return rObject == null ? null : new XamlReaderSettings((System.Xaml.XamlReaderSettings)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XamlReaderSettings xamlReaderSettings)
        {
            return xamlReaderSettings is null ? null : ClrUtils.AsClrObject(xamlReaderSettings._XamlReaderSettings);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Ids 0 to 5 cover the properties and 6 to 14 the methods. Each number is unique within
        /// the class and is what late-bound callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool AllowProtectedMembersOnRoot
        {
            get { return _XamlReaderSettings.AllowProtectedMembersOnRoot; }
            set { _XamlReaderSettings.AllowProtectedMembersOnRoot = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool ProvideLineInfo
        {
            get { return _XamlReaderSettings.ProvideLineInfo; }
            set { _XamlReaderSettings.ProvideLineInfo = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Uri BaseUri
        {
            get { return _XamlReaderSettings.BaseUri; }
            set { _XamlReaderSettings.BaseUri = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Assembly LocalAssembly
        {
            get { return _XamlReaderSettings.LocalAssembly; }
            set { _XamlReaderSettings.LocalAssembly = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IgnoreUidsOnPropertyElements
        {
            get { return _XamlReaderSettings.IgnoreUidsOnPropertyElements; }
            set { _XamlReaderSettings.IgnoreUidsOnPropertyElements = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool ValuesMustBeString
        {
            get { return _XamlReaderSettings.ValuesMustBeString; }
            set { _XamlReaderSettings.ValuesMustBeString = value; }
        }

        #endregion Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _XamlReaderSettings.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the held settings' Equals
            // compares it.
            return _XamlReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _XamlReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            // Defers to the held object so that the hash stays consistent with Equals.
            return _XamlReaderSettings.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType for wrapper-typed references and dispatch id 10, returning the
            // held settings' runtime type.
            return _XamlReaderSettings.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, because base.GetType is the non-hidden object.GetType.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the held settings itself, the same object the implicit operator to
            // System.Xaml.XamlReaderSettings yields.
            return _XamlReaderSettings;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XamlReaderSettings);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XamlReaderSettings);
        }

        #endregion Methods
    }
}
