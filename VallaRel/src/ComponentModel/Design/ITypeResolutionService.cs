using System;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design
{
  ///<summary>
  ///Provides services related to locating types.
  ///</summary>
	[Guid("B8E5CA29-22D5-487A-9206-60E60635C63F"),
	 ComVisible(true),
	 ProgId("ComponentModel_Design.ITypeResolutionService")]
  public class ITypeResolutionService : IClrObject
  {
    /// <summary>
    /// Every member forwards to this reference without a null check.
    /// </summary>
    private System.ComponentModel.Design.ITypeResolutionService _ITypeResolutionService;

    ///<summary>
    ///Creates a new VallaRel.ComponentModel.Design.ITypeResolutionService.
    ///<param name="System.ComponentModel.Design.ITypeResolutionService">The underlying System.ComponentModel.Design.ITypeResolutionService being wrapped.</param>
    ///</summary>
    public ITypeResolutionService(System.ComponentModel.Design.ITypeResolutionService iTypeResolutionService){
      _ITypeResolutionService=iTypeResolutionService;
    }

    ///<summary>
    ///ITypeResolutionService casting implicit overload.
    ///Converts a VallaRel.ClrObject to a VallaRel.ComponentModel.Design.ITypeResolutionService.
    ///<param name="VallaRel.ClrObject">The VallaRel.ClrObject instance to be converted.</param>
    ///</summary>
    public static implicit operator ITypeResolutionService(ClrObject rObject){
      // A null ClrObject yields null; an object not implementing the resolution interface throws
      // InvalidCastException.
      if(rObject!=null) return new ITypeResolutionService((System.ComponentModel.Design.ITypeResolutionService)ClrUtils.UnwrapObject(rObject));else return null;
    }

    ///<summary>
    ///ITypeResolutionService casting implicit overload.
    ///Converts a VallaRel.ComponentModel.Design.ITypeResolutionService to a VallaRel.ClrObject.
    ///<param name="VallaRel.ComponentModel.Design.ITypeResolutionService">The VallaRel.ComponentModel.Design.ITypeResolutionService instance to be converted.</param>
    ///</summary>
    public static implicit operator ClrObject(ITypeResolutionService iTypeResolutionService){
      // The ClrObject refers to the inner service, not to this wrapper.
      if(iTypeResolutionService!=null) return ClrUtils.AsClrObject(iTypeResolutionService._ITypeResolutionService);else return null;
    }

    internal System.ComponentModel.Design.ITypeResolutionService AsObject{
      get{
        return _ITypeResolutionService;
      }
    }

    ///<summary>
    ///Gets the runtime version of the given assembly.
    ///<param name="name">The name of the assembly to load.</param>
    ///<returns>An System.Reflection.Assembly with the given name, or null if the assembly cannot be found.</returns>
    ///</summary> 
    [DispId(0)]
    public VallaRel.Reflection.Assembly GetAssembly(AssemblyName name){
      // The name is converted to System.Reflection.AssemblyName before the call, and a null result
      // from the service passes through as null.
      return (VallaRel.Reflection.Assembly)_ITypeResolutionService.GetAssembly((System.Reflection.AssemblyName)name);
    }

    ///<summary>
    ///Gets the runtime version of the given assembly.
    ///<param name="name">The name of the assembly to load.</param>
    ///<param name="throwOnError">true to have an exception immediately thrown if the assembly cannot be resolved; otherwise, false.</param>
    ///<returns>An System.Reflection.Assembly with the given name, or null if the assembly cannot be found and throwOnError is false.T:System.ArgumentException: The assembly cannot be found and throwOnError is true.</returns>
    ///</summary> 
    [DispId(1)]
    public VallaRel.Reflection.Assembly GetAssembly(AssemblyName name,bool throwOnError){
      // With throwOnError true a missing assembly raises the service's exception across the COM
      // boundary instead of returning null.
      return (VallaRel.Reflection.Assembly)_ITypeResolutionService.GetAssembly((System.Reflection.AssemblyName)name,throwOnError);
    }

    ///<summary>
    ///Gets the type with the specified name.
    ///<param name="name">The assembly qualified name of the type to load.</param>
    ///<returns>An instance of System.Type if the type could be found; otherwise, null.</returns>
    ///</summary> 
    [DispId(2)]
    public Type GetType(string name){
      // This overload hides nothing itself but shares its name with the parameterless GetType
      // below, so callers pick by argument count.
      return ((Type)_ITypeResolutionService.GetType(name));
    }

    ///<summary>
    ///Gets the type with the specified name.
    ///<param name="name">The assembly qualified name of the type to load.</param>
    ///<param name="throwOnError">true to throw an exception if the type cannot be found; otherwise, false.</param>
    ///<returns>An instance of System.Type if the type could be found; otherwise, null if the type cannot be found and throwOnError is false.T:System.ArgumentException: The type cannot be found and throwOnError is true.</returns>
    ///</summary> 
    [DispId(3)]
    public Type GetType(string name,bool throwOnError){
      return ((Type)_ITypeResolutionService.GetType(name,throwOnError));
    }

    ///<summary>
    ///Gets the type with the specified name.
    ///<param name="name">The assembly qualified name of the type to load.</param>
    ///<param name="throwOnError">true to throw an exception if the type cannot be found; otherwise, false.</param>
    ///<param name="ignoreCase">true to perform a case-insensitive search for the given type; otherwise, false.</param>
    ///<returns>An instance of System.Type if the type could be found; otherwise, null if the type cannot be found and throwOnError is false.T:System.ArgumentException: The type cannot be found and throwOnError is true.</returns>
    ///</summary> 
    [DispId(4)]
    public Type GetType(string name,bool throwOnError,bool ignoreCase){
      // ignoreCase is passed straight through; whether it is honoured depends on the service
      // implementation.
      return ((Type)_ITypeResolutionService.GetType(name,throwOnError,ignoreCase));
    }

    ///<summary>
    ///Records a reference to the specified VallaRel.Reflection.Assembly.
    ///<param name="name">The reference to add.</param>
    ///</summary> 
    [DispId(5)]
    public void ReferenceAssembly(AssemblyName name){
      // Only records the reference on the service; nothing is loaded or returned here.
      _ITypeResolutionService.ReferenceAssembly((System.Reflection.AssemblyName)name);
    }

    ///<summary>
    ///Determines the path for the given assembly.
    ///<param name="name">The name of the assembly to get the path for.</param>
    ///<returns>The fully qualified path to the specified assembly; otherwise, null if the path cannot be found.</returns>
    ///</summary> 
    [DispId(6)]
    public string GetPathOfAssembly(AssemblyName name){
      // Null is returned when the service cannot find a path, so callers must check before using
      // the string.
      return _ITypeResolutionService.GetPathOfAssembly((System.Reflection.AssemblyName)name);
    }

    ///<summary>
    ///Gets the System.Type of the current instance.
    ///<returns>The exact runtime type of the current instance.</returns>
    ///</summary>
    [DispId(7)]
    public new Type GetType(){
			// The cast to object is needed because this class declares GetType(string) overloads,
			// so the parameterless object.GetType of the service must be reached explicitly.
			return ((Type)((object)_ITypeResolutionService).GetType());
    }

    ///<summary>
    ///Gets the wrapped type.
    ///<returns>The VallaRel.Type directly representing the type wrapped by this object.</returns>
    ///</summary>
    [DispId(8)]
    public Type GetWrappedType(){
      // base.GetType returns the wrapper class, not the wrapped service type.
      return base.GetType();
    }

    ///<summary>
    ///Unwraps the object.
    ///<returns>the underlying object being wrapped by this class.</returns>
    ///</summary>
    [DispId(9)]
    public object Unwrap(){
      return _ITypeResolutionService;
    }

    ///<summary>
    ///As the pointer to this object.
    ///<returns>A System.IntPtr pointer to this object.</returns>
    ///</summary>
    [DispId(10)]
    public IntPtr AsPointer(){
      return ClrUtils.AsPointer(_ITypeResolutionService);
    }

    ///<summary>
    ///AsClrObject.
    ///<returns>VallaRel.Base as this.</returns>
    ///</summary> 
    [DispId(11)]
    public ClrObject AsClrObject(){
      // Wraps the inner service, so identity checks on the result compare the service, not this
      // wrapper.
      return ClrUtils.AsClrObject(_ITypeResolutionService);
    }
  }
}
