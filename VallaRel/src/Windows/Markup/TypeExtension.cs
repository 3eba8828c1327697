/*
 * Exposes a System.Windows.Markup.TypeExtension through a VallaRel wrapper that holds one
 * framework instance and forwards its members to it. Instances come from one of five constructors
 * or from the implicit conversions. VallaRel Type and IServiceProvider values crossing into the
 * framework are converted by explicit cast or by ClrUtils.UnWrap before the call. TypeName and
 * Type read and write straight through to the inner extension, so state set on the wrapper is the
 * state ProvideValue later sees. Results come back either raw or as a ClrObject.
 */
namespace VallaRel.Windows.Markup
{
    public class TypeExtension : IClrObject
    {
        /// <summary>
        /// The only state the wrapper keeps, and the property setters write into it. Two wrappers
        /// made from the same framework object therefore observe each other's changes.
        /// </summary>
        private System.Windows.Markup.TypeExtension _TypeExtension;
    
        public TypeExtension(System.Windows.Markup.TypeExtension typeExtension){
            _TypeExtension = typeExtension;
        }

        /// <summary>
        /// The VallaRel Type is converted to System.Type by explicit cast before the framework
        /// constructor runs.
        /// </summary>
        public TypeExtension(Type type){
            _TypeExtension = new System.Windows.Markup.TypeExtension((System.Type)type);
        }

        public TypeExtension(){
            _TypeExtension = new System.Windows.Markup.TypeExtension();
        }

        public TypeExtension(string typeName)
        {
            _TypeExtension = new System.Windows.Markup.TypeExtension(typeName);
        }

        /// <summary>
        /// Accepts any VallaRel MarkupExtension and chains to the framework-instance constructor
        /// with the result of ClrUtils.UnWrap for the TypeExtension type.
        /// </summary>
        public TypeExtension(MarkupExtension markupextension)
        : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.TypeExtension>(markupextension)){

        }

        public static implicit operator TypeExtension(System.Windows.Markup.TypeExtension typeExtension){
            if (typeExtension != null){
                return new VallaRel.Windows.Markup.TypeExtension(typeExtension);
            }

            return null;
        }
        
        public static implicit operator System.Windows.Markup.TypeExtension(TypeExtension typeExtension){
            if (typeExtension != null){
                return typeExtension._TypeExtension;
            }

            return null;
        }
        
        /// <summary>
        /// As with the other conversions, null stays null. A non-null ClrObject is unwrapped and
        /// cast, and the cast throws InvalidCastException when the unwrapped value is not a
        /// framework TypeExtension.
        /// </summary>
        public static implicit operator TypeExtension(ClrObject rObject){
            if (rObject != null){
                return new VallaRel.Windows.Markup.TypeExtension((System.Windows.Markup.TypeExtension)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        
        public static implicit operator ClrObject(TypeExtension typeExtension){
            if (typeExtension != null){
                return VallaRel.Common.ClrUtils.AsClrObject(typeExtension._TypeExtension);
            }

            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public string TypeName{
        	get{
                return _TypeExtension.TypeName;
        	}
        	set{
        	    _TypeExtension.TypeName = value;
        	}
        }
        /// <summary>
        /// Both accessors cross the boundary by explicit cast: VallaRel Type to System.Type on set,
        /// and back again on get.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Type Type{
        	get{
                return (Type)_TypeExtension.Type;
        	}
        	set{
        	    _TypeExtension.Type = (System.Type)value;
        	}
        }
        /// <summary>
        /// The VallaRel service provider is unwrapped with ClrUtils.UnWrap into a
        /// System.IServiceProvider for the framework call, and the framework result is returned
        /// without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)] 
        public object ProvideValue(IServiceProvider serviceProvider){
        	return _TypeExtension.ProvideValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }
        /// <summary>
        /// Makes the same call as ProvideValue above; only the return value goes through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] 
        public ClrObject ProvideValue_(IServiceProvider serviceProvider){
        	return VallaRel.Common.ClrUtils.AsClrObject(_TypeExtension.ProvideValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString(){
        	return _TypeExtension.ToString();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj){
        	return _TypeExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj){
        	return _TypeExtension.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode(){
        	return _TypeExtension.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(8)] 
        public MarkupExtension AsMarkupExtension()
        {
        	// Re-wraps the inner extension through ClrUtils.Wrap as a VallaRel MarkupExtension,
        	// which the MarkupExtension constructor above can turn back into a TypeExtension
        	// wrapper.
        	return VallaRel.Common.ClrUtils.Wrap<MarkupExtension>(_TypeExtension);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType(){
            return (Type)_TypeExtension.GetType();
        }

        /// <summary>
        /// Returns object.GetType of the wrapper itself, whereas GetType above returns the inner
        /// extension's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType(){
        	return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap(){
        	return _TypeExtension;
        }

        [System.Runtime.InteropServices.DispId(12)] 
        public VallaRel.IntPtr AsPointer(){
            return VallaRel.Common.ClrUtils.AsPointer(_TypeExtension);
        }

        [System.Runtime.InteropServices.DispId(13)] 
        public ClrObject AsClrObject(){
            return VallaRel.Common.ClrUtils.AsClrObject(_TypeExtension);
        }

    }
}
