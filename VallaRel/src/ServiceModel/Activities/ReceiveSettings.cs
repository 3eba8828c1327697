/*
 * Wraps one framework ReceiveSettings instance for COM callers and forwards each property and
 * method to it, adding no state of its own. Wrappers come from the constructors or from the
 * implicit conversions. Those conversions turn null into null, and otherwise wrap the instance,
 * unwrap it, or pass it through ClrUtils as a ClrObject handle. Every member goes through the one
 * field, so wrappers built around the same framework object see each other's changes.
 */
using System;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;
using System.Transactions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Runtime.DurableInstancing;

namespace VallaRel.ServiceModel.Activities
{
    using clrobject = ClrObject;

    [Guid("08ADC99B-5F4A-424C-B95B-FE1580D9ECAD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (IClrObject))]
    [global::System.Serializable]
    [ComVisible(true)]
    [ProgId("VallaRel.ServiceModel.Activities.ReceiveSettings")]
    public class ReceiveSettings : IClrObject
    {
        #region Declarations
        
        /// <summary>
        /// The wrapped instance. Members dereference it without checks, so it must be non-null
        /// before any of them runs.
        /// </summary>
        private global::System.ServiceModel.Activities.ReceiveSettings _ReceiveSettings;

        #endregion
        #region Constructors
        /// <summary>
        /// Keeps the caller's reference rather than a copy. A null argument is stored anyway, and
        /// later member calls then throw NullReferenceException.
        /// </summary>
        public ReceiveSettings(global::System.ServiceModel.Activities.ReceiveSettings receiveSettings)
        {
            this._ReceiveSettings = receiveSettings;
        }

        public ReceiveSettings()
        {
            _ReceiveSettings = new global::System.ServiceModel.Activities.ReceiveSettings();
        }
        #endregion
        #region Operators

        /// <summary>
        /// Null maps to null. Any other value gets a fresh wrapper, so two conversions of one
        /// object give two distinct wrappers over the same instance.
        /// </summary>
        public static implicit operator ReceiveSettings(global::System.ServiceModel.Activities.ReceiveSettings receiveSettings)
        {
            if(receiveSettings != null)
                return new ReceiveSettings(receiveSettings);
            return null;
        }
        public static implicit operator global::System.ServiceModel.Activities.ReceiveSettings(ReceiveSettings receiveSettings)
        {
            if(receiveSettings != null)
                return receiveSettings._ReceiveSettings;
            return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the handle unwraps to some other type.
        /// </summary>
        public static implicit operator ReceiveSettings(clrobject rObject)
        {
            if(rObject != null)
                return new ReceiveSettings((global::System.ServiceModel.Activities.ReceiveSettings)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator clrobject(ReceiveSettings receiveSettings)
        {
            if(receiveSettings != null)
                return ClrUtils.AsClrObject(receiveSettings._ReceiveSettings);
            return null;
        }

        #endregion
        #region Properties
        /// <summary>
        /// COM late-bound calls select members by these dispatch IDs, numbered 0 to 11 in
        /// declaration order here, so renumbering redirects existing callers.
        /// </summary>
        [DispId(0)]
        public string Action
        {
            get
            {
                return this._ReceiveSettings.Action;
            }
            set
            {
                this._ReceiveSettings.Action = value;
            }
        }
        [DispId(1)]
        public bool CanCreateInstance
        {
            get
            {
                return this._ReceiveSettings.CanCreateInstance;
            }
            set
            {
                this._ReceiveSettings.CanCreateInstance = value;
            }
        }
        [DispId(2)]
        public string OwnerDisplayName
        {
            get
            {
                return this._ReceiveSettings.OwnerDisplayName;
            }
            set
            {
                this._ReceiveSettings.OwnerDisplayName = value;
            }
        }

        #endregion
        #region Methods
        [DispId(3)]
        public override string ToString()
        {
            return _ReceiveSettings.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // Equality and the hash below both come from the wrapped object, so they stay
            // consistent with each other.
            return _ReceiveSettings.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ReceiveSettings.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType with new. Called through a ReceiveSettings reference it reports the
        /// framework type, but through an object reference it still reports the wrapper.
        /// GetWrappedType returns the wrapper type explicitly.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _ReceiveSettings.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(9)]
        public Object Unwrap()
        {
            return _ReceiveSettings;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReceiveSettings);
        }
        [DispId(11)]
        public clrobject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReceiveSettings);
        }
        #endregion
    }
}
