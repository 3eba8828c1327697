/*
 * Wraps a System.ServiceModel.ReceiveContextEnabledAttribute so dispatch-identifier callers can
 * read and set ManualControl and drive it as an operation behavior. The wrapper implements only
 * IClrObject and is not an Attribute, so it cannot be applied to an operation with bracket syntax.
 * Its behavior hooks forward straight to the framework attribute. The As... methods and the
 * Attribute constructor move between this wrapper and views typed as Attribute, _Attribute or
 * IOperationBehavior. The implicit operators cover the framework, wrapper and ClrObject forms and
 * preserve null.
 */
using System;
using VallaRel.Common;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Channels;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    public class ReceiveContextEnabledAttribute: IClrObject
    {
        /// <summary>
        /// The framework attribute every member forwards to. It is assigned only in a constructor.
        /// </summary>
        private global::System.ServiceModel.ReceiveContextEnabledAttribute _ReceiveContextEnabledAttribute;

        public ReceiveContextEnabledAttribute(global::System.ServiceModel.ReceiveContextEnabledAttribute receiveContextEnabledAttribute)
        {
            _ReceiveContextEnabledAttribute = receiveContextEnabledAttribute;
        }

        /// <summary>
        /// Creates a new framework attribute with its default settings.
        /// </summary>
        public ReceiveContextEnabledAttribute()
        {
            _ReceiveContextEnabledAttribute = new global::System.ServiceModel.ReceiveContextEnabledAttribute();
        }

        /// <summary>
        /// Accepts an Attribute view such as AsAttribute returns. ClrUtils.UnWrap is asked for the
        /// framework attribute type, and the chained constructor stores the result.
        /// </summary>
        public ReceiveContextEnabledAttribute(Attribute attribute): this(ClrUtils.UnWrap<global::System.ServiceModel.ReceiveContextEnabledAttribute>(attribute))
        {

        }

        public static implicit operator ReceiveContextEnabledAttribute(global::System.ServiceModel.ReceiveContextEnabledAttribute receiveContextEnabledAttribute)
        {
            if (receiveContextEnabledAttribute != null) return new ReceiveContextEnabledAttribute(receiveContextEnabledAttribute);
            return null;
        }

        public static implicit operator global::System.ServiceModel.ReceiveContextEnabledAttribute(ReceiveContextEnabledAttribute receiveContextEnabledAttribute)
        {
            if (receiveContextEnabledAttribute != null) return receiveContextEnabledAttribute._ReceiveContextEnabledAttribute;
            return null;
        }
        /// <summary>
        /// The cast after unwrapping throws InvalidCastException unless the ClrObject holds a
        /// framework ReceiveContextEnabledAttribute.
        /// </summary>
        public static implicit operator ReceiveContextEnabledAttribute(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new ReceiveContextEnabledAttribute((global::System.ServiceModel.ReceiveContextEnabledAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ReceiveContextEnabledAttribute receiveContextEnabledAttribute)
        {
            if (receiveContextEnabledAttribute != null) return ClrUtils.AsClrObject(receiveContextEnabledAttribute._ReceiveContextEnabledAttribute);
            return null;
        }

        /// <summary>
        /// The only writable property. Both accessors go straight to the framework attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool ManualControl
        {
            get
            {
                return _ReceiveContextEnabledAttribute.ManualControl;
            }
            set
            {
                _ReceiveContextEnabledAttribute.ManualControl = value;
            }
        }

        /// <summary>
        /// TypeId at DispId 1 returns the framework value raw. TypeId_ at DispId 2 returns the same
        /// value wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId
        {
            get
            {
                return _ReceiveContextEnabledAttribute.TypeId;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_ReceiveContextEnabledAttribute.TypeId);
            }
        }

        /// <summary>
        /// Validate and the three hooks after it pass their VallaRel description, dispatcher and
        /// channel arguments to the framework attribute as declared. Nothing here enforces an order
        /// among them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Validate(OperationDescription operationDescription)
        {
            _ReceiveContextEnabledAttribute.Validate(operationDescription);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            _ReceiveContextEnabledAttribute.ApplyDispatchBehavior(operationDescription, dispatchOperation);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            _ReceiveContextEnabledAttribute.ApplyClientBehavior(operationDescription, clientOperation);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
            _ReceiveContextEnabledAttribute.AddBindingParameters(operationDescription, bindingParameters);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _ReceiveContextEnabledAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReceiveContextEnabledAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _ReceiveContextEnabledAttribute.GetHashCode();
        }

        /// <summary>
        /// Like Equals, both Match overloads unwrap the argument through ClrUtils.UnwrapObject and
        /// let the framework attribute's own Match decide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Match(object obj)
        {
            return _ReceiveContextEnabledAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Match(ClrObject obj)
        {
            return _ReceiveContextEnabledAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards the framework check of whether this instance holds the default value for its
        /// attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsDefaultAttribute()
        {
            return _ReceiveContextEnabledAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _ReceiveContextEnabledAttribute.ToString();
        }

        /// <summary>
        /// AsAttribute, AsIAttribute and AsIOperationBehavior each pass the same framework
        /// attribute to ClrUtils.Wrap for a differently typed view. The last one targets the
        /// VallaRel IOperationBehavior, not the framework interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ReceiveContextEnabledAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public _Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<_Attribute>(_ReceiveContextEnabledAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Description.IOperationBehavior AsIOperationBehavior()
        {
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IOperationBehavior>(_ReceiveContextEnabledAttribute);
        }

        /// <summary>
        /// Returns the framework attribute's runtime type. GetWrappedType below returns this
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_ReceiveContextEnabledAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the framework attribute itself, the form needed wherever a real Attribute or
        /// framework IOperationBehavior is expected.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _ReceiveContextEnabledAttribute;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReceiveContextEnabledAttribute);
        }

        /// <summary>
        /// Gives the same result as the ClrObject conversion operator applied to this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReceiveContextEnabledAttribute);
        }
    }
}
