/*
 * Wraps a System.Data.Services.Design.EntityClassGenerator behind IClrObject so callers can
 * configure it, hook its two generation events and run code generation. The wrapper either adopts
 * an existing generator or creates one, with or without a LanguageOption, and later calls forward
 * to that one private instance. Event handlers are registered through the shared
 * ClrEventCallbacks.Instance under the event's name and the platform generator. A handler is given
 * either as a caller handle with a function pointer or as a delegate. GenerateCode reads its
 * source from an XmlReader and writes the generated classes to a file or a TextWriter. It returns
 * the platform's list of schema errors, wrapped as a GenericIList.
 */
using System;
using System.IO;
using VallaRel.Common;

namespace VallaRel.Data.Services.Design
{
  public class EntityClassGenerator_Services : IClrObject
  {
    /// <summary>
    /// The event methods pass this platform object, not the wrapper, to ClrEventCallbacks, and
    /// GenerateCode runs on it. Settings and handlers therefore apply to the generator itself.
    /// </summary>
    private System.Data.Services.Design.EntityClassGenerator _EntityClassGenerator;

    public EntityClassGenerator_Services(System.Data.Services.Design.EntityClassGenerator entityClassGenerator)
    {
      _EntityClassGenerator = entityClassGenerator;
    }

    /// <summary>
    /// Creates a generator with the platform's default settings.
    /// </summary>
    public EntityClassGenerator_Services()
    {
      _EntityClassGenerator = new System.Data.Services.Design.EntityClassGenerator();
    }

    /// <summary>
    /// The option chosen here can still be changed through LanguageOption before GenerateCode is
    /// called.
    /// </summary>
    public EntityClassGenerator_Services(System.Data.Services.Design.LanguageOption languageOption)
    {
      _EntityClassGenerator = new System.Data.Services.Design.EntityClassGenerator(languageOption);
    }

    /// <summary>
    /// Null maps to null, so a missing platform generator never becomes a wrapper whose members
    /// would throw NullReferenceException.
    /// </summary>
    public static implicit operator EntityClassGenerator_Services(System.Data.Services.Design.EntityClassGenerator entityClassGenerator)
    {
      if (entityClassGenerator != null)
        return new EntityClassGenerator_Services(entityClassGenerator);
      else
        return null;
    }

    public static implicit operator System.Data.Services.Design.EntityClassGenerator(EntityClassGenerator_Services entityClassGenerator)
    {
      if (entityClassGenerator != null)
        return entityClassGenerator._EntityClassGenerator;
      else
        return null;
    }


    /// <summary>
    /// A null ClrObject gives null. If the object from ClrUtils.UnwrapObject is non-null but not an
    /// EntityClassGenerator, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator EntityClassGenerator_Services(ClrObject rObject)
    {
      if (rObject != ((ClrObject) null))
        return new EntityClassGenerator_Services((System.Data.Services.Design.EntityClassGenerator) ClrUtils.UnwrapObject(rObject));
      else
        return ((EntityClassGenerator_Services) null);
    }

    public static implicit operator ClrObject(EntityClassGenerator_Services entityClassGenerator)
    {
      if (entityClassGenerator != null)
        return ClrUtils.AsClrObject(entityClassGenerator._EntityClassGenerator);
      else
        return null;
    }

