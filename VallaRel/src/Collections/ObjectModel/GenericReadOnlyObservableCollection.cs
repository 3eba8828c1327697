using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;

using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;

namespace VallaRel.Collections.ObjectModel
{
  [Guid(ClrConstants.ClrObjectModelCollectionsInterface)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  [ProgId(ClrConstants.ClrObjectModelCollections + ".GenericReadOnlyObservableCollection")]
  [DebuggerStepThrough]
  #region META
#if META
  [IgnoreMetaDeclaration] 
#endif
  #endregion
  public  class GenericReadOnlyObservableCollection : IClrObject
  {
    ClrObject _instance;
    Type _t;

    internal GenericReadOnlyObservableCollection(object genericObject, string paramName)
    {
      if (genericObject == null)
      {
        throw new ArgumentNullException(paramName);
      }
      Type objectType = genericObject.GetType();

      if(!objectType.IsGenericType)
      {
        if ((objectType.BaseType != null) && (objectType.BaseType.IsGenericType))
        {
          objectType = objectType.BaseType;
        }
        else
        {
          throw new ApplicationException(paramName + " is not a generic type");
        }
      }

      if (!ClrUtils.ValidateGenericType(objectType, typeof(ReadOnlyObservableCollection<>)))
      {
        throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.ObjectModel.ReadOnlyObservableCollection<>'");
      }

      _instance = ClrUtils.AsClrObject(genericObject);
      _t = (Type)objectType.GetGenericArguments()[0];
    }

    public GenericReadOnlyObservableCollection(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
    {
    }

    public GenericReadOnlyObservableCollection(GenericIList list) : this(ClrUtils.UnwrapObject(list), "list")
    {
    }

    public GenericReadOnlyObservableCollection(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection")
    {
    }

    public GenericReadOnlyObservableCollection(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable")
    {
    }

    public GenericReadOnlyObservableCollection(GenericIReadOnlyList readonlylist) : this(ClrUtils.UnwrapObject(readonlylist), "readonlylist")
    {
    }

    public GenericReadOnlyObservableCollection(GenericIReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
    {
    }

    public GenericReadOnlyObservableCollection(GenericReadOnlyCollection readonlycollection) : this(ClrUtils.UnwrapObject(readonlycollection), "readonlycollection")
    {
    }

    public GenericReadOnlyObservableCollection(GenericObservableCollection list)
    {
      CreateGenericReadOnlyObservableCollection(list.T, ClrUtils.UnwrapObject(list));
    }

    public static implicit operator GenericReadOnlyObservableCollection(ClrObject rObject)
    {
      if (!(rObject == (ClrObject)null))
        return new GenericReadOnlyObservableCollection(ClrUtils.UnwrapObject(rObject), "CorObject");
      return null;
    }

    public static implicit operator ClrObject(GenericReadOnlyObservableCollection genericObj)
    {
      if (genericObj != null)
        return genericObj._instance;
      return null;
    }

    [DispId(0)]
    public Type T
    {
      get { return _t; }
    }

    [DispId(1)]
    public int Count
    {
      get { return _instance.GetPropertyValue<int>("Count"); }
    }

    [DispId(2)]
    public object this[int index]
    {
      get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(int)), new object[] { index }); }
    }

    private void CreateGenericReadOnlyObservableCollection(Type t, params object[] args)
    {
      Type generictype = typeof(ReadOnlyObservableCollection<>).MakeGenericType(t);
      if (args.Length > 0)
      {
        _instance = new ClrObject(System.Activator.CreateInstance(generictype, args));
      }
      else
      {
        _instance = new ClrObject(System.Activator.CreateInstance(generictype));
      }
      _t = t;
    }

    [ComVisible(true)]
    [DispId(3)]
    public bool Contains(object value)
    {
      return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
    }

    [ComVisible(true)]
    [DispId(4)]
    public bool Contains(ClrObject value)
    {
      return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(_t), new object[] { value });
    }

    [ComVisible(true)]
    [DispId(5)]
    public void CopyTo(GenericArray array, int index)
    {
      _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(_t.MakeArrayType(), typeof(int)), new object[] { array, index });
    }

    [ComVisible(true)]
    [Description("Returns an enumerator that iterates through a list.")]
    [DispId(6)]
    public GenericIEnumerator GetEnumerator()
    {
      return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
    }

    [ComVisible(true)]
    [DispId(7)]
    public int IndexOf(object value)
    {
      return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
    }

    [ComVisible(true)]
    [DispId(8)]
    public int IndexOf(ClrObject value)
    {
      return _instance.InvokeMethod<int>("IndexOf", ClrUtils.CreateTypeArray(_t), new object[] { value });
    }

    [ComVisible(true)]
    [DispId(9)]
    public override string ToString()
    {
      return _instance.InvokeMethod<string>("ToString");
    }

    [ComVisible(true)]
    [DispId(10)]
    public override bool Equals(object obj)
    {
      return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
    }

    [ComVisible(true)]
    [DispId(11)]
    public bool Equals(ClrObject obj)
    {
      return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
    }

    [ComVisible(true)]
    [DispId(12)]
    public override int GetHashCode()
    {
      return _instance.InvokeMethod<int>("GetHashCode");
    }

    [ComVisible(true)]
    [Description("Returns a System.Type object that describes the native type.")]
    [DispId(13)]
    public new Type GetType()
    {
      return _instance.GetType();
    }

    [ComVisible(true)]
    [Description("GenericReadOnlyCollection.")]
    [DispId(14)]
    public GenericReadOnlyCollection AsGenericReadOnlyCollection()
    {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(_instance);
    }

    [ComVisible(true)]
    [Description("GenericIList.")]
    [DispId(15)]
    public GenericIList AsGenericIList()
    {
      return ClrUtils.Wrap<GenericIList>(Unwrap());
    }

    [ComVisible(true)]
    [Description("GenericICollection.")]
    [DispId(16)]
    public GenericICollection AsGenericICollection()
    {
      return ClrUtils.Wrap<GenericICollection>(Unwrap());
    }

    [ComVisible(true)]
    [Description("GenericIEnumerable.")]
    [DispId(17)]
    public GenericIEnumerable AsGenericIEnumerable()
    {
      return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
    }

    [ComVisible(true)]
    [Description("System.Collections.IEnumerable.")]
    [DispId(18)]
    public IEnumerable AsIEnumerable()
    {
      return ClrUtils.Wrap<IEnumerable>(Unwrap());
    }

    [ComVisible(true)]
    [Description("System.Collections.IList.")]
    [DispId(19)]
    public IList AsIList()
    {
      return ClrUtils.Wrap<IList>(Unwrap());
    }

    [ComVisible(true)]
    [Description("System.Collections.ICollection.")]
    [DispId(20)]
    public ICollection AsICollection()
    {
      return ClrUtils.Wrap<ICollection>(Unwrap());
    }

    [ComVisible(true)]
    [Description("GenericIReadOnlyList.")]
    [DispId(21)]
    public GenericIReadOnlyList AsGenericIReadOnlyList()
    {
      return ClrUtils.Wrap<GenericIReadOnlyList>(Unwrap());
    }

    [ComVisible(true)]
    [Description("GenericIReadOnlyCollection.")]
    [DispId(22)]
    public GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
    {
      return ClrUtils.Wrap<GenericIReadOnlyCollection>(Unwrap());
    }

    [ComVisible(true)]
    [Description("System.Collections.Specialized.INotifyCollectionChanged.")]
    [DispId(23)]
    public INotifyCollectionChanged AsINotifyCollectionChanged()
    {
      return ClrUtils.Wrap<INotifyCollectionChanged>(Unwrap());
    }

    [ComVisible(true)]
    [Description("System.ComponentModel.INotifyPropertyChanged.")]
    [DispId(24)]
    public INotifyPropertyChanged AsINotifyPropertyChanged()
    {
      return ClrUtils.Wrap<INotifyPropertyChanged>(Unwrap());
    }

    #region IMPLEMENTS: IObject

    [ComVisible(true)]
    [DispId(25)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [ComVisible(true)]
    [DispId(26)]
    public object Unwrap()
    {
      return _instance.Unwrap();
    }

    [ComVisible(true)]
    [DispId(27)]
    public IntPtr AsPointer()
    {
      return _instance.AsPointer();
    }

    [ComVisible(true)]
    [DispId(28)]
    public ClrObject AsClrObject()
    {
      return _instance.AsClrObject();
    }

    #endregion IMPLEMENTS: IObject

    #region META
#if META
    [ScriptIgnoreMeta]
    [DispId(29)]
    public ClrObject GetValue(int index)
    {
      Object value = this[index];
      if (value != null)
      {
        return new ClrObject(value);
      }

      return null;
    }
#endif
    #endregion
  }
}
