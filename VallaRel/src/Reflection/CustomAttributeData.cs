/*
 * Wraps a System.Reflection.CustomAttributeData so it can be passed through the VallaRel object
 * model, with a COM dispatch id on each member. Conversions in both directions, to the raw
 * reflection object and to VallaRel.ClrObject, map null to null. Otherwise they pass through the
 * one private field. The members forward to that field and wrap results that are reflection types
 * or lists in their VallaRel counterparts.
 */
namespace VallaRel.Reflection
{
    public class CustomAttributeData : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped instance; it is never reassigned after construction, so every forwarding
        /// member reads the same underlying attribute record.
        /// </summary>
        private System.Reflection.CustomAttributeData _CustomAttributeData;
        /// <summary>
        /// No null check: a wrapper built from null throws NullReferenceException from any
        /// forwarding member, which is why the implicit conversions return null instead of calling
        /// this with null.
        /// </summary>
        public CustomAttributeData(System.Reflection.CustomAttributeData customAttributeData)
        {
            this._CustomAttributeData = customAttributeData;
        }
        public static implicit operator CustomAttributeData(System.Reflection.CustomAttributeData customAttributeData)
        {
            if ((customAttributeData != null))
            { return new CustomAttributeData(customAttributeData); }
            else
            { return null; }
        }
        public static implicit operator System.Reflection.CustomAttributeData(CustomAttributeData customAttributeData)
        {
            if ((customAttributeData != null))
            { return customAttributeData._CustomAttributeData; }
            else
            { return null; }
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a ClrObject holding anything other than a
        /// CustomAttributeData fails here with InvalidCastException instead of producing a wrapper.
        /// </summary>
        public static implicit operator CustomAttributeData(VallaRel.ClrObject rObject)
        {
            if ((rObject != null))
            { return new CustomAttributeData(((System.Reflection.CustomAttributeData)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)))); }
            else
            { return null; }
        }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner object, the same path AsClrObject uses,
        /// so both ways of getting a ClrObject wrap the raw reflection data rather than this class.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(CustomAttributeData customAttributeData)
        {
            if ((customAttributeData != null))
            { return VallaRel.Common.ClrUtils.AsClrObject(customAttributeData._CustomAttributeData); }
            else
            { return null; }
        }
        /// <summary>
        /// The property and its getter carry the same dispatch id; ids run from 0 upward in member
        /// order, and changing one changes which member a caller bound by id reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Type AttributeType
        {
            [System.Runtime.InteropServices.DispId(0)]
            get { return ((VallaRel.Type)(this._CustomAttributeData.AttributeType)); }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Reflection.ConstructorInfo Constructor
        {
            [System.Runtime.InteropServices.DispId(1)]
            get { return ((VallaRel.Reflection.ConstructorInfo)(this._CustomAttributeData.Constructor)); }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.Generic.GenericIList ConstructorArguments
        {
            [System.Runtime.InteropServices.DispId(2)]
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._CustomAttributeData.ConstructorArguments); }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.Generic.GenericIList NamedArguments
        {
            [System.Runtime.InteropServices.DispId(3)]
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._CustomAttributeData.NamedArguments); }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        { return this._CustomAttributeData.ToString(); }
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        { return this._CustomAttributeData.GetHashCode(); }
        /// <summary>
        /// Unwraps the argument first, so comparing against another wrapper, a ClrObject or the raw
        /// CustomAttributeData compares the underlying objects; GetHashCode forwards too, which
        /// keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        { return this._CustomAttributeData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(VallaRel.ClrObject obj)
        { return this._CustomAttributeData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Hides object.GetType: it reports the wrapped object's runtime type, while GetWrappedType
        /// below reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.Type GetType()
        { return ((VallaRel.Type)(this._CustomAttributeData.GetType())); }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Type GetWrappedType()
        { return ((VallaRel.Type)(((object)this).GetType())); }
        /// <summary>
        /// Returns the inner object itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        { return this._CustomAttributeData; }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(this._CustomAttributeData); }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(this._CustomAttributeData); }
    }
}