    // ======================================================[ PROPERTIES [ R/W ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(0)]
    public bool UseDataServiceCollection
    { 
      // These settings are stored on the platform generator, not in the wrapper, so any other
      // wrapper around the same generator sees the same values.
      get
      {
        return _EntityClassGenerator.UseDataServiceCollection;
      }
      set
      {
        _EntityClassGenerator.UseDataServiceCollection = value;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.Data.Services.Design.DataServiceCodeVersion Version
    { 
      get
      {
        return _EntityClassGenerator.Version;
      }
      set
      {
        _EntityClassGenerator.Version = value;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public System.Data.Services.Design.LanguageOption LanguageOption
    { 
      get
      {
        return _EntityClassGenerator.LanguageOption;
      }
      set
      {
        _EntityClassGenerator.LanguageOption = value;
      }
    }

    // ======================================================[ PROPERTIES [ R/O ] [ Instance  ] ] ===============================================================

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Data.Services.Design.EdmToObjectNamespaceMap_Services EdmToObjectNamespaceMap
    { 
      get
      {
        // The platform class cannot declare a conversion to a VallaRel type, so the conversion
        // this cast uses must be declared in EdmToObjectNamespaceMap_Services.
        return (VallaRel.Data.Services.Design.EdmToObjectNamespaceMap_Services) _EntityClassGenerator.EdmToObjectNamespaceMap;
      }
    }

    // ======================================================[ EVENTS [ NOT OVERRIDE ] [ Static == False  ] ] ===============================================================

    // NOT OVERRIDE Event: OnTypeGenerated

    [System.Runtime.InteropServices.DispId(4)]
    public void Add_OnTypeGenerated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    { 
       // The event is identified by the string "OnTypeGenerated" together with the platform
       // generator. The handle and function pointer go to ClrEventCallbacks.Instance, and this
       // wrapper keeps no record of them.
       ClrEventCallbacks.Instance.RegisterEventCallBack("OnTypeGenerated", _EntityClassGenerator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(5)]
    public void Remove_OnTypeGenerated(System.IntPtr FunctionPointer)
    { 
       // Unregisters with only the event name, the generator and the function pointer, with no
       // handle. The pointer is therefore the only caller-specific value naming the earlier
       // registration.
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnTypeGenerated", _EntityClassGenerator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(6)]
    public void Add_OnTypeGenerated(System.IntPtr DelphiObject, System.Delegate ADelegate)
    { 
       // Delegate form of the registration above, under the same event name. The matching removal
       // is the Remove_OnTypeGenerated overload that takes a delegate.
       ClrEventCallbacks.Instance.RegisterEventCallBack("OnTypeGenerated", _EntityClassGenerator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(7)]
    public void Remove_OnTypeGenerated(System.Delegate ADelegate) 
    { 
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnTypeGenerated", _EntityClassGenerator, ADelegate);
    }

    // NOT OVERRIDE Event: OnPropertyGenerated

    [System.Runtime.InteropServices.DispId(8)]
    public void Add_OnPropertyGenerated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    { 
       // Follows the same four-method scheme as OnTypeGenerated under the name
       // "OnPropertyGenerated". A removal uses the same name string as its registration.
       ClrEventCallbacks.Instance.RegisterEventCallBack("OnPropertyGenerated", _EntityClassGenerator, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(9)]
    public void Remove_OnPropertyGenerated(System.IntPtr FunctionPointer)
    { 
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnPropertyGenerated", _EntityClassGenerator, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(10)]
    public void Add_OnPropertyGenerated(System.IntPtr DelphiObject, System.Delegate ADelegate)
    { 
       ClrEventCallbacks.Instance.RegisterEventCallBack("OnPropertyGenerated", _EntityClassGenerator, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(11)]
    public void Remove_OnPropertyGenerated(System.Delegate ADelegate) 
    { 
       ClrEventCallbacks.Instance.UnRegisterEventCallBack("OnPropertyGenerated", _EntityClassGenerator, ADelegate);
    }


    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Static == False ] ] ==============================================

    // MethodKind: Function

    [System.Runtime.InteropServices.DispId(12)]
    public VallaRel.Collections.Generic.GenericIList GenerateCode(VallaRel.Xml.XmlReader sourceReader, System.String targetFilePath)  
    { 
      // Writes the generated code to targetFilePath and returns the platform's schema-error list
      // passed through ClrUtils.Wrap. sourceReader reaches the platform method through a
      // conversion to the platform XmlReader. Handlers registered above can run while the platform
      // generator raises its events during this call.
      return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityClassGenerator.GenerateCode(sourceReader, targetFilePath));
    }    

    [System.Runtime.InteropServices.DispId(13)]
    public VallaRel.Collections.Generic.GenericIList GenerateCode(VallaRel.Xml.XmlReader sourceReader, VallaRel.IO.TextWriter targetWriter, System.String namespacePrefix)  
    { 
      // Writes to targetWriter instead of a file. namespacePrefix goes unchanged to the platform
      // method, and the writer is converted to the platform TextWriter.
      return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_EntityClassGenerator.GenerateCode(sourceReader, targetWriter, namespacePrefix));
    }    
    
    // ======================================================[ METHODS [ OVERRIDE = True ] [ Static == False ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ OVERRIDE ] : [ToString]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(14)]
    public override String ToString()    
    {           
      return _EntityClassGenerator.ToString();
    }

    // METHOD  [ OVERRIDE ] : [Equals]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(15)]
    public override bool Equals(Object obj)    
    {           
      // Equality is decided by the platform generator on what ClrUtils.UnwrapObject returns for
      // the argument, and GetHashCode below also comes from that generator.
      return _EntityClassGenerator.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(16)]
    public bool Equals(ClrObject obj)    
    {           
      return _EntityClassGenerator.Equals(ClrUtils.UnwrapObject(obj));
    }

    // METHOD  [ OVERRIDE ] : [GetHashCode]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(17)]
    public override int GetHashCode()    
    {           
      return _EntityClassGenerator.GetHashCode();
    }

    // ======================================================[ METHODS [ NOT OVERRIDE ] [ Instance ] ] ==============================================

    // MethodKind: Function or Procedure

    // METHOD  [ WRAPPED ] : [GetType]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(18)]
    public VallaRel.Type GetType()    
    {           
      return _EntityClassGenerator.GetType();
    }

    [System.Runtime.InteropServices.DispId(19)]
    public System.Type GetWrappedType()    
    {           
      // Returns EntityClassGenerator_Services itself, because base.GetType is object.GetType on
      // this wrapper.
      return base.GetType();
    }

    // METHOD : [Unwrap]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(20)]
    public object Unwrap()    
    {           
      // Returns the same generator that the event methods and GenerateCode use.
      return _EntityClassGenerator;
    }

    // METHOD : [AsPointer]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(21)]
    public VallaRel.IntPtr AsPointer()    
    {           
      return ClrUtils.AsPointer(_EntityClassGenerator);
    }

    // METHOD : [AsClrObject]
    // =========================================================================================================================================================================

    [System.Runtime.InteropServices.DispId(22)]
    public ClrObject AsClrObject()    
    {           
      return ClrUtils.AsClrObject(_EntityClassGenerator);
    }


   
  }
}
