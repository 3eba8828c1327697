/*
 * Wraps a System.ServiceModel.WSHttpSecurity in the same pattern as the binding wrapper: one WCF
 * object, set in a constructor, behind properties and methods numbered by DispId for late-bound
 * callers. Implicit conversions run to and from the WCF type and ClrObject, mapping null to null.
 * WSHttpBinding.Security builds one of these wrappers on every read through the conversion below.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using SystemIO = System.IO;
using SystemCfg = System.Configuration;
using SysWf = System.Windows.Forms;
using SysDr = System.Drawing;

namespace VallaRel.ServiceModel
{
    public class WSHttpSecurity
        : IClrObject
    {
        /// <summary>
        /// Only the constructors assign this. The parameterless constructor creates a standalone
        /// security object, which affects no binding until it is assigned to
        /// WSHttpBinding.Security.
        /// </summary>
        System.ServiceModel.WSHttpSecurity _WSHttpSecurity;

        public WSHttpSecurity(System.ServiceModel.WSHttpSecurity wSHttpSecurity)
        {
            _WSHttpSecurity = wSHttpSecurity;
        }
        public WSHttpSecurity()
        {
            _WSHttpSecurity = new System.ServiceModel.WSHttpSecurity();
        }

        /// <summary>
        /// Makes a new wrapper per conversion without copying the security object, so settings made
        /// through the wrapper land on the binding that owns that object.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.WSHttpSecurity(System.ServiceModel.WSHttpSecurity wSHttpSecurity)
        {
            if (wSHttpSecurity != null)
            {
                return new VallaRel.ServiceModel.WSHttpSecurity(wSHttpSecurity);
            }
            return null;
        }
        public static implicit operator System.ServiceModel.WSHttpSecurity(VallaRel.ServiceModel.WSHttpSecurity wSHttpSecurity)
        {
            if (wSHttpSecurity != null)
            {
                return wSHttpSecurity._WSHttpSecurity;
            }
            return null;
        }
        /// <summary>
        /// Uses a plain cast after unwrapping, so any object other than a WCF WSHttpSecurity throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.ServiceModel.WSHttpSecurity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new VallaRel.ServiceModel.WSHttpSecurity((System.ServiceModel.WSHttpSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(VallaRel.ServiceModel.WSHttpSecurity wSHttpSecurity)
        {
            if (wSHttpSecurity != null)
            {
                return ClrUtils.AsClrObject(wSHttpSecurity._WSHttpSecurity);
            }
            return null;
        }

        [DispId(0)]
        public System.ServiceModel.SecurityMode Mode
        {
            get { return _WSHttpSecurity.Mode; }
            set { _WSHttpSecurity.Mode = value; }
        }
        /// <summary>
        /// Transport and Message return new wrappers over the WCF sub-objects through casts to
        /// their wrapper types, and their setters cast the wrapper back to the WCF type.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.HttpTransportSecurity Transport
        {
            get { return (VallaRel.ServiceModel.HttpTransportSecurity)_WSHttpSecurity.Transport; }
            set { _WSHttpSecurity.Transport = (System.ServiceModel.HttpTransportSecurity)value; }
        }
        [DispId(2)]
        public VallaRel.ServiceModel.NonDualMessageSecurityOverHttp Message
        {
            get { return (VallaRel.ServiceModel.NonDualMessageSecurityOverHttp)_WSHttpSecurity.Message; }
            set { _WSHttpSecurity.Message = (System.ServiceModel.NonDualMessageSecurityOverHttp)value; }
        }
        [DispId(3)]
        public bool ShouldSerializeMode()
        {
            return _WSHttpSecurity.ShouldSerializeMode();
        }
        [DispId(4)]
        public bool ShouldSerializeMessage()
        {
            return _WSHttpSecurity.ShouldSerializeMessage();
        }
        [DispId(5)]
        public bool ShouldSerializeTransport()
        {
            return _WSHttpSecurity.ShouldSerializeTransport();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _WSHttpSecurity.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _WSHttpSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _WSHttpSecurity.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode()
        {
            return _WSHttpSecurity.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the WCF type; GetWrappedType gives this wrapper's own
        /// type through base.GetType.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _WSHttpSecurity.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Hands out the live security object, which is shared with any binding that holds it.
        /// </summary>
        [DispId(12)]
        public object Unwrap()
        {
            return _WSHttpSecurity;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WSHttpSecurity);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WSHttpSecurity);
        }
    } 
}
