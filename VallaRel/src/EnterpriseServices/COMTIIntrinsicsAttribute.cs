/*
 * Presents a framework COMTIIntrinsicsAttribute to COM clients through a wrapper that forwards
 * each member to one held instance. The wrapper can be built from the framework object, from its
 * constructor arguments, or from a plain Attribute. The Wrap and conversion members return it as
 * Attribute, _Attribute, ClrObject, pointer or raw object. Implicit operators convert in both
 * directions between the wrapper, the framework type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class COMTIIntrinsicsAttribute : IClrObject
    {
        /// <summary>
        /// The single framework instance behind every member; Unwrap hands out this same reference,
        /// so callers holding it and this wrapper see one object.
        /// </summary>
        private System.EnterpriseServices.COMTIIntrinsicsAttribute _COMTIIntrinsicsAttribute;

        public COMTIIntrinsicsAttribute(System.EnterpriseServices.COMTIIntrinsicsAttribute cOMTIIntrinsicsAttribute)
        {
            _COMTIIntrinsicsAttribute = cOMTIIntrinsicsAttribute;
        }

        public COMTIIntrinsicsAttribute()
        {
            _COMTIIntrinsicsAttribute = new System.EnterpriseServices.COMTIIntrinsicsAttribute();
        }

        public COMTIIntrinsicsAttribute(bool val)
        {
            _COMTIIntrinsicsAttribute = new System.EnterpriseServices.COMTIIntrinsicsAttribute(val);
        }

        /// <summary>
        /// Runs ClrUtils.UnWrap on the Attribute and passes the result to the wrapping constructor,
        /// so no new framework attribute is created here.
        /// </summary>
        public COMTIIntrinsicsAttribute(Attribute attribute)
            :this(ClrUtils.UnWrap <System.EnterpriseServices.COMTIIntrinsicsAttribute>(attribute))
        {
        }

        /// <summary>
        /// With dispatch id 0, this flag is what a late-bound client gets when it reads the
        /// object's default value.
        /// </summary>
        [DispId(0)]
        public Boolean Value { get { return _COMTIIntrinsicsAttribute.Value; } }

        [DispId(1)]
        public Object TypeId { get { return _COMTIIntrinsicsAttribute.TypeId; } }

        /// <summary>
        /// Returns TypeId converted through AsClrObject, for clients that need a ClrObject instead
        /// of a raw object.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ { get { return _COMTIIntrinsicsAttribute.TypeId.AsClrObject(); } }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // Unwraps the argument with UnwrapObject before comparing, so the framework Equals
            // sees the unwrapped form of whatever was passed.
            return _COMTIIntrinsicsAttribute.Equals (obj.UnwrapObject ()); 
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _COMTIIntrinsicsAttribute.Equals(obj.UnwrapObject ());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Forwards to the framework attribute, matching the Equals overloads that also compare
            // through it.
            return _COMTIIntrinsicsAttribute.GetHashCode();
        }

        [DispId(6)]
        public Boolean Match(Object obj)
        {
            return _COMTIIntrinsicsAttribute.Match (obj.UnwrapObject ());
        }

        [DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            // This overload differs from Match(Object) only in parameter type; both unwrap the
            // argument the same way before matching.
            return _COMTIIntrinsicsAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _COMTIIntrinsicsAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _COMTIIntrinsicsAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Wraps the held framework attribute as the library's Attribute type; AsIAttribute
            // does the same for the _Attribute interface wrapper.
            return ClrUtils.Wrap <Attribute>(_COMTIIntrinsicsAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_COMTIIntrinsicsAttribute);
        }

        [DispId(12)]
        public Type GetType()
        {
            return _COMTIIntrinsicsAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own runtime type, while GetType above reports the framework
            // attribute's type.
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _COMTIIntrinsicsAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer (_COMTIIntrinsicsAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_COMTIIntrinsicsAttribute);
        }

        public static implicit operator COMTIIntrinsicsAttribute(System.EnterpriseServices.COMTIIntrinsicsAttribute cOMTIIntrinsicsAttribute)
        {
            return cOMTIIntrinsicsAttribute == null ? null : new COMTIIntrinsicsAttribute(cOMTIIntrinsicsAttribute);
        }

        public static implicit operator System.EnterpriseServices.COMTIIntrinsicsAttribute(COMTIIntrinsicsAttribute cOMTIIntrinsicsAttribute)
        {
            // A null wrapper converts to a null attribute; otherwise the held instance itself is
            // returned, not a new one.
            return cOMTIIntrinsicsAttribute == null ? null : cOMTIIntrinsicsAttribute._COMTIIntrinsicsAttribute;
        }

        public static implicit operator COMTIIntrinsicsAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds a non-null object of
            // another type.
            return rObject == null ? null : new COMTIIntrinsicsAttribute((System.EnterpriseServices.COMTIIntrinsicsAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(COMTIIntrinsicsAttribute cOMTIIntrinsicsAttribute)
        {
            return cOMTIIntrinsicsAttribute == null ? null : ClrUtils.AsClrObject(cOMTIIntrinsicsAttribute._COMTIIntrinsicsAttribute);
        }

    }
}
