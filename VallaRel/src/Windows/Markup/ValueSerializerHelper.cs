/*
 * Offers instance entry points to the static
 * System.Windows.Markup.ValueSerializer.GetSerializerFor overloads, choosing the serializer by
 * type or by property descriptor, optionally with a serializer context. The class holds no fields,
 * so any instance gives the same answers. Each method converts its VallaRel arguments by explicit
 * cast or ClrUtils.UnWrap, then casts the framework result back to the VallaRel ValueSerializer.
 */
namespace VallaRel.Windows.Markup
{
    public class ValueSerializerHelper
    {
    	[System.Runtime.InteropServices.DispId(0)]	
        public ValueSerializer GetSerializerFor(Type type){
            return (VallaRel.Windows.Markup.ValueSerializer)System.Windows.Markup.ValueSerializer.GetSerializerFor((System.Type)type);
        }
    	[System.Runtime.InteropServices.DispId(1)]	
        public ValueSerializer GetSerializerFor(VallaRel.ComponentModel.PropertyDescriptor descriptor){
            return (VallaRel.Windows.Markup.ValueSerializer)System.Windows.Markup.ValueSerializer.GetSerializerFor((System.ComponentModel.PropertyDescriptor)descriptor);
        }
    	[System.Runtime.InteropServices.DispId(2)]	
        public ValueSerializer GetSerializerFor(Type type, IValueSerializerContext context){
            // The context is unwrapped with ClrUtils.UnWrap and the type goes through an explicit
            // cast before the framework lookup.
            return (VallaRel.Windows.Markup.ValueSerializer)System.Windows.Markup.ValueSerializer.GetSerializerFor((System.Type)type, VallaRel.Common .ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context));
        }
    	[System.Runtime.InteropServices.DispId(3)]	
        public ValueSerializer GetSerializerFor(VallaRel.ComponentModel.PropertyDescriptor descriptor, IValueSerializerContext context){
            return (VallaRel.Windows.Markup.ValueSerializer)System.Windows.Markup.ValueSerializer.GetSerializerFor((System.ComponentModel.PropertyDescriptor)descriptor, VallaRel.Common .ClrUtils.UnWrap<System.Windows.Markup.IValueSerializerContext>(context));
        }

     }
}
