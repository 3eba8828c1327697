/*
 * Wraps a WCF FaultDescription, which describes one SOAP fault of an operation: its action, detail
 * type, name, namespace and protection level. A new instance is created from an action string, and
 * that action is only readable afterwards. The other settings are read-write and forward to the
 * held native object. HasProtectionLevel and ShouldSerializeProtectionLevel pass on the native
 * object's answers about whether a protection level was set explicitly. Conversions to and from
 * the native type and ClrObject map null to null.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    [ClassInterface(ClassInterfaceType.None)]
    public class FaultDescription : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors; every property reads or writes this one native
        /// instance.
        /// </summary>
        private System.ServiceModel.Description.FaultDescription _FaultDescription;

        public FaultDescription(System.ServiceModel.Description.FaultDescription faultDescription)
        {
            _FaultDescription = faultDescription;
        }

        public FaultDescription(string action)
        {
            // The action is fixed here; the wrapper offers no way to change it later.
            _FaultDescription = new System.ServiceModel.Description.FaultDescription(action);
        }

        public static implicit operator FaultDescription(System.ServiceModel.Description.FaultDescription faultDescription) 
        {
            return faultDescription != null ? new FaultDescription(faultDescription) : null;
        }

        public static implicit operator System.ServiceModel.Description.FaultDescription(FaultDescription faultDescription) 
        {
            return faultDescription != null ? faultDescription._FaultDescription : null;
        }

        public static implicit operator FaultDescription(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped value is not a native
            // FaultDescription.
            return rObject != null ? new FaultDescription((System.ServiceModel.Description.FaultDescription)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(FaultDescription faultDescription)
        {
            return faultDescription != null ? faultDescription._FaultDescription.AsClrObject() : null;
        }

        [DispId(0)]
        public string Action
        {
            get
            {
                // Get-only, so the action stays whatever the native object was created with.
                return _FaultDescription.Action;
            }
        }

        [DispId(1)]
        public Type DetailType
        {
            get
            {
                return _FaultDescription.DetailType;
            }
            set
            {
                _FaultDescription.DetailType = value;
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return _FaultDescription.Name;
            }
            set
            {
                _FaultDescription.Name = value;
            }
        }

        [DispId(3)]
        public string Namespace
        {
            get
            {
                return _FaultDescription.Namespace;
            }
            set
            {
                _FaultDescription.Namespace = value;
            }
        }

        [DispId(4)]
        public System.Net.Security.ProtectionLevel ProtectionLevel
        {
            get
            {
                return _FaultDescription.ProtectionLevel;
            }
            set
            {
                // Forwarded; the native object also records that a level was assigned, which
                // HasProtectionLevel then reports.
                _FaultDescription.ProtectionLevel = value;
            }
        }

        [DispId(5)]
        public bool HasProtectionLevel
        {
            get
            {
                return _FaultDescription.HasProtectionLevel;
            }
        }

        [DispId(6)]
        public bool ShouldSerializeProtectionLevel()
        {
            // Follows the ShouldSerialize naming pattern that designer and XAML serializers check
            // to decide whether to write ProtectionLevel.
            return _FaultDescription.ShouldSerializeProtectionLevel();
        }

        [DispId(7)]
        public override string ToString()
        {
            return ((object)_FaultDescription).ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so the native FaultDescription's Equals decides the result,
            // and GetHashCode below comes from the same object.
            return ((object)_FaultDescription).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_FaultDescription).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return ((object)_FaultDescription).GetHashCode();
        }

        [DispId(11)]
        public new Type GetType()
        {
            // Reports the native object's runtime type, whereas GetWrappedType returns this
            // wrapper class's type.
            return ((object)_FaultDescription).GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            // Returns the held native instance itself, the same one the native implicit operator
            // yields.
            return _FaultDescription;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return _FaultDescription.AsPointer();
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return _FaultDescription.AsClrObject();
        }
    }
}
