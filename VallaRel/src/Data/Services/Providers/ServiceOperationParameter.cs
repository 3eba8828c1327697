/*
 * Wraps a System.Data.Services.Providers.ServiceOperationParameter so dispatch-based and
 * ClrObject-based callers can create one, read its name and type, attach custom state and make it
 * read-only. Each instance holds one framework parameter and forwards every member to it. Implicit
 * operators convert between this wrapper, the framework type and ClrObject, mapping null to null.
 * CustomState comes in two forms, raw and ClrObject, over the same underlying value.
 */
namespace VallaRel.Data.Services.Providers
{
    using System.Data.Services;
    using System.Data.Services.Providers;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    public class ServiceOperationParameter : IClrObject
    {
        System.Data.Services.Providers.ServiceOperationParameter _ServiceOperationParameter;

        public ServiceOperationParameter (System.Data.Services.Providers.ServiceOperationParameter serviceOperationParameter)
        {
            _ServiceOperationParameter = serviceOperationParameter;
        }

        public ServiceOperationParameter (System.String name, ResourceType parameterType)
        {
            // Name and type go straight to the framework constructor, so any rejection of them
            // surfaces as that constructor's exception.
            _ServiceOperationParameter = new System.Data.Services.Providers.ServiceOperationParameter(name, parameterType);
        }

        public static implicit operator ServiceOperationParameter (System.Data.Services.Providers.ServiceOperationParameter serviceOperationParameter)
        {
            return serviceOperationParameter == null ? null : new ServiceOperationParameter(serviceOperationParameter);
        }

        public static implicit operator System.Data.Services.Providers.ServiceOperationParameter (ServiceOperationParameter serviceOperationParameter)
        {
            return serviceOperationParameter == null ? null : serviceOperationParameter._ServiceOperationParameter;
        }

        public static implicit operator ServiceOperationParameter (ClrObject rObject)
        {
            // The cast throws InvalidCastException when ClrUtils.UnwrapObject returns an object of
            // another type.
            return rObject == null ? null : new ServiceOperationParameter((System.Data.Services.Providers.ServiceOperationParameter)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (ServiceOperationParameter serviceOperationParameter)
        {
            return serviceOperationParameter == null ? null : ClrUtils.AsClrObject(serviceOperationParameter._ServiceOperationParameter);
        }

        [DispId(0)]
        public System.String Name
        {
            get { return _ServiceOperationParameter.Name; }
        }

        [DispId(1)]
        public ResourceType ParameterType
        {
            get { return _ServiceOperationParameter.ParameterType; }
        }

        [DispId(2)]
        public System.Object CustomState
        {
            get { return _ServiceOperationParameter.CustomState; }
            // Writes the same CustomState that CustomState_ reads and writes.
            set { _ServiceOperationParameter.CustomState = value; }
        }

        [DispId(3)]
        public ClrObject CustomState_
        {
            get { return ClrUtils.AsClrObject(_ServiceOperationParameter.CustomState); }
            // Stores what ClrUtils.UnwrapObject returns, and the getter wraps the stored value
            // again with AsClrObject, so both properties share one slot.
            set { _ServiceOperationParameter.CustomState = ClrUtils.UnwrapObject(value); }
        }

        [DispId(4)]
        public System.Boolean IsReadOnly
        {
            get { return _ServiceOperationParameter.IsReadOnly; }
        }

        [DispId(5)]
        public void SetReadOnly ()
        {
            // Making the parameter read-only is done by the framework parameter, and IsReadOnly
            // reads back that same state.
            _ServiceOperationParameter.SetReadOnly();
        }

        [DispId(6)]
        public override System.String ToString ()
        {
            return _ServiceOperationParameter.ToString();
        }

        [DispId(7)]
        public override System.Boolean Equals (System.Object obj)
        {
            return _ServiceOperationParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public System.Boolean Equals (ClrObject obj)
        {
            return _ServiceOperationParameter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override System.Int32 GetHashCode ()
        {
            return _ServiceOperationParameter.GetHashCode();
        }

        [DispId(10)]
        public new Type GetType ()
        {
            // Hides object.GetType and returns the framework parameter's runtime type.
            // GetWrappedType returns this wrapper's own type.
            return _ServiceOperationParameter.GetType();
        }

        [DispId(11)]
        public Type GetWrappedType ()
        {
            return base.GetType();
		}

        [DispId(12)]
        public System.Object Unwrap ()
        {
            return _ServiceOperationParameter;
        }

        [DispId(13)]
        public VallaRel.IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer(_ServiceOperationParameter);
        }

        [DispId(14)]
        public ClrObject AsClrObject ()
        {
            return ClrUtils.AsClrObject(_ServiceOperationParameter);
        }
    }
}
