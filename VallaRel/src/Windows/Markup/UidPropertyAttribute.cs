/*
 * Wraps a System.Windows.Markup.UidPropertyAttribute so VallaRel callers can build one from a
 * property name or adopt an existing framework instance, then query it through forwarding members.
 * The private field is the only state. The Name, TypeId, equality, Match and IsDefaultAttribute
 * members read it and return the framework result. The As* and conversion members hand out the
 * same instance as a ClrObject, Attribute, _Attribute or pointer through VallaRel.Common.ClrUtils.
 * Arguments from VallaRel go through ClrUtils.UnwrapObject first, and member DispIds run from 0 to
 * 16 in declaration order.
 */
namespace VallaRel.Windows.Markup
{
    public class UidPropertyAttribute : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Name reads from it with no caching, so the wrapper never
        /// holds a separate copy of the name.
        /// </summary>
        private System.Windows.Markup.UidPropertyAttribute _UidPropertyAttribute;
    
        public UidPropertyAttribute(System.Windows.Markup.UidPropertyAttribute uidPropertyAttribute){
            _UidPropertyAttribute = uidPropertyAttribute;
        }

        /// <summary>
        /// The name goes to the framework constructor unchanged; this wrapper adds no checks of its
        /// own.
        /// </summary>
        public UidPropertyAttribute(string name)
        {
            _UidPropertyAttribute = new System.Windows.Markup.UidPropertyAttribute(name);
        }

        /// <summary>
        /// Chains through ClrUtils.UnWrap, so an Attribute wrapper resolves to the framework
        /// UidPropertyAttribute it holds.
        /// </summary>
        public UidPropertyAttribute(Attribute attribute)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.UidPropertyAttribute>(attribute)){

        }

        /// <summary>
        /// A null framework attribute converts to a null wrapper, and a non-null one gets a new
        /// wrapper each time. Reference comparison between two conversions of the same instance is
        /// therefore false.
        /// </summary>
        public static implicit operator UidPropertyAttribute(System.Windows.Markup.UidPropertyAttribute uidPropertyAttribute){
            if (uidPropertyAttribute != null){
                return new VallaRel.Windows.Markup.UidPropertyAttribute(uidPropertyAttribute);
            }

            return null;
        }
        
        /// <summary>
        /// Hands back the held reference itself, so wrapping and then unwrapping returns the same
        /// object that was first passed in.
        /// </summary>
        public static implicit operator System.Windows.Markup.UidPropertyAttribute(UidPropertyAttribute uidPropertyAttribute){
            if (uidPropertyAttribute != null){
                return uidPropertyAttribute._UidPropertyAttribute;
            }

            return null;
        }
        
        public static implicit operator UidPropertyAttribute(ClrObject rObject){
            if (rObject != null){
                return new VallaRel.Windows.Markup.UidPropertyAttribute((System.Windows.Markup.UidPropertyAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        
        public static implicit operator ClrObject(UidPropertyAttribute uidPropertyAttribute){
            if (uidPropertyAttribute != null){
                return VallaRel.Common.ClrUtils.AsClrObject(uidPropertyAttribute._UidPropertyAttribute);
            }

            return null;
        }
        
        /// <summary>
        /// Read-only here, with no setter, so the name can only be chosen at construction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name{
        	get{
                return _UidPropertyAttribute.Name;
        	}
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object TypeId{
        	get{
                return _UidPropertyAttribute.TypeId;
        	}
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_{
        	get{
                return VallaRel.Common.ClrUtils.AsClrObject(_UidPropertyAttribute.TypeId);
        	}
        }
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj){
        	return _UidPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Does the same forwarding as the object overload; the compiler picks this one when the
        /// argument is typed as ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj){
        	return _UidPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode(){
        	return _UidPropertyAttribute.GetHashCode();
        }
        /// <summary>
        /// Forwards to the framework attribute after unwrapping the argument. System.Attribute's
        /// default Match compares with Equals unless the attribute class overrides it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] 
        public bool Match(object obj){
        	return _UidPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)] 
        public bool Match(ClrObject obj){
        	return _UidPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsDefaultAttribute(){
        	return _UidPropertyAttribute.IsDefaultAttribute();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString(){
        	return _UidPropertyAttribute.ToString();
        }
        [System.Runtime.InteropServices.DispId(10)] 
        public Attribute AsAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<Attribute>(_UidPropertyAttribute);
        }
        /// <summary>
        /// Wraps the inner instance as the VallaRel _Attribute view rather than the Attribute view
        /// returned just above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)] 
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
        	return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UidPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType(){
            return (Type)_UidPropertyAttribute.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own runtime type via object.GetType, unlike GetType, which reports
        /// the inner attribute's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType(){
        	return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap(){
        	return _UidPropertyAttribute;
        }

        [System.Runtime.InteropServices.DispId(15)] 
        public VallaRel.IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(_UidPropertyAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)] 
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(_UidPropertyAttribute);
        }

    }
}
