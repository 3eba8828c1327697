/*
 * Gives VallaRel code a wrapper around System.Windows.Markup.UsableDuringInitializationAttribute,
 * built either from a bool or from an existing framework attribute. The wrapper stores that one
 * framework instance and answers Usable, TypeId, equality, hashing, Match, IsDefaultAttribute and
 * ToString by calling it, so the flag's value lives only in the framework object. Conversions run
 * both ways between the wrapper, the framework attribute and ClrObject, each mapping null to null.
 * The As* members reissue the same inner instance in other forms through VallaRel.Common.ClrUtils,
 * and DispIds number the exposed members from 0 to 16.
 */
namespace VallaRel.Windows.Markup
{
    public class UsableDuringInitializationAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute whose Usable flag this wrapper reports. No constructor or
        /// member here reassigns it after construction.
        /// </summary>
        private System.Windows.Markup.UsableDuringInitializationAttribute _UsableDuringInitializationAttribute;
    
        public UsableDuringInitializationAttribute(System.Windows.Markup.UsableDuringInitializationAttribute usableDuringInitializationAttribute){
            // Adopts the caller's instance without copying or a null check. If null was passed,
            // Usable and the other forwarding members throw NullReferenceException.
            _UsableDuringInitializationAttribute = usableDuringInitializationAttribute;
        }

        /// <summary>
        /// For example, passing true builds a framework attribute whose Usable then reads true
        /// through the property below. The flag cannot change later because the wrapper offers no
        /// setter.
        /// </summary>
        public UsableDuringInitializationAttribute(bool usable)
        {
            _UsableDuringInitializationAttribute = new System.Windows.Markup.UsableDuringInitializationAttribute(usable);
        }

        /// <summary>
        /// Routes a VallaRel Attribute through ClrUtils.UnWrap and then into the framework-instance
        /// constructor, so the same storage rule applies.
        /// </summary>
        public UsableDuringInitializationAttribute(Attribute attribute)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.UsableDuringInitializationAttribute>(attribute)){

        }

        public static implicit operator UsableDuringInitializationAttribute(System.Windows.Markup.UsableDuringInitializationAttribute usableDuringInitializationAttribute){
            if (usableDuringInitializationAttribute != null){
                return new VallaRel.Windows.Markup.UsableDuringInitializationAttribute(usableDuringInitializationAttribute);
            }

            return null;
        }
        
        /// <summary>
        /// Returns the exact stored instance; a null wrapper gives null instead of throwing.
        /// </summary>
        public static implicit operator System.Windows.Markup.UsableDuringInitializationAttribute(UsableDuringInitializationAttribute usableDuringInitializationAttribute){
            if (usableDuringInitializationAttribute != null){
                return usableDuringInitializationAttribute._UsableDuringInitializationAttribute;
            }

            return null;
        }
        
        /// <summary>
        /// A null ClrObject short-circuits to a null result before any unwrapping. A ClrObject
        /// holding a different type fails the cast with InvalidCastException.
        /// </summary>
        public static implicit operator UsableDuringInitializationAttribute(ClrObject rObject){
            if (rObject != null){
                return new VallaRel.Windows.Markup.UsableDuringInitializationAttribute((System.Windows.Markup.UsableDuringInitializationAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        
        public static implicit operator ClrObject(UsableDuringInitializationAttribute usableDuringInitializationAttribute){
            if (usableDuringInitializationAttribute != null){
                return VallaRel.Common.ClrUtils.AsClrObject(usableDuringInitializationAttribute._UsableDuringInitializationAttribute);
            }

            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public bool Usable{
        	get{
                return _UsableDuringInitializationAttribute.Usable;
        	}
        }
        /// <summary>
        /// Returns TypeId from the framework attribute unchanged as a raw object; TypeId_ gives the
        /// ClrObject form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId{
        	get{
                return _UsableDuringInitializationAttribute.TypeId;
        	}
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_{
        	get{
                return VallaRel.Common.ClrUtils.AsClrObject(_UsableDuringInitializationAttribute.TypeId);
        	}
        }
        /// <summary>
        /// The framework attribute decides equality against the unwrapped argument. GetHashCode
        /// forwards the same way, so the pair follows the inner object's rules together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj){
        	return _UsableDuringInitializationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj){
        	return _UsableDuringInitializationAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode(){
        	return _UsableDuringInitializationAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(6)] 
        public bool Match(object obj){
        	return _UsableDuringInitializationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)] 
        public bool Match(ClrObject obj){
        	return _UsableDuringInitializationAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the framework IsDefaultAttribute; the wrapper adds no logic of its own to
        /// the answer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute(){
        	return _UsableDuringInitializationAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString(){
        	return _UsableDuringInitializationAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)] 
        public Attribute AsAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<Attribute>(_UsableDuringInitializationAttribute);
        }
        [System.Runtime.InteropServices.DispId(11)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UsableDuringInitializationAttribute);
        }

        /// <summary>
        /// Returns the inner attribute's runtime type, explicitly cast to the VallaRel Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType(){
            return (Type)_UsableDuringInitializationAttribute.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType(){
        	return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap(){
        	return _UsableDuringInitializationAttribute;
        }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner attribute, not to this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)] 
        public VallaRel.IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(_UsableDuringInitializationAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)] 
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(_UsableDuringInitializationAttribute);
        }

    }
}
