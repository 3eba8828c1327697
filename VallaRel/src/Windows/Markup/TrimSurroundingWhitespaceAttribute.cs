/*
 * Wraps a System.Windows.Markup.TrimSurroundingWhitespaceAttribute in a VallaRel object that holds
 * one framework instance and forwards its members to it. Instances enter through the constructors
 * or the implicit conversions, and each path ends by storing a framework instance in the private
 * field. The members then read that field and either return the framework result directly or pass
 * it through VallaRel.Common.ClrUtils to return a ClrObject, Attribute, _Attribute or pointer
 * view. Arguments from the VallaRel side go through ClrUtils.UnwrapObject before the framework
 * attribute sees them, and the DispId numbers fix the dispatch identifiers that late-bound callers
 * bind to.
 */
namespace VallaRel.Windows.Markup
{
    public class TrimSurroundingWhitespaceAttribute : IClrObject
    {
        /// <summary>
        /// The single framework instance that the forwarding members read. It is set once by a
        /// constructor and never reassigned in this class, so a wrapper cannot be re-pointed at
        /// another attribute.
        /// </summary>
        private System.Windows.Markup.TrimSurroundingWhitespaceAttribute _TrimSurroundingWhitespaceAttribute;

        /// <summary>
        /// Stores the given instance as is, with no null check. The forwarding members dereference
        /// the field directly, so callers must pass a non-null attribute.
        /// </summary>
        public TrimSurroundingWhitespaceAttribute(System.Windows.Markup.TrimSurroundingWhitespaceAttribute trimSurroundingWhitespaceAttribute){
            _TrimSurroundingWhitespaceAttribute = trimSurroundingWhitespaceAttribute;
        }


        /// <summary>
        /// Creates a fresh framework attribute, so this wrapper holds the only reference to it at
        /// construction.
        /// </summary>
        public TrimSurroundingWhitespaceAttribute(){
            _TrimSurroundingWhitespaceAttribute = new System.Windows.Markup.TrimSurroundingWhitespaceAttribute();
        }

        /// <summary>
        /// Chains to the framework-instance constructor with whatever ClrUtils.UnWrap yields for
        /// the framework attribute type from the VallaRel Attribute.
        /// </summary>
        public TrimSurroundingWhitespaceAttribute(Attribute attribute)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.TrimSurroundingWhitespaceAttribute>(attribute)){

        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Otherwise each conversion builds
        /// a new wrapper, so converting the same framework attribute twice gives two distinct
        /// wrapper objects that share one inner instance.
        /// </summary>
        public static implicit operator TrimSurroundingWhitespaceAttribute(System.Windows.Markup.TrimSurroundingWhitespaceAttribute trimSurroundingWhitespaceAttribute){
            if (trimSurroundingWhitespaceAttribute != null){
                return new VallaRel.Windows.Markup.TrimSurroundingWhitespaceAttribute(trimSurroundingWhitespaceAttribute);
            }

            return null;
        }
        
        /// <summary>
        /// Returns the stored inner reference itself, not a copy, so a round trip from framework to
        /// wrapper and back yields the same object that went in.
        /// </summary>
        public static implicit operator System.Windows.Markup.TrimSurroundingWhitespaceAttribute(TrimSurroundingWhitespaceAttribute trimSurroundingWhitespaceAttribute){
            if (trimSurroundingWhitespaceAttribute != null){
                return trimSurroundingWhitespaceAttribute._TrimSurroundingWhitespaceAttribute;
            }

            return null;
        }
        
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the unwrapped value is some
        /// other non-null type. A null result passes the cast and produces a wrapper whose field is
        /// null.
        /// </summary>
        public static implicit operator TrimSurroundingWhitespaceAttribute(ClrObject rObject){
            if (rObject != null){
                return new VallaRel.Windows.Markup.TrimSurroundingWhitespaceAttribute((System.Windows.Markup.TrimSurroundingWhitespaceAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner attribute, so the ClrObject is built from
        /// the framework instance rather than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TrimSurroundingWhitespaceAttribute trimSurroundingWhitespaceAttribute){
            if (trimSurroundingWhitespaceAttribute != null){
                return VallaRel.Common.ClrUtils.AsClrObject(trimSurroundingWhitespaceAttribute._TrimSurroundingWhitespaceAttribute);
            }

            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId{
        	get{
                return _TrimSurroundingWhitespaceAttribute.TypeId;
        	}
        }
        /// <summary>
        /// Returns the same value as TypeId, but passed through ClrUtils.AsClrObject for callers
        /// that need a ClrObject instead of a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject TypeId_{
        	get{
                return VallaRel.Common.ClrUtils.AsClrObject(_TrimSurroundingWhitespaceAttribute.TypeId);
        	}
        }
        /// <summary>
        /// The argument runs through ClrUtils.UnwrapObject before the framework Equals sees it.
        /// GetHashCode below also forwards to the inner attribute, so both decisions stay with that
        /// one object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj){
        	return _TrimSurroundingWhitespaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj){
        	return _TrimSurroundingWhitespaceAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode(){
        	return _TrimSurroundingWhitespaceAttribute.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(5)] 
        public bool Match(object obj){
        	return _TrimSurroundingWhitespaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)] 
        public bool Match(ClrObject obj){
        	return _TrimSurroundingWhitespaceAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute(){
        	return _TrimSurroundingWhitespaceAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString(){
        	return _TrimSurroundingWhitespaceAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)] 
        public Attribute AsAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<Attribute>(_TrimSurroundingWhitespaceAttribute);
        }
        [System.Runtime.InteropServices.DispId(10)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_TrimSurroundingWhitespaceAttribute);
        }

        /// <summary>
        /// Reports the runtime type of the inner framework attribute, converted by explicit cast to
        /// the VallaRel Type, and hides object.GetType for callers typed to this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType(){
            return (Type)_TrimSurroundingWhitespaceAttribute.GetType();
        }

        /// <summary>
        /// Here base.GetType() is object.GetType, so the result is this wrapper class's own type,
        /// the reverse of what GetType above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType(){
        	return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap(){
        	return _TrimSurroundingWhitespaceAttribute;
        }

        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner attribute, so it refers
        /// to the framework object and not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)] 
        public VallaRel.IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(_TrimSurroundingWhitespaceAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)] 
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(_TrimSurroundingWhitespaceAttribute);
        }

    }
}
