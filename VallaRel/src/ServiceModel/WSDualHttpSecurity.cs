/*
 * Wraps one System.ServiceModel.WSDualHttpSecurity, forwarding Mode, Message and the serialization
 * checks to it and exposing it through IClrObject. Wrappers returned by the binding's Security
 * property share the binding's own framework object, so changes made here change that binding.
 * Implicit operators convert among the wrapper, the framework object and ClrObject, mapping null
 * to null.
 */
using VallaRel.Common;
using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel;

namespace VallaRel.ServiceModel
{
    public class WSDualHttpSecurity : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned afterwards.
        /// </summary>
        private System.ServiceModel.WSDualHttpSecurity _WSDualHttpSecurity;

        public WSDualHttpSecurity(System.ServiceModel.WSDualHttpSecurity wSDualHttpSecurity)
        {
            _WSDualHttpSecurity = wSDualHttpSecurity;
        }

        public WSDualHttpSecurity()
        {
            _WSDualHttpSecurity = new System.ServiceModel.WSDualHttpSecurity();
        }

        public static implicit operator WSDualHttpSecurity(System.ServiceModel.WSDualHttpSecurity wSDualHttpSecurity)
        {
            return wSDualHttpSecurity != null ?
                new WSDualHttpSecurity(wSDualHttpSecurity) :
                null;
        }

        public static implicit operator System.ServiceModel.WSDualHttpSecurity(WSDualHttpSecurity wSDualHttpSecurity)
        {
            return wSDualHttpSecurity != null ?
                wSDualHttpSecurity._WSDualHttpSecurity :
                null;
        }

        /// <summary>
        /// A non-null ClrObject that holds another type throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator WSDualHttpSecurity(ClrObject rObject)
        {
            return rObject != null ?
                new WSDualHttpSecurity((System.ServiceModel.WSDualHttpSecurity)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }

        public static implicit operator ClrObject(WSDualHttpSecurity wSDualHttpSecurity)
        {
            return wSDualHttpSecurity != null ?
                VallaRel.Common.ClrUtils.AsClrObject(wSDualHttpSecurity._WSDualHttpSecurity) :
                null;
        }

        /// <summary>
        /// Chooses between no security and message security; the framework applies the Message
        /// settings when the mode is message security.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.WSDualHttpSecurityMode Mode
        {
            get
            {
                return _WSDualHttpSecurity.Mode;
            }
            set
            {
                _WSDualHttpSecurity.Mode = value;
            }
        }

        /// <summary>
        /// The getter wraps the framework object in a new MessageSecurityOverHttp wrapper on each
        /// read, and the setter converts it back implicitly.
        /// </summary>
        [DispId(1)]
        public MessageSecurityOverHttp Message
        {
            get
            {
                return (MessageSecurityOverHttp)_WSDualHttpSecurity.Message;
            }
            set
            {
                _WSDualHttpSecurity.Message = value;
            }
        }

        /// <summary>
        /// Both ShouldSerialize methods return the framework's answer on whether the value differs
        /// from its default.
        /// </summary>
        [DispId(2)]
        public bool ShouldSerializeMode()
        {
            return _WSDualHttpSecurity.ShouldSerializeMode();
        }

        [DispId(3)]
        public bool ShouldSerializeMessage()
        {
            return _WSDualHttpSecurity.ShouldSerializeMessage();
        }

        [DispId(4)]
        public override string ToString()
        {
            return (_WSDualHttpSecurity).ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the wrapped object compares
        /// itself with it.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return (_WSDualHttpSecurity).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return (_WSDualHttpSecurity).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return (_WSDualHttpSecurity).GetHashCode();
        }

        /// <summary>
        /// Returns the wrapped object's type. Calls through a variable typed object still return
        /// the wrapper's type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _WSDualHttpSecurity.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _WSDualHttpSecurity;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WSDualHttpSecurity);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WSDualHttpSecurity);
        }
    }
}
