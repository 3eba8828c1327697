/*
 * Wraps a System.IdentityModel.Policy.IAuthorizationComponent, exposing its Id and type, and hands
 * the instance back through Unwrap, AsPointer, AsClrObject or the internal AsObject.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Policy
{
    public class IAuthorizationComponent : IClrObject
    {

        private System.IdentityModel.Policy.IAuthorizationComponent _IAuthorizationComponent;

        public IAuthorizationComponent(System.IdentityModel.Policy.IAuthorizationComponent iAuthorizationComponent)
        {
            this._IAuthorizationComponent = iAuthorizationComponent;
        }

        /// <summary>
        /// Among the conversions in this class, only the ClrObject ones are declared. There is none
        /// from or to the .NET interface, so callers that hold one use the constructor.
        /// </summary>
        public static implicit operator IAuthorizationComponent(ClrObject rObject) { return rObject == null ? null : new IAuthorizationComponent((System.IdentityModel.Policy.IAuthorizationComponent)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(IAuthorizationComponent iAuthorizationComponent) { return iAuthorizationComponent == null ? null : (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(iAuthorizationComponent._IAuthorizationComponent); }

        /// <summary>
        /// Gives code in the same assembly the raw interface without going through Unwrap's object
        /// return type.
        /// </summary>
        internal System.IdentityModel.Policy.IAuthorizationComponent AsObject { get { return _IAuthorizationComponent; } }

        [DispId(0)]
        public string Id
        {
            get
            {
                {
                    return _IAuthorizationComponent.Id;
                }
            }
        }

        [DispId(1)]
        public Type GetType()
        {
            {
                return (Type)_IAuthorizationComponent.GetType();
            }
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            {
                // base.GetType() is object.GetType, so this returns the wrapper class's type,
                // while GetType above reports the wrapped component's type.
                return (Type)base.GetType();
            }
        }

        [DispId(3)]
        public object Unwrap() { return _IAuthorizationComponent; }

        [DispId(4)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_IAuthorizationComponent); }

        [DispId(5)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_IAuthorizationComponent); }

    }

}
