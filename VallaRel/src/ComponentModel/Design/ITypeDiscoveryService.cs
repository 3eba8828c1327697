using System;
using System.Collections;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  ///<summary>
  ///Specifies the interface for a service that can provide a list of available types.
  ///</summary>
	[Guid("B0D5E600-C679-41F0-B0E7-229BC0BD6AD5"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.ITypeDiscoveryService")]
  public class ITypeDiscoveryService : IClrObject
  {
    /// <summary>
    /// Held as given; a null service is accepted here and surfaces as a NullReferenceException on
    /// the first call.
    /// </summary>
    private System.ComponentModel.Design.ITypeDiscoveryService _ITypeDiscoveryService;

    ///<summary>
    ///Creates a new VallaRel.ComponentModel.Design.ITypeDiscoveryService.
    ///<param name="System.ComponentModel.Design.ITypeDiscoveryService">The underlying System.ComponentModel.Design.ITypeDiscoveryService being wrapped.</param>
    ///</summary>
    public ITypeDiscoveryService(System.ComponentModel.Design.ITypeDiscoveryService iTypeDiscoveryService){
      _ITypeDiscoveryService=iTypeDiscoveryService;
    }

    ///<summary>
    ///ITypeDiscoveryService casting implicit overload.
    ///Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.ITypeDiscoveryService.
    ///<param name="VallaRel.ClrObject">The VallaRel.ClrObject instance to be converted.</param>
    ///</summary>
    public static implicit operator ITypeDiscoveryService(ClrObject rObject){
      // A null ClrObject gives a null wrapper; a wrapped object of the wrong type throws
      // InvalidCastException on the cast.
      if(rObject!=null) return new ITypeDiscoveryService((System.ComponentModel.Design.ITypeDiscoveryService)ClrUtils.UnwrapObject(rObject));else return null;
    }

    ///<summary>
    ///ITypeDiscoveryService casting implicit overload.
    ///Converts a VallaRel.ComponentModel.Design.ITypeDiscoveryService to a VallaRel.ClrObject.
    ///<param name="VallaRel.ComponentModel.Design.ITypeDiscoveryService">The VallaRel.ComponentModel.Design.ITypeDiscoveryService instance to be converted.</param>
    ///</summary>
    public static implicit operator ClrObject(ITypeDiscoveryService iTypeDiscoveryService){
      // Converts from the inner service, so the wrapper itself is not what the ClrObject holds.
      if(iTypeDiscoveryService!=null) return ClrUtils.AsClrObject(iTypeDiscoveryService._ITypeDiscoveryService);else return null;
    }

    internal System.ComponentModel.Design.ITypeDiscoveryService AsObject{
      get{
        return _ITypeDiscoveryService;
      }
    }

    ///<summary>
    ///Gets the list of types currently available in the project or solution.
    ///<param name="baseType">The base type that each returned type should be derived from. Null indicates don't filter.</param>
    ///<param name="excludeGlobalTypes">true to only return non-global types; otherwise, false.</param>
    ///<returns>A System.Collections.ICollection of System.Type objects.</returns>
    ///</summary> 
    [DispId(0)]
    public VallaRel.Collections.ICollection GetTypes(Type baseType,bool excludeGlobalTypes){
      // A null baseType is passed through and means no filtering by base type; the returned System
      // collection is wrapped so COM clients can enumerate it.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ITypeDiscoveryService.GetTypes((System.Type)baseType,excludeGlobalTypes));
    }

    ///<summary>
    ///Gets the System.Type of the current instance.
    ///<returns>The exact runtime type of the current instance.</returns>
    ///</summary>
    [DispId(1)]
    public new Type GetType(){
			// Returns the type of the wrapped service; the wrapper's own type comes from
			// GetWrappedType.
			return ((Type)_ITypeDiscoveryService.GetType());
    }

    ///<summary>
    ///Gets the wrapped type.
    ///<returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    ///</summary>
    [DispId(2)]
    public Type GetWrappedType(){
      // Calls object.GetType, which the hiding GetType above would otherwise shadow, giving the
      // wrapper class.
      return base.GetType();
    }

    ///<summary>
    ///Unwraps the object.
    ///<returns>the underlying object being wrapped by this class.</returns>
    ///</summary>
    [DispId(3)]
    public object Unwrap(){
      return _ITypeDiscoveryService;
    }

    ///<summary>
    ///As the pointer to this object.
    ///<returns>A System.IntPtr pointer to this object.</returns>
    ///</summary>
    [DispId(4)]
    public IntPtr AsPointer(){
      return ClrUtils.AsPointer(_ITypeDiscoveryService);
    }

    ///<summary>
    ///AsClrObject.
    ///<returns>VallaRel.Base as this.</returns>
    ///</summary> 
    [DispId(5)]
    public ClrObject AsClrObject(){
      return ClrUtils.AsClrObject(_ITypeDiscoveryService);
    }
  }
}
