/*
 * Wraps System.Windows.Markup.ValueSerializerAttribute so VallaRel callers can name a value
 * serializer by VallaRel Type or by type name and read that choice back. A single framework
 * instance, set at construction, carries the choice. ValueSerializerType and
 * ValueSerializerTypeName read it on every call rather than keeping copies. Equality, Match and
 * hashing defer to the framework attribute after ClrUtils.UnwrapObject. The conversions and the
 * As* members move the same instance between wrapper, framework and ClrObject forms, and DispIds 0
 * through 17 follow member order.
 */
namespace VallaRel.Windows.Markup
{
    public class ValueSerializerAttribute : IClrObject
    {
        /// <summary>
        /// Holds the framework attribute, built from either a type or a type name. Both getters
        /// read it, so the wrapper never disagrees with the framework object.
        /// </summary>
        private System.Windows.Markup.ValueSerializerAttribute _ValueSerializerAttribute;
    
        public ValueSerializerAttribute(System.Windows.Markup.ValueSerializerAttribute valueSerializerAttribute){
            _ValueSerializerAttribute = valueSerializerAttribute;
        }

        /// <summary>
        /// The VallaRel Type becomes a System.Type by explicit cast before it reaches the framework
        /// constructor.
        /// </summary>
        public ValueSerializerAttribute(Type valueSerializerType){
            _ValueSerializerAttribute = new System.Windows.Markup.ValueSerializerAttribute((System.Type)valueSerializerType);
        }

        /// <summary>
        /// Stores only a name, passed to the framework constructor unchanged; nothing in this
        /// wrapper resolves it to a type.
        /// </summary>
        public ValueSerializerAttribute(string valueSerializerTypeName)
        {
            _ValueSerializerAttribute = new System.Windows.Markup.ValueSerializerAttribute(valueSerializerTypeName);
        }

        /// <summary>
        /// Chains via ClrUtils.UnWrap, so any VallaRel Attribute that unwraps to this framework
        /// attribute type can seed the wrapper.
        /// </summary>
        public ValueSerializerAttribute(Attribute attribute)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.ValueSerializerAttribute>(attribute)){

        }

        /// <summary>
        /// Null in, null out. A non-null framework attribute gets a newly allocated wrapper on each
        /// conversion.
        /// </summary>
        public static implicit operator ValueSerializerAttribute(System.Windows.Markup.ValueSerializerAttribute valueSerializerAttribute){
            if (valueSerializerAttribute != null){
                return new VallaRel.Windows.Markup.ValueSerializerAttribute(valueSerializerAttribute);
            }

            return null;
        }
        
        public static implicit operator System.Windows.Markup.ValueSerializerAttribute(ValueSerializerAttribute valueSerializerAttribute){
            if (valueSerializerAttribute != null){
                return valueSerializerAttribute._ValueSerializerAttribute;
            }

            return null;
        }
        
        /// <summary>
        /// A ClrObject whose unwrapped value is not a framework ValueSerializerAttribute fails the
        /// cast with InvalidCastException.
        /// </summary>
        public static implicit operator ValueSerializerAttribute(ClrObject rObject){
            if (rObject != null){
                return new VallaRel.Windows.Markup.ValueSerializerAttribute((System.Windows.Markup.ValueSerializerAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        
        public static implicit operator ClrObject(ValueSerializerAttribute valueSerializerAttribute){
            if (valueSerializerAttribute != null){
                return VallaRel.Common.ClrUtils.AsClrObject(valueSerializerAttribute._ValueSerializerAttribute);
            }

            return null;
        }
        
        /// <summary>
        /// Converts the framework System.Type back to the VallaRel Type by explicit cast on every
        /// read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type ValueSerializerType{
        	get{
                return (Type)_ValueSerializerAttribute.ValueSerializerType;
        	}
        }
        /// <summary>
        /// Reads the name straight from the framework attribute with no conversion applied to the
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string ValueSerializerTypeName{
        	get{
                return _ValueSerializerAttribute.ValueSerializerTypeName;
        	}
        }
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId{
        	get{
                return _ValueSerializerAttribute.TypeId;
        	}
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_{
        	get{
                return VallaRel.Common.ClrUtils.AsClrObject(_ValueSerializerAttribute.TypeId);
        	}
        }
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj){
        	return _ValueSerializerAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj){
        	return _ValueSerializerAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode(){
        	return _ValueSerializerAttribute.GetHashCode();
        }
        /// <summary>
        /// Hands the unwrapped argument to the framework attribute, which decides whether it
        /// matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] 
        public bool Match(object obj){
        	return _ValueSerializerAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)] 
        public bool Match(ClrObject obj){
        	return _ValueSerializerAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsDefaultAttribute(){
        	return _ValueSerializerAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString(){
        	return _ValueSerializerAttribute.ToString();
        }
        /// <summary>
        /// AsAttribute and AsIAttribute wrap the same inner instance as two different VallaRel
        /// views.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] 
        public Attribute AsAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<Attribute>(_ValueSerializerAttribute);
        }
        [System.Runtime.InteropServices.DispId(12)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ValueSerializerAttribute);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType(){
            return (Type)_ValueSerializerAttribute.GetType();
        }

        /// <summary>
        /// Returns object.GetType of the wrapper, unlike GetType above, which describes the inner
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType(){
        	return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap(){
        	return _ValueSerializerAttribute;
        }

        [System.Runtime.InteropServices.DispId(16)] 
        public VallaRel.IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(_ValueSerializerAttribute);
        }

        /// <summary>
        /// Makes the same ClrUtils.AsClrObject call as the implicit conversion to ClrObject,
        /// without its null check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)] 
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(_ValueSerializerAttribute);
        }

    }
}
