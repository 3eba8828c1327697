/*
 * Wraps System.Xaml.XamlObjectReaderSettings, the options a XamlObjectReader takes when it walks
 * an object graph, so that callers holding ClrObject values or binding by dispatch id can create
 * and adjust them. Each property reads and writes the held settings object directly. The
 * XamlObjectReader constructors convert this wrapper through its implicit operator, so changes
 * made here are what the System.Xaml reader receives. The wrapper either adopts an existing
 * object, creates one with default values, or extracts one from a base-settings wrapper.
 */
using System;
using System.Xaml;
using VallaRel.Reflection;

using VallaRel.Common;

namespace VallaRel.Xaml
{
    public class XamlObjectReaderSettings: IClrObject
    {
        #region Fields

        /// <summary>
        /// The settings object every property writes to. Wrappers built from the same System.Xaml
        /// instance share it, so a change made through one is seen by the others.
        /// </summary>
        private System.Xaml.XamlObjectReaderSettings _XamlObjectReaderSettings;

        #endregion Fields

        #region Constructors

        public XamlObjectReaderSettings(System.Xaml.XamlObjectReaderSettings xamlObjectReaderSettings)
        {
            _XamlObjectReaderSettings = xamlObjectReaderSettings;
        }

        public XamlObjectReaderSettings()
        {
            // The defaults come from the System.Xaml constructor; nothing is set here.
            _XamlObjectReaderSettings = new System.Xaml.XamlObjectReaderSettings();
        }

        public XamlObjectReaderSettings(XamlReaderSettings xamlreadersettings):
            this(ClrUtils.UnWrap<System.Xaml.XamlObjectReaderSettings>(xamlreadersettings))
        {
        }

        #endregion Constructors

        #region Operators

        public static implicit operator XamlObjectReaderSettings(System.Xaml.XamlObjectReaderSettings xamlObjectReaderSettings)
        {
            return xamlObjectReaderSettings is null ? null : new XamlObjectReaderSettings(xamlObjectReaderSettings);
        }

        public static implicit operator System.Xaml.XamlObjectReaderSettings(XamlObjectReaderSettings xamlObjectReaderSettings)
        {
            return xamlObjectReaderSettings is null ? null : xamlObjectReaderSettings._XamlObjectReaderSettings;
        }

        public static implicit operator XamlObjectReaderSettings(ClrObject rObject)
        {
            // Null maps to null. Otherwise the cast throws InvalidCastException when the unwrapped
            // object is some other type.
            return rObject == null ? null : new XamlObjectReaderSettings((System.Xaml.XamlObjectReaderSettings)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XamlObjectReaderSettings xamlObjectReaderSettings)
        {
            return xamlObjectReaderSettings is null ? null : ClrUtils.AsClrObject(xamlObjectReaderSettings._XamlObjectReaderSettings);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// The only property here with no counterpart in the XamlReaderSettings wrapper. The other
        /// six repeat the base settings' options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool RequireExplicitContentVisibility
        {
            get { return _XamlObjectReaderSettings.RequireExplicitContentVisibility; }
            set { _XamlObjectReaderSettings.RequireExplicitContentVisibility = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowProtectedMembersOnRoot
        {
            get { return _XamlObjectReaderSettings.AllowProtectedMembersOnRoot; }
            set { _XamlObjectReaderSettings.AllowProtectedMembersOnRoot = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool ProvideLineInfo
        {
            get { return _XamlObjectReaderSettings.ProvideLineInfo; }
            set { _XamlObjectReaderSettings.ProvideLineInfo = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Uri BaseUri
        {
            get { return _XamlObjectReaderSettings.BaseUri; }
            set { _XamlObjectReaderSettings.BaseUri = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Assembly LocalAssembly
        {
            get { return _XamlObjectReaderSettings.LocalAssembly; }
            set { _XamlObjectReaderSettings.LocalAssembly = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IgnoreUidsOnPropertyElements
        {
            get { return _XamlObjectReaderSettings.IgnoreUidsOnPropertyElements; }
            set { _XamlObjectReaderSettings.IgnoreUidsOnPropertyElements = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool ValuesMustBeString
        {
            get { return _XamlObjectReaderSettings.ValuesMustBeString; }
            set { _XamlObjectReaderSettings.ValuesMustBeString = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Dispatch ids continue from 7 on this first method through 16 on the last, one per
        /// member. Late-bound callers rely on these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _XamlObjectReaderSettings.ToString();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject, and the held settings' Equals
            // decides the result.
            return _XamlObjectReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _XamlObjectReaderSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with the forwarding Equals.
            return _XamlObjectReaderSettings.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public XamlReaderSettings AsXamlReaderSettings()
        {
            return ClrUtils.Wrap<XamlReaderSettings>(_XamlObjectReaderSettings);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType for wrapper-typed references and dispatch id 12, returning the
            // held settings' runtime type.
            return _XamlObjectReaderSettings.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, via the non-hidden object.GetType.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _XamlObjectReaderSettings;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XamlObjectReaderSettings);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XamlObjectReaderSettings);
        }

        #endregion Methods
    }
}
