/*
 * Wraps a framework ConstructionEnabledAttribute so COM clients can read and change its
 * construction string and enabled flag and compare or convert it. Every member forwards to one
 * held instance, and the setters write straight into it. A change made here therefore shows
 * through Unwrap, the implicit conversion back to the framework type, and any other holder of that
 * reference.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    public class ConstructionEnabledAttribute : IClrObject
    {
        /// <summary>
        /// The single framework attribute behind all members; the property setters mutate it in
        /// place rather than replacing it.
        /// </summary>
        private System.EnterpriseServices.ConstructionEnabledAttribute _ConstructionEnabledAttribute;

        public ConstructionEnabledAttribute(System.EnterpriseServices.ConstructionEnabledAttribute constructionEnabledAttribute)
        {
            _ConstructionEnabledAttribute = constructionEnabledAttribute;
        }

        public ConstructionEnabledAttribute()
        {
            _ConstructionEnabledAttribute = new System.EnterpriseServices.ConstructionEnabledAttribute();
        }

        public ConstructionEnabledAttribute(bool val)
        {
            _ConstructionEnabledAttribute = new System.EnterpriseServices.ConstructionEnabledAttribute(val);
        }

        /// <summary>
        /// Obtains the framework attribute from the given Attribute through ClrUtils.UnWrap and
        /// chains to the wrapping constructor, which stores it as returned.
        /// </summary>
        public ConstructionEnabledAttribute(Attribute attribute)
            :this(ClrUtils.UnWrap <System.EnterpriseServices.ConstructionEnabledAttribute>(attribute))
        {
        }

        /// <summary>
        /// Holding dispatch id 0, the construction string is this wrapper's default member, so each
        /// later id is one higher than in the single-property attribute wrappers.
        /// </summary>
        [DispId(0)]
        public String Default
        {
            get { return _ConstructionEnabledAttribute.Default; }
            // Writes into the shared framework instance, so code that already holds it through
            // Unwrap sees the new string.
            set { _ConstructionEnabledAttribute.Default = value; }
        }

        [DispId(1)]
        public Boolean Enabled
        {
            get { return _ConstructionEnabledAttribute.Enabled; }
            // Like Default, this updates the wrapped attribute directly rather than a copy.
            set { _ConstructionEnabledAttribute.Enabled = value; }
        }

        [DispId(2)]
        public Object TypeId { get { return _ConstructionEnabledAttribute.TypeId; } }

        /// <summary>
        /// Returns TypeId after AsClrObject, for callers that need a ClrObject; the underscore
        /// separates it from TypeId.
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_ { get { return _ConstructionEnabledAttribute.TypeId.AsClrObject(); } }

        [DispId(4)]
        public override bool Equals(Object obj)
        {
            // UnwrapObject is applied to the argument first, so the framework Equals receives its
            // unwrapped form.
            return _ConstructionEnabledAttribute.Equals (obj.UnwrapObject ()); 
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ConstructionEnabledAttribute.Equals(obj.UnwrapObject ());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwards to the framework attribute, in line with Equals, which also compares
            // through it.
            return _ConstructionEnabledAttribute.GetHashCode();
        }

        [DispId(7)]
        public Boolean Match(Object obj)
        {
            // Matches through the framework attribute after unwrapping the argument, as Equals
            // does.
            return _ConstructionEnabledAttribute.Match (obj.UnwrapObject ());
        }

        [DispId(8)]
        public Boolean Match(ClrObject obj)
        {
            return _ConstructionEnabledAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public Boolean IsDefaultAttribute()
        {
            return _ConstructionEnabledAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override String ToString()
        {
            return _ConstructionEnabledAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap <Attribute>(_ConstructionEnabledAttribute);
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ConstructionEnabledAttribute);
        }

        [DispId(13)]
        public Type GetType()
        {
            // Hides object.GetType to report the framework attribute's type; GetWrappedType
            // returns this wrapper's type instead.
            return _ConstructionEnabledAttribute.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public Object Unwrap()
        {
            return _ConstructionEnabledAttribute;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer (_ConstructionEnabledAttribute);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConstructionEnabledAttribute);
        }

        public static implicit operator ConstructionEnabledAttribute(System.EnterpriseServices.ConstructionEnabledAttribute constructionEnabledAttribute)
        {
            // Null converts to null; any other attribute gets a new wrapper that shares the same
            // instance.
            return constructionEnabledAttribute == null ? null : new ConstructionEnabledAttribute(constructionEnabledAttribute);
        }

        public static implicit operator System.EnterpriseServices.ConstructionEnabledAttribute(ConstructionEnabledAttribute constructionEnabledAttribute)
        {
            // Returns the held instance itself, so edits through the wrapper's setters carry over
            // to the converted value.
            return constructionEnabledAttribute == null ? null : constructionEnabledAttribute._ConstructionEnabledAttribute;
        }

        public static implicit operator ConstructionEnabledAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException for a non-null ClrObject that holds another
            // type.
            return rObject == null ? null : new ConstructionEnabledAttribute((System.EnterpriseServices.ConstructionEnabledAttribute)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ConstructionEnabledAttribute constructionEnabledAttribute)
        {
            return constructionEnabledAttribute == null ? null : ClrUtils.AsClrObject(constructionEnabledAttribute._ConstructionEnabledAttribute);
        }
    }
}
