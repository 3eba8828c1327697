/*
 * Gives typed access to LINQ to SQL's ObjectMaterializer<> through a ClrObject handle, reaching
 * its fields, properties and methods by name. GenericObjectMaterializer wraps one materializer:
 * its constructor checks that the object is a closed ObjectMaterializer<> and keeps the type
 * argument in T. Its properties read and write the wrapped object's fields, and its methods
 * forward calls with explicit parameter type lists so the intended signature is matched.
 * GenericObjectMaterializerHelper builds a ClrObject for a closed ObjectMaterializer<t> type,
 * without creating an object through Activator. It forwards Convert, CreateGroup,
 * CreateOrderedEnumerable and ErrorAssignmentToNull.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data.Common;
using System;
using System.Data.Linq.SqlClient.Implementation;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq.SqlClient.Implementation 
{
 #region GenericObjectMaterializer
 public class GenericObjectMaterializer : IClrObject
 {
  /// <summary>
  /// Handle to the wrapped materializer. Every member below goes through it.
  /// </summary>
  private ClrObject _instance;
  /// <summary>
  /// The materializer's single generic argument. For example, wrapping an
  /// ObjectMaterializer&lt;X&gt; sets this to X.
  /// </summary>
  private Type _t;

  public GenericObjectMaterializer(object genericObject)
  {
   if (genericObject == null)
   {
    throw new ArgumentNullException(nameof(genericObject));
   }

   // Works on what ClrUtils.UnwrapObject returns, so the type checks below apply to that object
   // rather than to the argument as it was passed.
   object obj = ClrUtils.UnwrapObject(genericObject);

   global::System.Type t = obj.GetType();
   // Two checks run in order. A non-generic object fails with the first message before the
   // ObjectMaterializer<> check runs, and a generic object of another definition fails at the
   // second.
   if (!t.IsGenericType)
   {
    throw new ApplicationException("Object is not a generic type");
   }
   if (!ClrUtils.ValidateGenericType(t, typeof(ObjectMaterializer<>)))
   {
    throw new ApplicationException("Object is not of generic type 'System.Data.Linq.SqlClient.Implementation.ObjectMaterializer<>'");
   }
   _instance = ClrUtils.AsClrObject(obj);
   // ObjectMaterializer<> has one type parameter, so the first generic argument is the whole of T.
   _t = t.GetGenericArguments()[0];
  }

  /// <summary>
  /// Creates a new ObjectMaterializer&lt;t&gt; rather than wrapping an existing one. The private
  /// helper is called with no extra constructor arguments.
  /// </summary>
  public GenericObjectMaterializer(Type t)
  {
   CreateGenericObjectMaterializer(t);
  }

  public static implicit operator GenericObjectMaterializer(ClrObject rObject)
  {
   // Runs the validating constructor, so the converted object faces the same type checks and the
   // same exceptions.
   return rObject == null ? null : new GenericObjectMaterializer(ClrUtils.UnwrapObject(rObject));
  }

  public static implicit operator ClrObject(GenericObjectMaterializer genericObj)
  {
   // Returns the stored handle itself, not a new one.
   return genericObj == null ? null : genericObj._instance;
  }

  [DispId(0)]
  public Type T => _t;

  #region ObjectMaterializer<>

  /// <summary>
  /// Each field property reads and writes a field of the wrapped object by its string name. Setters
  /// pass the value through ClrUtils.UnwrapObject before storing it. A field that no longer exists
  /// under that name shows up only at run time.
  /// </summary>
  [DispId(1)]
  public Int32Array Ordinals
  {
   get
   {
    return _instance.GetFieldValue<Int32Array>("Ordinals");
   }
   set
   {
    _instance.SetFieldValue("Ordinals", ClrUtils.UnwrapObject(value));
   }
  }

  [DispId(2)]
  public ObjectArray Globals
  {
   get
   {
    return _instance.GetFieldValue<ObjectArray>("Globals");
   }
   set
   {
    _instance.SetFieldValue("Globals", ClrUtils.UnwrapObject(value));
   }
  }

  [DispId(3)]
  public ObjectArray Locals
  {
   get
   {
    return _instance.GetFieldValue<ObjectArray>("Locals");
   }
   set
   {
    _instance.SetFieldValue("Locals", ClrUtils.UnwrapObject(value));
   }
  }

  [DispId(4)]
  public ObjectArray Arguments
  {
   get
   {
    return _instance.GetFieldValue<ObjectArray>("Arguments");
   }
   set
   {
    _instance.SetFieldValue("Arguments", ClrUtils.UnwrapObject(value));
   }
  }

  [DispId(5)]
  public object DataReader
  {
   get
   {
    return _instance.GetFieldValue<object>("DataReader");
   }
   set
   {
    _instance.SetFieldValue("DataReader", ClrUtils.UnwrapObject(value));
   }
  }

  /// <summary>
  /// Uses the same DataReader field as the property above, but returns it as a ClrObject instead of
  /// a plain object.
  /// </summary>
  [DispId(6)]
  public ClrObject DataReader_
  {
   get
   {
    return _instance.GetFieldValue<ClrObject>("DataReader");
   }
   set
   {
    _instance.SetFieldValue("DataReader", ClrUtils.UnwrapObject(value));
   }
  }

  [DispId(7)]
  public DbDataReader BufferReader
  {
   get
   {
    return _instance.GetFieldValue<DbDataReader>("BufferReader");
   }
   set
   {
    _instance.SetFieldValue("BufferReader", ClrUtils.UnwrapObject(value));
   }
  }
  
  /// <summary>
  /// Unlike the members above, this reads a property, not a field.
  /// </summary>
  [DispId(8)]
  public bool CanDeferLoad => _instance.GetPropertyValue<bool>("CanDeferLoad");

  /// <summary>
  /// Closes ObjectMaterializer&lt;&gt; over t and creates it through Activator, passing args only
  /// when some are given. t is recorded only after creation, so a failing CreateInstance leaves _t
  /// unset.
  /// </summary>
  private void CreateGenericObjectMaterializer(Type t,params object[] args)
  {
   global::System.Type typ = typeof(ObjectMaterializer<>).MakeGenericType(t);
   if (args.Length > 0)
   {
    _instance = new ClrObject(System.Activator.CreateInstance(typ,args));
   }
   else
   {
    _instance = new ClrObject(System.Activator.CreateInstance(typ));
   }
   _t = t;
  }

  /// <summary>
  /// The explicit type list (int, object) chooses the target by signature. The ClrObject overload
  /// below sends the same list, so both reach the same method.
  /// </summary>
  [DispId(9)]
  public object InsertLookup(int globalMetaType, object instance)
  {
   return _instance.InvokeMethod<object>
   (
    "InsertLookup",
    ClrUtils.CreateTypeArray(typeof(int), typeof(object)),
    globalMetaType,
    instance
   );
  }

  [DispId(10)]
  public ClrObject InsertLookup(int globalMetaType, ClrObject instance)
  {
   return _instance.InvokeMethod<ClrObject>
   (
    "InsertLookup",
    ClrUtils.CreateTypeArray(typeof(int), typeof(object)),
    globalMetaType,
    instance
   );
  }

  [DispId(11)]
  public void SendEntityMaterialized(int globalMetaType, object instance)
  {
   _instance.InvokeMethod
   (
    "SendEntityMaterialized",
    ClrUtils.CreateTypeArray(typeof(int), typeof(object)),
    globalMetaType,
    instance
   );
  }

  /// <summary>
  /// Like InsertLookup, this keeps typeof(object) in the type list even though the argument is a
  /// ClrObject.
  /// </summary>
  [DispId(12)]
  public void SendEntityMaterialized(int globalMetaType, ClrObject instance)
  {
   _instance.InvokeMethod
   (
    "SendEntityMaterialized",
    ClrUtils.CreateTypeArray(typeof(int), typeof(object)),
    globalMetaType,
    instance
   );
  }

  /// <summary>
  /// The second parameter type comes from args.GetType(), the runtime type of the wrapper passed
  /// in. A null args therefore throws NullReferenceException before any call is made.
  /// </summary>
  [DispId(13)]
  public IEnumerable ExecuteSubQuery(int iSubQuery, ObjectArray args)
  {
   return _instance.InvokeMethod<IEnumerable>
   (
    "ExecuteSubQuery",
    ClrUtils.CreateTypeArray(typeof(int), args.GetType()),
    iSubQuery,
    args
   );
  }

  /// <summary>
  /// keyValues.GetType() fixes the third parameter type, so keyValues must not be null.
  /// </summary>
  [DispId(14)]
  public GenericIEnumerable GetLinkSource(int globalLink, int localFactory, ObjectArray keyValues)
  {
   return _instance.InvokeMethod<GenericIEnumerable>
   (
    "GetLinkSource",
    ClrUtils.CreateTypeArray(typeof(int), typeof(int), keyValues.GetType()),
    globalLink,
    localFactory,
    keyValues
   );
  }

  [DispId(15)]
  public GenericIEnumerable GetNestedLinkSource(int globalLink, int localFactory, object instance)
  {
   return _instance.InvokeMethod<GenericIEnumerable>
   (
    "GetNestedLinkSource",
    ClrUtils.CreateTypeArray(typeof(int), typeof(int), typeof(object)),
    globalLink,
    localFactory,
    instance
   );
  }

  [DispId(16)]
  public GenericIEnumerable GetNestedLinkSource(int globalLink, int localFactory, ClrObject instance)
  {
   return _instance.InvokeMethod<GenericIEnumerable>
   (
    "GetNestedLinkSource",
    ClrUtils.CreateTypeArray(typeof(int), typeof(int), typeof(object)),
    globalLink,
    localFactory,
    instance
   );
  }

  /// <summary>
  /// No type list is given, so the lookup relies on the name Read alone.
  /// </summary>
  [DispId(17)]
  public bool Read()
  {
   return _instance.InvokeMethod<bool>("Read");
  }

  #endregion ObjectMaterializer<>

  #region object
  /// <summary>
  /// Object members are answered by the wrapped materializer through InvokeMethod, not by this
  /// wrapper.
  /// </summary>
  [DispId(18)]
  public override string ToString()
  {
   return _instance.InvokeMethod<string>("ToString");
  }

  [DispId(19)]
  public override bool Equals(object obj)
  {
   return _instance.InvokeMethod<bool>("Equals",
    ClrUtils.CreateTypeArray(typeof(object)),
    obj);
  }

  [DispId(20)]
  public bool Equals(ClrObject obj)
  {
   return _instance.InvokeMethod<bool>("Equals",
    ClrUtils.CreateTypeArray(typeof(object)),
    obj);
  }

  [DispId(21)]
  public override int GetHashCode()
  {
   return _instance.InvokeMethod<int>("GetHashCode");
  }

  /// <summary>
  /// Hides object.GetType and asks the handle for its type. GetWrappedType below gives this
  /// wrapper's own type.
  /// </summary>
  [DispId(22)]
  public new Type GetType()
  {
   return _instance.GetType();
  }

  [DispId(23)]
  public Type GetWrappedType()
  {
   return base.GetType();
  }
  #endregion object

  #region IClrWrap

  [DispId(24)]
  public object Unwrap() => _instance.Unwrap();

  [DispId(25)]
  public IntPtr AsPointer() => _instance.AsPointer();

  [DispId(26)]
  public ClrObject AsClrObject() => _instance.AsClrObject();

  #endregion IClrWrap
 }
 #endregion GenericObjectMaterializer

 #region GenericObjectMaterializerHelper
 public class GenericObjectMaterializerHelper
 {
  private ClrObject _instance;
  private Type _t;

  /// <summary>
  /// Builds the closed type ObjectMaterializer&lt;t&gt; and a ClrObject from that type and
  /// IntPtr.Zero. No materializer is created through Activator here.
  /// </summary>
  public GenericObjectMaterializerHelper(Type t)
  {
   global::System.Type typ = typeof(ObjectMaterializer<>).MakeGenericType(t);
   _instance = new ClrObject(typ, global::System.IntPtr.Zero);
   _t = t;
  }

  [DispId(0)]
  public Type T => _t;

  #region ObjectMaterializer<>

  [DispId(1)]
  public GenericIEnumerable Convert(IEnumerable source)
  {
   return _instance.InvokeMethod<GenericIEnumerable>
   (
    "Convert",
    ClrUtils.CreateTypeArray(typeof(global::System.Collections.IEnumerable)),
    source
   );
  }

  [DispId(2)]
  public VallaRel.Linq.GenericIGrouping CreateGroup(object key, GenericIEnumerable items)
  {
   // The key parameter type is _t and the second parameter type is IEnumerable<items.T>. For
   // example, with _t = int and items.T = string, the signature sought is (int,
   // IEnumerable<string>). A null items throws NullReferenceException here.
   global::System.Type gt = typeof(global::System.Collections.Generic.IEnumerable<>).MakeGenericType(items.T);

   return _instance.InvokeMethod<VallaRel.Linq.GenericIGrouping>
   (
    "CreateGroup",
    ClrUtils.CreateTypeArray(_t, gt),
    key,
    items
   );
  }

  /// <summary>
  /// Uses the same lookup as the object-key overload. Only the wrapper type of the key differs.
  /// </summary>
  [DispId(3)]
  public VallaRel.Linq.GenericIGrouping CreateGroup(ClrObject key, GenericIEnumerable items)
  {
   global::System.Type gt = typeof(global::System.Collections.Generic.IEnumerable<>).MakeGenericType(items.T);

   return _instance.InvokeMethod<VallaRel.Linq.GenericIGrouping>
   (
    "CreateGroup",
    ClrUtils.CreateTypeArray(_t, gt),
    key,
    items
   );
  }

  [DispId(4)]
  public VallaRel.Linq.GenericIOrderedEnumerable CreateOrderedEnumerable(GenericIEnumerable items)
  {
   // Looks up the one-parameter signature IEnumerable<items.T>, so items must not be null.
   global::System.Type gt = typeof(global::System.Collections.Generic.IEnumerable<>).MakeGenericType(items.T);

   return _instance.InvokeMethod<VallaRel.Linq.GenericIOrderedEnumerable>
   (
    "CreateOrderedEnumerable",
    ClrUtils.CreateTypeArray(gt),
    items
   );
  }

  /// <summary>
  /// Returns the Exception produced by the call without throwing it, leaving the caller to decide
  /// whether to throw.
  /// </summary>
  [DispId(5)]
  public Exception ErrorAssignmentToNull(Type type)
  {
   return _instance.InvokeMethod<Exception>
   (
    "ErrorAssignmentToNull",
    ClrUtils.CreateTypeArray(typeof(global::System.Type)),
    type
   );
  }

  #endregion ObjectMaterializer<>
 }
 #endregion GenericObjectMaterializerHelper
}
