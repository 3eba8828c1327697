/*
 * Wraps a System.Web.UI.ObjectPersistData, either adopting an existing one or creating one from a
 * control builder and a dictionary of built objects. Every collection the framework returns, from
 * the read-only properties and the filter lookups alike, is wrapped through Wrap<T> as a library
 * ICollection or IDictionary. Every dictionary passed in is unwrapped with UnWrap<T> to the
 * framework IDictionary. Implicit conversions to and from the framework type and ClrObject map
 * null to null.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Web.UI {

  public class ObjectPersistData : IClrObject {

    private System.Web.UI.ObjectPersistData _ObjectPersistData;
    #region constructor

    /// <summary>
    /// Stores the argument as is. A null argument makes every forwarding member throw
    /// NullReferenceException.
    /// </summary>
    public ObjectPersistData(System.Web.UI.ObjectPersistData objectPersistData)
    {
      _ObjectPersistData = objectPersistData;
    }

    /// <summary>
    /// The builder is cast to the framework ControlBuilder and the dictionary is unwrapped before
    /// the framework constructor runs.
    /// </summary>
    public ObjectPersistData(ControlBuilder builder,
                             VallaRel.Collections.IDictionary builtObjects)
    {
      _ObjectPersistData = new System.Web.UI.ObjectPersistData((System.Web.UI.ControlBuilder)builder, builtObjects.UnWrap<System.Collections.IDictionary>());
    }
    #endregion constructors

    #region casting operators
    public static implicit operator ObjectPersistData(System.Web.UI.ObjectPersistData objectPersistData)
    {
      if (objectPersistData != null)
        return new VallaRel.Web.UI.ObjectPersistData(objectPersistData);
      else
        return null;
    }
    
    /// <summary>
    /// Returns the held object itself, not a copy.
    /// </summary>
    public static implicit operator System.Web.UI.ObjectPersistData(ObjectPersistData objectPersistData)
    {
      if (objectPersistData != null)
        return objectPersistData._ObjectPersistData;
      else
        return null;
    }

    /// <summary>
    /// Throws InvalidCastException if the ClrObject holds anything other than a framework
    /// ObjectPersistData.
    /// </summary>
    public static implicit operator ObjectPersistData(ClrObject rObject)
    {
      if (!(rObject == null))
        return new VallaRel.Web.UI.ObjectPersistData((System.Web.UI.ObjectPersistData)rObject.UnwrapObject());
      else
        return null;
    }

    public static implicit operator ClrObject(ObjectPersistData objectPersistData)
    {
      if (objectPersistData != null)
        return objectPersistData._ObjectPersistData.AsClrObject();
      else
        return null;
    }
    #endregion casting operators

    #region Properties

    /// <summary>
    /// The collection properties are get-only and wrap the framework collection on each read.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public VallaRel.Collections.ICollection AllPropertyEntries
    {
      get { return _ObjectPersistData.AllPropertyEntries.Wrap<VallaRel.Collections.ICollection>(); }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Collections.IDictionary BuiltObjects
    {
      get { return _ObjectPersistData.BuiltObjects.Wrap<VallaRel.Collections.IDictionary>(); }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public VallaRel.Collections.ICollection CollectionItems
    {
      get { return _ObjectPersistData.CollectionItems.Wrap<VallaRel.Collections.ICollection>(); }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public VallaRel.Collections.ICollection EventEntries
    {
      get { return _ObjectPersistData.EventEntries.Wrap<VallaRel.Collections.ICollection>(); }
    }

    /// <summary>
    /// IsCollection, Localize, ObjectType and ResourceKey are read-only views of the framework
    /// object. ObjectType is cast from System.Type to the library Type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    public bool IsCollection
    {
      get { return _ObjectPersistData.IsCollection; }
    }

    [System.Runtime.InteropServices.DispId(5)]
    public bool Localize
    {
      get { return _ObjectPersistData.Localize; }
    }

    [System.Runtime.InteropServices.DispId(6)]
    public Type ObjectType
    {
      get { return (Type)_ObjectPersistData.ObjectType; }
    }

    [System.Runtime.InteropServices.DispId(7)]
    public string ResourceKey
    {
      get { return _ObjectPersistData.ResourceKey; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// The caller's dictionary is unwrapped before it is handed to the framework method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public void AddToObjectControlBuilderTable(VallaRel.Collections.IDictionary table)
    {
        _ObjectPersistData.AddToObjectControlBuilderTable(table.UnWrap<System.Collections.IDictionary>());
    }

    /// <summary>
    /// The framework PropertyEntry is cast to the library PropertyEntry. Filter and name are passed
    /// on unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public PropertyEntry GetFilteredProperty(string filter, 
                                             string name)
    {
        return (PropertyEntry)_ObjectPersistData.GetFilteredProperty(filter, name);
    }

    /// <summary>
    /// Returns the framework's dictionary for the given filter, wrapped as a library IDictionary.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Collections.IDictionary GetFilteredProperties(string filter)
    {
       return _ObjectPersistData.GetFilteredProperties(filter).Wrap<VallaRel.Collections.IDictionary>();
    }
        
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Collections.ICollection GetPropertyAllFilters(string name)
    {
       return _ObjectPersistData.GetPropertyAllFilters(name).Wrap<VallaRel.Collections.ICollection>();
    }

    #region overrides of Object

    [System.Runtime.InteropServices.DispId(12)]
    public override string ToString()
    {
        return _ObjectPersistData.ToString();
    }

    /// <summary>
    /// Equality and hash code are those of the held object, compared against the argument after
    /// UnwrapObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public override bool Equals(object obj)
    {
        return _ObjectPersistData.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(14)]
    public bool Equals(ClrObject obj)
    {
        return _ObjectPersistData.Equals(obj.UnwrapObject());
    }

    [System.Runtime.InteropServices.DispId(15)]
    public override int GetHashCode()
    {
        return _ObjectPersistData.GetHashCode();
    }

    /// <summary>
    /// Hides Object.GetType only through this static type and reports the framework object's type.
    /// GetWrappedType reports the wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public new Type GetType()
    {
      return (Type)_ObjectPersistData.GetType();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    #endregion overrides of Object

    #region IClrObject
    /// <summary>
    /// Returns the held framework object, the same reference that the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public object Unwrap()
    {
      return _ObjectPersistData;
    }

    [System.Runtime.InteropServices.DispId(19)]
    public IntPtr AsPointer()
    {
      return _ObjectPersistData.AsPointer();
    }

    [System.Runtime.InteropServices.DispId(20)]
    public ClrObject AsClrObject()
    {
      return _ObjectPersistData.AsClrObject();
    }
    #endregion IClrObject
    #endregion Methods
  }
}
