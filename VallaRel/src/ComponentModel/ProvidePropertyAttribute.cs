 /*
  * Wraps a System.ComponentModel.ProvidePropertyAttribute so that native callers can read its
  * names and compare it through members numbered with DispId. The constructors and the implicit
  * conversions either take an existing attribute or build a new one, and every other member passes
  * through to that one held instance. Equals and Match unwrap their argument first, so a wrapped
  * attribute compares the same way as a raw one. A null converts to null in every conversion
  * operator.
  */
 using System;
 using VallaRel.Common;
 using System.Security;
 using System.ComponentModel;
 using System.ComponentModel.Design;
 using System.ComponentModel.Design.Serialization;
 using System.Runtime.InteropServices;
 namespace VallaRel.ComponentModel { 
 public class ProvidePropertyAttribute : IClrObject{
     private System.ComponentModel.ProvidePropertyAttribute _ProvidePropertyAttribute;
     /// <summary>
     /// Keeps the given instance without copying it.
     /// </summary>
     public ProvidePropertyAttribute(System.ComponentModel.ProvidePropertyAttribute providePropertyAttribute){
        _ProvidePropertyAttribute = providePropertyAttribute;
    }
     /// <summary>
     /// The library records the receiver type's assembly-qualified name as ReceiverTypeName.
     /// </summary>
     public ProvidePropertyAttribute(String propertyName,Type receiverType){
         _ProvidePropertyAttribute = new System.ComponentModel.ProvidePropertyAttribute(propertyName,(System.Type)receiverType);
     }
     public ProvidePropertyAttribute(String propertyName,String receiverTypeName){
         _ProvidePropertyAttribute = new System.ComponentModel.ProvidePropertyAttribute(propertyName,receiverTypeName);
     }

     /// <summary>
     /// Unwraps the attribute wrapper and passes the result to the first constructor.
     /// </summary>
     public ProvidePropertyAttribute(Attribute attribute):this(ClrUtils.UnWrap<System.ComponentModel.ProvidePropertyAttribute>(attribute)){
     }
     public static implicit operator ProvidePropertyAttribute(System.ComponentModel.ProvidePropertyAttribute providePropertyAttribute){
         return (providePropertyAttribute==null?null:new ProvidePropertyAttribute(providePropertyAttribute));
    }
     public static implicit operator System.ComponentModel.ProvidePropertyAttribute(ProvidePropertyAttribute providePropertyAttribute){
         return (providePropertyAttribute==null?null:providePropertyAttribute._ProvidePropertyAttribute);
    }

     public static implicit operator ProvidePropertyAttribute(ClrObject rObject){
         // The cast fails if the wrapped object is not a ProvidePropertyAttribute.
         return(rObject==null?null: new ProvidePropertyAttribute((System.ComponentModel.ProvidePropertyAttribute) ClrUtils.UnwrapObject(rObject)));
    }
     public static implicit operator ClrObject(ProvidePropertyAttribute providePropertyAttribute){
         // Wraps the inner attribute, not this wrapper.
         return (providePropertyAttribute==null?null:ClrUtils.AsClrObject(providePropertyAttribute._ProvidePropertyAttribute));
         }
 #region Properties accessible to native applications
     [DispId(0)]public String PropertyName{
         get {
             return _ProvidePropertyAttribute.PropertyName;
         }
     }
     [DispId(1)]public String ReceiverTypeName{
         get {
             return _ProvidePropertyAttribute.ReceiverTypeName;
         }
     }
     /// <summary>
     /// Includes PropertyName, so two instances naming different properties have different ids.
     /// </summary>
     [DispId(2)]public Object TypeId{
         get {
             return _ProvidePropertyAttribute.TypeId;
         }
     }
     /// <summary>
     /// The same id as TypeId, wrapped for native callers.
     /// </summary>
     [DispId(3)]public ClrObject TypeId_{
         get {
             return ClrUtils.AsClrObject(_ProvidePropertyAttribute.TypeId);
         }
     }
 #endregion Properties accessible to native applications

 #region Methods accessible to native applications
     /// <summary>
     /// Unwrapping lets a wrapper compare equal to the raw attribute it holds.
     /// </summary>
     [DispId(4)]public override Boolean Equals(Object obj){
         return _ProvidePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     [DispId(5)]public Boolean Equals(ClrObject obj){
         return _ProvidePropertyAttribute.Equals(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// Delegated to the inner attribute, so it stays consistent with Equals.
     /// </summary>
     [DispId(6)]public override Int32 GetHashCode(){
         return _ProvidePropertyAttribute.GetHashCode();
     }
     [DispId(7)]public Boolean Match(Object obj){
         return _ProvidePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     /// <summary>
     /// The argument is unwrapped first, as in Equals.
     /// </summary>
     [DispId(8)]public Boolean Match(ClrObject obj){
         return _ProvidePropertyAttribute.Match(ClrUtils.UnwrapObject(obj));
     }
     [DispId(9)]public Boolean IsDefaultAttribute(){
         return _ProvidePropertyAttribute.IsDefaultAttribute();
     }
     [DispId(10)]public override String ToString(){
         return _ProvidePropertyAttribute.ToString();
     }
 #endregion Methods accessible to native applications

 #region  to interop interface
     [DispId(11)]public  Attribute AsAttribute() {return ClrUtils.Wrap<Attribute>(_ProvidePropertyAttribute);}
     [DispId(12)]public  VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ProvidePropertyAttribute);} 

 #endregion
     /// <summary>
     /// Hides object.GetType and reports the inner attribute's type. GetWrappedType gives the
     /// wrapper's own type.
     /// </summary>
     [DispId(13)]public new Type GetType() { return _ProvidePropertyAttribute.GetType(); }
     [DispId(14)]public new Type GetWrappedType() { return base.GetType();}
     [DispId(15)]public object Unwrap() { return _ProvidePropertyAttribute;}
     [DispId(16)]public IntPtr AsPointer() { return ClrUtils.AsPointer(_ProvidePropertyAttribute);}
     [DispId(17)]public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ProvidePropertyAttribute);}
 }
 }
