/*
 * Wraps one System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute so that COM
 * clients can reach it through numbered dispatch members. Every property and method forwards to
 * the single instance held in the private field, and nothing is cached in the wrapper. Implicit
 * conversions link the wrapper, the framework attribute and ClrObject in both directions, and each
 * maps null to null. The As* methods expose the same instance again as its base attribute or as a
 * service behavior.
 */
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using VallaRel.Common;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Activation
{
    public class AspNetCompatibilityRequirementsAttribute: IClrObject
    {
        /// <summary>
        /// The wrapper's only state. All wrappers built from one framework attribute share it, so a
        /// RequirementsMode change made through one is seen through the others and through the
        /// framework object itself. Members read it without a null check.
        /// </summary>
        private System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute _AspNetCompatibilityRequirementsAttribute;
        public AspNetCompatibilityRequirementsAttribute(
          System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute aspNetCompatibilityRequirementsAttribute)
        {
            _AspNetCompatibilityRequirementsAttribute = aspNetCompatibilityRequirementsAttribute;
        }

        /// <summary>
        /// Creates a fresh framework attribute with its default settings, so this wrapper starts
        /// with its own instance instead of sharing one.
        /// </summary>
        public AspNetCompatibilityRequirementsAttribute()
        {
            _AspNetCompatibilityRequirementsAttribute = new System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute();
        }

        /// <summary>
        /// Takes the attribute in its base form; ClrUtils.UnWrap extracts the typed framework
        /// attribute before the main constructor stores it.
        /// </summary>
        public AspNetCompatibilityRequirementsAttribute(Attribute attribute)
           :this(
            ClrUtils.UnWrap<System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute>(attribute)
            )
        {

        }

        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of one attribute give
        /// distinct wrappers over the same inner object. Compare them with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator AspNetCompatibilityRequirementsAttribute(System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute aspNetCompatibilityRequirementsAttribute)
        {
            if (aspNetCompatibilityRequirementsAttribute!=null)
              return new AspNetCompatibilityRequirementsAttribute(aspNetCompatibilityRequirementsAttribute);
            else
               return null;
        }

        /// <summary>
        /// Returns the stored reference itself, not a copy, so edits made to the result change this
        /// wrapper's state.
        /// </summary>
        public static implicit operator System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(AspNetCompatibilityRequirementsAttribute aspNetCompatibilityRequirementsAttribute)
        {
            if (aspNetCompatibilityRequirementsAttribute!=null)
                return aspNetCompatibilityRequirementsAttribute._AspNetCompatibilityRequirementsAttribute;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object returned by ClrUtils.UnwrapObject
        /// is not this attribute type.
        /// </summary>
        public static implicit operator AspNetCompatibilityRequirementsAttribute(ClrObject rObject)
        {
            if (rObject!=null)
                return new AspNetCompatibilityRequirementsAttribute((System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(AspNetCompatibilityRequirementsAttribute aspNetCompatibilityRequirementsAttribute)
        {
            if (aspNetCompatibilityRequirementsAttribute!=null)
                return ClrUtils.AsClrObject(aspNetCompatibilityRequirementsAttribute._AspNetCompatibilityRequirementsAttribute);
            else
                return null;
        }



        /// <summary>
        /// DispId values run from zero in declaration order, and late-bound COM callers bind by
        /// these identifiers. Inserting or renumbering members therefore changes what existing
        /// callers reach.
        /// </summary>
        [DispId(0x00000000)] public System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode RequirementsMode { get => _AspNetCompatibilityRequirementsAttribute.RequirementsMode; set => _AspNetCompatibilityRequirementsAttribute.RequirementsMode = value; }

        [DispId(0x00000001)] public System.Object TypeId => _AspNetCompatibilityRequirementsAttribute.TypeId;

        /// <summary>
        /// Gives the same value as TypeId, but wrapped as a ClrObject for callers that cannot take
        /// a raw object.
        /// </summary>
        [DispId(0x00000002)] public ClrObject TypeId_ => ClrUtils.AsClrObject(_AspNetCompatibilityRequirementsAttribute.TypeId);

        /// <summary>
        /// The argument is unwrapped first, so a wrapper passed in is compared by the framework
        /// object it holds. GetHashCode below forwards too, which keeps equality and hashing
        /// consistent.
        /// </summary>
        [DispId(0x00000003)] public override System.Boolean Equals(System.Object obj) => _AspNetCompatibilityRequirementsAttribute.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000004)] public System.Boolean Equals(ClrObject obj) => _AspNetCompatibilityRequirementsAttribute.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000005)] public override int GetHashCode() => _AspNetCompatibilityRequirementsAttribute.GetHashCode();

        [DispId(0x00000006)] public System.Boolean Match(System.Object obj) => _AspNetCompatibilityRequirementsAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000007)] public System.Boolean Match(ClrObject obj) => _AspNetCompatibilityRequirementsAttribute.Match(ClrUtils.UnwrapObject(obj));

        [DispId(0x00000008)] public System.Boolean IsDefaultAttribute() => _AspNetCompatibilityRequirementsAttribute.IsDefaultAttribute();

        [DispId(0x00000009)] public override string ToString() => _AspNetCompatibilityRequirementsAttribute.ToString();

        /// <summary>
        /// These views wrap the same inner instance as a different type; nothing is copied.
        /// </summary>
        [DispId(0x0000000A)] public System.Attribute AsAttribute() => ClrUtils.Wrap<System.Attribute>(_AspNetCompatibilityRequirementsAttribute);

        [DispId(0x0000000B)] public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AspNetCompatibilityRequirementsAttribute);

        [DispId(0x0000000C)] public VallaRel.ServiceModel.Description.IServiceBehavior AsIServiceBehavior() => ClrUtils.Wrap<VallaRel.ServiceModel.Description.IServiceBehavior>(_AspNetCompatibilityRequirementsAttribute);

        /// <summary>
        /// Reports the runtime type of the wrapped attribute, while GetWrappedType below reports
        /// the wrapper's own type.
        /// </summary>
        [DispId(0x0000000D)] public VallaRel.Type GetType() => (Type)_AspNetCompatibilityRequirementsAttribute.GetType();

        [DispId(0x0000000E)] public System.Type GetWrappedType() => (Type)base.GetType();

        [DispId(0x0000000F)] public object Unwrap() => _AspNetCompatibilityRequirementsAttribute;

        [DispId(0x00000010)] public IntPtr AsPointer() => ClrUtils.AsPointer(_AspNetCompatibilityRequirementsAttribute);

        [DispId(0x00000011)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_AspNetCompatibilityRequirementsAttribute);
    }
}
