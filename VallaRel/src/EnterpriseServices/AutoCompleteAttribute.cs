/*
 * Wraps a framework AutoCompleteAttribute so COM clients can read its flag, compare it, and turn
 * it back into framework, Attribute or ClrObject form. Every member forwards to the one private
 * instance. The implicit operators let managed code pass the wrapper or the framework attribute
 * wherever the other is expected.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class AutoCompleteAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped framework attribute; every member reads from it, and nothing replaces it
        /// after construction.
        /// </summary>
        private System.EnterpriseServices.AutoCompleteAttribute _AutoCompleteAttribute;

        public AutoCompleteAttribute(System.EnterpriseServices.AutoCompleteAttribute autoCompleteAttribute)
        {
            _AutoCompleteAttribute = autoCompleteAttribute;
        }

        public AutoCompleteAttribute()
        {
            _AutoCompleteAttribute = new System.EnterpriseServices.AutoCompleteAttribute();
        }

        public AutoCompleteAttribute(bool val)
        {
            _AutoCompleteAttribute = new System.EnterpriseServices.AutoCompleteAttribute(val);
        }

        /// <summary>
        /// Converts the given Attribute to the framework type through ClrUtils.UnWrap, then chains
        /// to the wrapping constructor, which stores whatever UnWrap returned.
        /// </summary>
        public AutoCompleteAttribute(Attribute attribute)
            :this(ClrUtils.UnWrap <System.EnterpriseServices.AutoCompleteAttribute>(attribute))
        {
        }

        /// <summary>
        /// Dispatch id 0 marks the COM default member, so a late-bound client that reads the object
        /// without naming a member gets this flag.
        /// </summary>
        [DispId(0)]
        public Boolean Value { get { return _AutoCompleteAttribute.Value; } }

        [DispId(1)]
        public Object TypeId { get { return _AutoCompleteAttribute.TypeId; } }

        /// <summary>
        /// Returns the same value as TypeId, converted with AsClrObject for clients that work with
        /// ClrObject; the trailing underscore keeps the name apart from TypeId.
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_ { get { return _AutoCompleteAttribute.TypeId.AsClrObject(); } }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // The argument goes through UnwrapObject first, so the framework Equals receives the
            // unwrapped form rather than the value as passed. GetHashCode forwards the same way,
            // which keeps hashing in line with this equality.
            return _AutoCompleteAttribute.Equals (obj.UnwrapObject ()); 
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AutoCompleteAttribute.Equals(obj.UnwrapObject ());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AutoCompleteAttribute.GetHashCode();
        }

        [DispId(6)]
        public Boolean Match(Object obj)
        {
            return _AutoCompleteAttribute.Match (obj.UnwrapObject ());
        }

        [DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            return _AutoCompleteAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            return _AutoCompleteAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override String ToString()
        {
            return _AutoCompleteAttribute.ToString();
        }

        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap <Attribute>(_AutoCompleteAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_AutoCompleteAttribute);
        }

        [DispId(12)]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework attribute's type; GetWrappedType
            // below reports this wrapper's own type through base.GetType.
            return _AutoCompleteAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _AutoCompleteAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer (_AutoCompleteAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AutoCompleteAttribute);
        }

        public static implicit operator AutoCompleteAttribute(System.EnterpriseServices.AutoCompleteAttribute autoCompleteAttribute)
        {
            // Null maps to null here and in the other three conversion operators, so none of them
            // builds a wrapper around a null attribute.
            return autoCompleteAttribute == null ? null : new AutoCompleteAttribute(autoCompleteAttribute);
        }

        public static implicit operator System.EnterpriseServices.AutoCompleteAttribute(AutoCompleteAttribute autoCompleteAttribute)
        {
            return autoCompleteAttribute == null ? null : autoCompleteAttribute._AutoCompleteAttribute;
        }

        public static implicit operator AutoCompleteAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds a non-null object of
            // another type.
            return rObject == null ? null : new AutoCompleteAttribute((System.EnterpriseServices.AutoCompleteAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(AutoCompleteAttribute autoCompleteAttribute)
        {
            return autoCompleteAttribute == null ? null : ClrUtils.AsClrObject(autoCompleteAttribute._AutoCompleteAttribute);
        }

    }
}
