using System;
using System.ComponentModel;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  ///<summary>
  ///Provides support for filtering attributes, events and properties on a component.
  ///</summary>
	[Guid("A54BDB25-DEEF-49CC-8035-45C3AE379C7A"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.ITypeDescriptorFilterService")]
  public class ITypeDescriptorFilterService : IClrObject
  {
    /// <summary>
    /// Every member forwards to this reference, and no constructor checks it for null, so a wrapper
    /// built around null fails only when a member is first called.
    /// </summary>
    private System.ComponentModel.Design.ITypeDescriptorFilterService _ITypeDescriptorFilterService;

    ///<summary>
    ///Creates a new VallaRel.ComponentModel.Design.ITypeDescriptorFilterService.
    ///<param name="System.ComponentModel.Design.ITypeDescriptorFilterService">The underlying System.ComponentModel.Design.ITypeDescriptorFilterService being wrapped.</param>
    ///</summary>
    public ITypeDescriptorFilterService(System.ComponentModel.Design.ITypeDescriptorFilterService iTypeDescriptorFilterService){
      _ITypeDescriptorFilterService=iTypeDescriptorFilterService;
    }

    ///<summary>
    ///ITypeDescriptorFilterService casting implicit overload.
    ///Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.ITypeDescriptorFilterService.
    ///<param name="VallaRel.ClrObject">The VallaRel.ClrObject instance to be converted.</param>
    ///</summary>
    public static implicit operator ITypeDescriptorFilterService(ClrObject rObject){
      // A null ClrObject maps to a null wrapper rather than throwing; a non-null one whose
      // unwrapped object does not implement the service interface throws InvalidCastException
      // here.
      if(rObject!=null) return new ITypeDescriptorFilterService((System.ComponentModel.Design.ITypeDescriptorFilterService)ClrUtils.UnwrapObject(rObject));else return null;
    }

    ///<summary>
    ///ITypeDescriptorFilterService casting implicit overload.
    ///Converts a VallaRel.ComponentModel.Design.ITypeDescriptorFilterService to a VallaRel.ClrObject.
    ///<param name="VallaRel.ComponentModel.Design.ITypeDescriptorFilterService">The VallaRel.ComponentModel.Design.ITypeDescriptorFilterService instance to be converted.</param>
    ///</summary>
    public static implicit operator ClrObject(ITypeDescriptorFilterService iTypeDescriptorFilterService){
      // The ClrObject is built from the wrapped service, not from this wrapper, so converting back
      // yields the inner object and the wrapper identity is lost.
      if(iTypeDescriptorFilterService!=null) return ClrUtils.AsClrObject(iTypeDescriptorFilterService._ITypeDescriptorFilterService);else return null;
    }

    /// <summary>
    /// Internal access lets other wrappers in this assembly reach the raw service without going
    /// through the COM-visible Unwrap.
    /// </summary>
    internal System.ComponentModel.Design.ITypeDescriptorFilterService AsObject{
      get{
        return _ITypeDescriptorFilterService;
      }
    }

    ///<summary>
    ///Filters the set of attributes for the given component. 
    ///<param name="component"></param>
    ///<param name="attributes"></param>
    ///</summary> 
    [DispId(0)]
    public bool FilterAttributes(IComponent component,VallaRel.Collections.IDictionary attributes){
      // Both arguments are unwrapped to the System types before the call, so the dictionary the
      // service edits is the underlying one and its changes are visible through the caller's
      // wrapper.
      return _ITypeDescriptorFilterService.FilterAttributes(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component),VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(attributes));
    }

    ///<summary>
    ///Filters the set of events for the given component. 
    ///<param name="component"></param>
    ///<param name="events"></param>
    ///</summary> 
    [DispId(1)]
    public bool FilterEvents(IComponent component,VallaRel.Collections.IDictionary events){
      return _ITypeDescriptorFilterService.FilterEvents(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component),VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(events));
    }

    ///<summary>
    ///Filters the set of properties for the given component. 
    ///<param name="component"></param>
    ///<param name="properties"></param>
    ///</summary> 
    [DispId(2)]
    public bool FilterProperties(IComponent component,VallaRel.Collections.IDictionary properties){
      return _ITypeDescriptorFilterService.FilterProperties(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component),VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties));
    }

    ///<summary>
    ///Gets the System.Type of the current instance.
    ///<returns>The exact runtime type of the current instance.</returns>
    ///</summary>
    [DispId(3)]
    public new Type GetType(){
			// This reports the runtime type of the wrapped service, not of this wrapper;
			// GetWrappedType gives the wrapper's own type.
			return ((Type)_ITypeDescriptorFilterService.GetType());
    }

    ///<summary>
    ///Gets the wrapped type.
    ///<returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    ///</summary>
    [DispId(4)]
    public Type GetWrappedType(){
      // base.GetType bypasses the hiding GetType above and returns the wrapper class itself.
      return base.GetType();
    }

    ///<summary>
    ///Unwraps the object.
    ///<returns>the underlying object being wrapped by this class.</returns>
    ///</summary>
    [DispId(5)]
    public object Unwrap(){
      return _ITypeDescriptorFilterService;
    }

    ///<summary>
    ///As the pointer to this object.
    ///<returns>A System.IntPtr pointer to this object.</returns>
    ///</summary>
    [DispId(6)]
    public IntPtr AsPointer(){
      return ClrUtils.AsPointer(_ITypeDescriptorFilterService);
    }

    ///<summary>
    ///AsClrObject.
    ///<returns>VallaRel.Base as this.</returns>
    ///</summary> 
    [DispId(7)]
    public ClrObject AsClrObject(){
      // The result wraps the inner service, so two wrappers around the same service give
      // ClrObjects for the same object.
      return ClrUtils.AsClrObject(_ITypeDescriptorFilterService);
    }
  }
}
