/*
 * Wraps System.Data.Linq types (DataLoadOptions, Table<T>, IMultipleResults, DBConvert and
 * DuplicateKeyException) in classes whose members carry fixed DispId numbers. Some wrappers hold
 * the underlying object in a typed field and call it directly. Others hold it as a ClrObject and
 * invoke members by name, with explicit type-argument and parameter-type arrays that pick the
 * overload. Implicit operators convert between a wrapper, its underlying type and ClrObject, and a
 * null input gives null. DataLoadOptions, IMultipleResults and DBConvert build their ClrObject
 * view on first use and reuse it afterwards.
 */
namespace VallaRel.Data.Linq
{
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Linq;
    using VallaRel.Linq.Expressions;
    using VallaRel.Reflection;
    using VallaRel.Runtime.Serialization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instances of this class are used to specify subordinate queries 
    /// that are loaded as part of parent entity. 
    /// </summary>
    public class DataLoadOptions : IClrObject
    {
        /// <summary>
        /// The wrapped options object. The non-generic members delegate to it directly, and the
        /// implicit conversion to System.Data.Linq.DataLoadOptions returns this same reference.
        /// </summary>
        private System.Data.Linq.DataLoadOptions _DataLoadOptions;
        /// <summary>
        /// Backing field for _instance. It stays null until the first generic LoadWith or
        /// AssociateWith call needs a ClrObject.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the passed reference as it is. A null argument is accepted here and only fails
        /// later, when a member dereferences it.
        /// </summary>
        public DataLoadOptions(System.Data.Linq.DataLoadOptions dataLoadOptions)
        {
            this._DataLoadOptions = dataLoadOptions;
        }

        /// <summary>
        /// Creates a new System.Data.Linq.DataLoadOptions to wrap.
        /// </summary>
        public DataLoadOptions()
        {
            this._DataLoadOptions = new System.Data.Linq.DataLoadOptions();
        }

        /// <summary>
        /// Null maps to null. Otherwise each call makes a new wrapper, so two conversions of one
        /// options object give two distinct wrappers around the same object.
        /// </summary>
        public static implicit operator DataLoadOptions(System.Data.Linq.DataLoadOptions dataLoadOptions)
        {
            if (dataLoadOptions != null)
            {
                return new DataLoadOptions(dataLoadOptions);
            }
            return null;
        }

        /// <summary>
        /// Returns the wrapped reference itself. Changes made through the wrapper and through the
        /// returned object act on the same instance.
        /// </summary>
        public static implicit operator System.Data.Linq.DataLoadOptions(DataLoadOptions dataLoadOptions)
        {
            if (dataLoadOptions != null)
            {
                return dataLoadOptions._DataLoadOptions;
            }
            return null;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to System.Data.Linq.DataLoadOptions. An object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DataLoadOptions(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DataLoadOptions(
                    (System.Data.Linq.DataLoadOptions)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds a new ClrObject from the wrapped options on every call instead of returning the
        /// cached _instance.
        /// </summary>
        public static implicit operator ClrObject(DataLoadOptions dataLoadOptions)
        {
            if (dataLoadOptions != null)
            {
                return ClrUtils.AsClrObject(dataLoadOptions._DataLoadOptions);
            }
            return null;
        }

        /// <summary>
        /// ClrObject view used for the name-based generic calls. It is created by AsClrObject on
        /// the first read and returned unchanged on every later read.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public void LoadWith(Type T, GenericExpression expression)
        {
            // Calls the generic LoadWith with T as the type argument. The parameter-type array
            // names the open generic Expression<>, and the expression wrapper is passed as the
            // single argument.
            this._instance.InvokeGenericMethod<object>("LoadWith",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(System.Linq.Expressions.Expression<>)), expression);
        }

        [DispId(1)]
        public void LoadWith(LambdaExpression expression)
        {
            // The non-generic overload hands the LambdaExpression straight to the wrapped options
            // and skips the ClrObject invocation.
            _DataLoadOptions.LoadWith(expression);
        }

        [DispId(2)]
        public void AssociateWith(Type T, GenericExpression expression)
        {
            // Same invocation as the generic LoadWith: T is the type argument and Expression<> is
            // the declared parameter type.
            this._instance.InvokeGenericMethod<object>("AssociateWith",
                ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(System.Linq.Expressions.Expression<>)), expression);
        }

        [DispId(3)]
        public void AssociateWith(LambdaExpression expression)
        {
            _DataLoadOptions.AssociateWith(expression);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _DataLoadOptions.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality is
        /// judged against what UnwrapObject yields rather than against the wrapper passed in.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DataLoadOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DataLoadOptions.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DataLoadOptions.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped options. A call made through an
        /// object-typed reference still reaches object.GetType and sees the wrapper class.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _DataLoadOptions.GetType();
        }

        /// <summary>
        /// base.GetType resolves to object.GetType, so this returns the runtime type of this
        /// wrapper class.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _DataLoadOptions;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DataLoadOptions);
        }

        /// <summary>
        /// Builds a new ClrObject on each call. The _instance property caches the first result of
        /// this method.
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DataLoadOptions);
        }
    }

    /// <summary>
    /// Wrapper for an instance of the generic type System.Data.Linq.Table&lt;&gt;.
    /// </summary>
    public class GenericTable : IClrObject
    {
        /// <summary>
        /// ClrObject holding the table. Every table member is reached through it by method or
        /// property name.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Entity type of the table, taken from its first generic argument. It is used to build the
        /// parameter-type arrays that select the entity overloads.
        /// </summary>
        private Type _t;

        /// <summary>
        /// The checks run in order. A null argument throws ArgumentNullException, a non-generic
        /// type throws ApplicationException, and a generic type that fails ValidateGenericType
        /// against Table&lt;&gt; also throws ApplicationException. paramName labels the failing
        /// argument in each message.
        /// </summary>
        internal GenericTable(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new System.ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (type.IsGenericType == false)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            if (ClrUtils.ValidateGenericType(type, typeof(System.Data.Linq.Table<>)) == false)
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Linq.Table<>'");
            }
            _instance = ClrUtils.AsClrObject(genericObject);
            // For a Table<Customer> argument, GetGenericArguments()[0] gives typeof(Customer), so
            // _t is Customer.
            _t = type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Each public constructor first unwraps its argument with ClrUtils.UnwrapObject, then
        /// passes its own parameter name for the validation messages.
        /// </summary>
        public GenericTable(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericTable(GenericIQueryable queryable) : this(ClrUtils.UnwrapObject(queryable), "queryable") { }
        public GenericTable(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }
        public GenericTable(GenericITable table) : this(ClrUtils.UnwrapObject(table), "table") { }

        /// <summary>
        /// Null converts to null. Any other value is validated like a constructor argument, with
        /// "CorObject" as the name in the error messages.
        /// </summary>
        public static implicit operator GenericTable(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericTable(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        /// <summary>
        /// Returns the held ClrObject itself, not a new one, so the caller shares it with this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericTable genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }

        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [DispId(1)]
        public VallaRel.Data.Linq.DataContext Context
        {
            get
            {
                // Read by name through the ClrObject. GetPropertyValue returns it as the
                // DataContext wrapper type.
                return _instance.GetPropertyValue<VallaRel.Data.Linq.DataContext>("Context");
            }
        }

        [DispId(2)]
        public bool IsReadOnly
        {
            get
            {
                return _instance.GetPropertyValue<bool>("IsReadOnly");
            }
        }

        [DispId(3)]
        public GenericIEnumerator GetEnumerator()
        {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        [DispId(4)]
        public VallaRel.ComponentModel.IBindingList GetNewBindingList()
        {
            return _instance.InvokeMethod<VallaRel.ComponentModel.IBindingList>("GetNewBindingList");
        }

        [DispId(5)]
        public void InsertOnSubmit(object entity)
        {
            // The parameter-type array holds only _t, which selects the InsertOnSubmit that takes
            // one entity of the table's type. The ClrObject overload below builds the same call.
            _instance.InvokeMethod("InsertOnSubmit", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(6)]
        public void InsertOnSubmit(ClrObject entity)
        {
            _instance.InvokeMethod("InsertOnSubmit", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(7)]
        public void InsertAllOnSubmit(GenericIEnumerable entities)
        {
            // The parameter type is built from the collection's element type: entities.T of
            // Customer gives IEnumerable<Customer>. A null entities throws NullReferenceException
            // when .T is read, before any invocation.
            _instance.InvokeMethod("InsertAllOnSubmit",
                ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entities.T)),
                entities);
        }

        [DispId(8)]
        public void DeleteOnSubmit(object entity)
        {
            _instance.InvokeMethod("DeleteOnSubmit", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(9)]
        public void DeleteOnSubmit(ClrObject entity)
        {
            _instance.InvokeMethod("DeleteOnSubmit", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(10)]
        public void DeleteAllOnSubmit(GenericIEnumerable entities)
        {
            // Builds IEnumerable<entities.T> as the parameter type, the same way InsertAllOnSubmit
            // does.
            _instance.InvokeMethod("DeleteAllOnSubmit",
                ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entities.T)),
                entities);
        }

        [DispId(11)]
        public void Attach(object entity)
        {
            // The Attach overloads differ only in their parameter-type arrays. This one uses (_t),
            // the asModified form uses (_t, bool), and the original-entity form uses (_t, _t).
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(12)]
        public void Attach(ClrObject entity)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(13)]
        public void Attach(object entity, bool asModified)
        {
            // Appending typeof(bool) after _t selects the Attach that takes the entity and the
            // asModified flag.
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t, typeof(bool)), entity, asModified);
        }

        [DispId(14)]
        public void Attach(ClrObject entity, bool asModified)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t, typeof(bool)), entity, asModified);
        }

        [DispId(15)]
        public void Attach(object entity, object original)
        {
            // Two entries of _t select the Attach that takes the current entity followed by its
            // original state.
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t, _t), entity, original);
        }

        [DispId(16)]
        public void Attach(ClrObject entity, ClrObject original)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t, _t), entity, original);
        }

        [DispId(17)]
        public void AttachAll(GenericIEnumerable entities)
        {
            // The parameter type is IEnumerable<entities.T>, as in InsertAllOnSubmit.
            _instance.InvokeMethod("AttachAll",
                ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entities.T)),
                entities);
        }

        [DispId(18)]
        public void AttachAll(GenericIEnumerable entities, bool asModified)
        {
            // The parameter types are IEnumerable<entities.T> followed by bool, matching the two
            // arguments passed.
            _instance.InvokeMethod("AttachAll",
                ClrUtils.CreateTypeArray(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(entities.T), typeof(bool)),
                    entities, asModified);
        }

        [DispId(19)]
        public object GetOriginalEntityState(object entity)
        {
            // The object overload asks InvokeMethod for a plain object. The ClrObject overload
            // below requests a ClrObject result instead.
            return _instance.InvokeMethod<object>("GetOriginalEntityState", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(20)]
        public ClrObject GetOriginalEntityState(ClrObject entity)
        {
            return _instance.InvokeMethod<ClrObject>("GetOriginalEntityState", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(21)]
        public ModifiedMemberInfoArray GetModifiedMembers(object entity)
        {
            // InvokeMethod returns the table's result as the ModifiedMemberInfoArray wrapper type.
            return _instance.InvokeMethod<ModifiedMemberInfoArray>("GetModifiedMembers", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(22)]
        public ModifiedMemberInfoArray GetModifiedMembers(ClrObject entity)
        {
            return _instance.InvokeMethod<ModifiedMemberInfoArray>("GetModifiedMembers", ClrUtils.CreateTypeArray(_t), entity);
        }

        [DispId(23)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(24)]
        public override bool Equals(object obj)
        {
            // Declaring typeof(object) as the parameter type selects Equals(object) on the table.
            // The argument is passed without unwrapping, unlike DataLoadOptions.Equals.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)), obj);
        }
        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            // Same call as the object overload, with a ClrObject argument.
            return _instance.InvokeMethod<bool>("Equals",
                ClrUtils.CreateTypeArray(typeof(object)), obj);

        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(27)]
        public Type GetType()
        {
            // Calls GetType on the held ClrObject, not on the table inside it.
            return _instance.GetType();
        }

        [DispId(28)]
        public GenericIQueryable AsGenericIQueryable()
        {
            // Each As* method passes the same unwrapped table to ClrUtils.Wrap, asking for a
            // different target wrapper type.
            return ClrUtils.Wrap<GenericIQueryable>(Unwrap());
        }

        [DispId(29)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(30)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }

        [DispId(31)]
        public IQueryable AsIQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IQueryable>(Unwrap());
        }

        [DispId(32)]
        public IQueryProvider AsIQueryProvider()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IQueryProvider>(Unwrap());
        }

        [DispId(33)]
        public ITable AsITable()
        {
            return ClrUtils.Wrap<ITable>(Unwrap());
        }

        [DispId(34)]
        public IListSource AsIListSource()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IListSource>(Unwrap());
        }

        [DispId(35)]
        public GenericITable AsGenericITable()
        {
            return ClrUtils.Wrap<GenericITable>(Unwrap());
        }

        [DispId(36)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so this returns the type of this wrapper
            // class.
            return base.GetType();
        }

        [DispId(37)]
        public object Unwrap()
        {
            // Delegates to the held ClrObject's Unwrap.
            return _instance.Unwrap();
        }

        [DispId(38)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(39)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }

    /// <summary>
    ///  Access results returned by a query of multiple result shapes
    /// </summary>
    public class IMultipleResults : IClrObject
    {
        /// <summary>
        /// Typed reference to the results. GetResult goes through the ClrObject view, and the other
        /// members use this field directly.
        /// </summary>
        private System.Data.Linq.IMultipleResults _IMultipleResults;
        private ClrObject _Instance;

        /// <summary>
        /// The only constructor. It stores the reference without checking for null.
        /// </summary>
        public IMultipleResults(System.Data.Linq.IMultipleResults iMultipleResults)
        {
            _IMultipleResults = iMultipleResults;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to System.Data.Linq.IMultipleResults. An object that
        /// does not implement it makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IMultipleResults(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IMultipleResults((System.Data.Linq.IMultipleResults)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds a new ClrObject on each conversion rather than reusing _instance.
        /// </summary>
        public static implicit operator ClrObject(IMultipleResults iMultipleResults)
        {
            if (iMultipleResults != null)
            {
                return ClrUtils.AsClrObject(iMultipleResults._IMultipleResults);
            }
            return null;
        }

        /// <summary>
        /// Created by AsClrObject on first read and reused afterwards, the same pattern as
        /// DataLoadOptions._instance.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Raw interface reference for code in the same assembly, with no ClrObject step.
        /// </summary>
        internal System.Data.Linq.IMultipleResults AsObject
        {
            get
            {
                return _IMultipleResults;
            }
        }

        [DispId(0)]
        public GenericIEnumerable GetResult(Type TElement)
        {
            // Invokes the generic GetResult with TElement as its only type argument and no
            // parameter types or arguments. The result comes back as GenericIEnumerable.
            return _instance.InvokeGenericMethod<GenericIEnumerable>("GetResult",
                ClrUtils.CreateTypeArray(TElement));
        }

        [DispId(1)]
        public VallaRel.Data.Linq.IFunctionResult AsIFunctionResult()
        {
            // Wraps the raw field rather than _instance.
            return ClrUtils.Wrap<VallaRel.Data.Linq.IFunctionResult>(_IMultipleResults);
        }

        [DispId(2)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_IMultipleResults);
        }

        [DispId(3)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped results object.
            return _IMultipleResults.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            // object.GetType, so this returns the type of this wrapper class.
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _IMultipleResults;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IMultipleResults);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IMultipleResults);
        }
    }

    /// <summary>
    /// Static methods and canonical helper constants for
    /// data conversion.
    /// </summary>
    public class DBConvert
    {
        /// <summary>
        /// Static field, so every DBConvert instance shares the same ClrObject.
        /// </summary>
        private static ClrObject _Instance;
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Built once from the DBConvert type and IntPtr.Zero rather than from an
                    // object instance. The generic ChangeType calls use it as their invocation
                    // target.
                    _Instance = new ClrObject(typeof(System.Data.Linq.DBConvert), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public object ChangeType(Type T, object value)
        {
            // Generic path: T is the type argument, object is the declared parameter type, and the
            // value is unwrapped first. With T of int, the call targets ChangeType<int>(object).
            return _instance.InvokeGenericMethod<object>("ChangeType", ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(value));
        }

        [DispId(1)]
        public ClrObject ChangeType(Type T, ClrObject value)
        {
            // Same generic call as above, with the result requested as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("ChangeType", ClrUtils.CreateTypeArray(T),
                ClrUtils.CreateTypeArray(typeof(object)), ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public object ChangeType(object value, Type type)
        {
            // Non-generic path. It calls System.Data.Linq.DBConvert.ChangeType directly, with the
            // target type given at run time instead of as a type argument.
            return System.Data.Linq.DBConvert.ChangeType(ClrUtils.UnwrapObject(value), type);
        }

        [DispId(3)]
        public ClrObject ChangeType(ClrObject value, Type type)
        {
            // Unwraps the value, converts it, then wraps the converted result as a ClrObject.
            return ClrUtils.AsClrObject(System.Data.Linq.DBConvert.ChangeType(ClrUtils.UnwrapObject(value), type));
        }
    }

    /// <summary>
    /// Wraps the exception raised when an object is added with a key that is already in use.
    /// </summary>
    public class DuplicateKeyException : IClrObject
    {
        /// <summary>
        /// The wrapped exception. All members forward to it.
        /// </summary>
        private System.Data.Linq.DuplicateKeyException _DuplicateKeyException;

        public DuplicateKeyException(System.Data.Linq.DuplicateKeyException duplicateKeyException)
        {
            _DuplicateKeyException = duplicateKeyException;
        }

        /// <summary>
        /// Creates a new underlying exception that records duplicate as the object whose key is
        /// already in use.
        /// </summary>
        public DuplicateKeyException(object duplicate)
        {
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(duplicate);
        }

        public DuplicateKeyException(ClrObject duplicate)
        {
            // The ClrObject overloads unwrap the duplicate first, so the new exception stores what
            // UnwrapObject yields rather than the ClrObject.
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(ClrUtils.UnwrapObject(duplicate));
        }

        public DuplicateKeyException(object duplicate, string message)
        {
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(duplicate, message);
        }

        public DuplicateKeyException(ClrObject duplicate, string message)
        {
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(ClrUtils.UnwrapObject(duplicate), message);
        }

        public DuplicateKeyException(object duplicate, string message, Exception innerException)
        {
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(duplicate, message, innerException);
        }

        public DuplicateKeyException(ClrObject duplicate, string message, Exception innerException)
        {
            _DuplicateKeyException = new System.Data.Linq.DuplicateKeyException(ClrUtils.UnwrapObject(duplicate), message, innerException);
        }

        /// <summary>
        /// Chains to the typed constructor with what ClrUtils.UnWrap&lt;DuplicateKeyException&gt;
        /// yields for the given exception.
        /// </summary>
        public DuplicateKeyException(InvalidOperationException nvalidoperationexception)
            : this(ClrUtils.UnWrap<System.Data.Linq.DuplicateKeyException>(nvalidoperationexception))
        {
        }

        /// <summary>
        /// Null maps to null. Otherwise each call creates a new wrapper around the same exception.
        /// </summary>
        public static implicit operator DuplicateKeyException(System.Data.Linq.DuplicateKeyException duplicateKeyException)
        {
            if (duplicateKeyException != null)
            {
                return new DuplicateKeyException(duplicateKeyException);
            }
            return null;
        }

        /// <summary>
        /// Returns the wrapped exception reference itself.
        /// </summary>
        public static implicit operator System.Data.Linq.DuplicateKeyException(DuplicateKeyException duplicateKeyException)
        {
            if (duplicateKeyException != null)
            {
                return duplicateKeyException._DuplicateKeyException;
            }
            return null;
        }

        public static implicit operator DuplicateKeyException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The result of UnwrapObject is cast to System.Data.Linq.DuplicateKeyException.
                // Any other type makes the cast throw InvalidCastException.
                return new DuplicateKeyException(
                    (System.Data.Linq.DuplicateKeyException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DuplicateKeyException duplicateKeyException)
        {
            if (duplicateKeyException != null)
            {
                return ClrUtils.AsClrObject(duplicateKeyException._DuplicateKeyException);
            }
            return null;
        }

        [DispId(0)]
        public object Object
        {
            get
            {
                // The duplicate object exactly as the wrapped exception holds it.
                return _DuplicateKeyException.Object;
            }
        }

        [DispId(1)]
        public ClrObject Object_
        {
            get
            {
                // The same value as Object, converted to a ClrObject.
                return ClrUtils.AsClrObject(_DuplicateKeyException.Object);
            }
        }

        [DispId(2)]
        public string Message
        {
            get
            {
                return _DuplicateKeyException.Message;
            }
        }

        [DispId(3)]
        public IDictionary Data
        {
            get
            {
                // The exception's Data dictionary, handed to ClrUtils.Wrap as the VallaRel
                // IDictionary wrapper.
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DuplicateKeyException.Data);
            }
        }

        [DispId(4)]
        public Exception InnerException
        {
            get
            {
                return _DuplicateKeyException.InnerException;
            }
        }

        [DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return _DuplicateKeyException.TargetSite;
            }
        }

        [DispId(6)]
        public string StackTrace
        {
            get
            {
                return _DuplicateKeyException.StackTrace;
            }
        }

        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return _DuplicateKeyException.HelpLink;
            }
            set
            {
                // Writes to the wrapped exception, so the new value is seen through both this
                // wrapper and the underlying exception.
                _DuplicateKeyException.HelpLink = value;
            }
        }

        [DispId(8)]
        public string Source
        {
            get
            {
                return _DuplicateKeyException.Source;
            }
            set
            {
                // Also writes through to the wrapped exception.
                _DuplicateKeyException.Source = value;
            }
        }

        [DispId(9)]
        public int HResult
        {
            get
            {
                return _DuplicateKeyException.HResult;
            }
        }

        [DispId(10)]
        public Exception GetBaseException()
        {
            return _DuplicateKeyException.GetBaseException();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _DuplicateKeyException.ToString();
        }

        [DispId(12)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Forwards serialization to the wrapped exception. The info and context come from the
            // VallaRel namespace.
            _DuplicateKeyException.GetObjectData(info, context);
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject first, so the comparison is made
            // against what UnwrapObject yields rather than against a wrapper.
            return _DuplicateKeyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _DuplicateKeyException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _DuplicateKeyException.GetHashCode();
        }

        [DispId(16)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // The As* methods pass the raw exception to ClrUtils.Wrap with different target
            // wrapper types.
            return ClrUtils.Wrap<InvalidOperationException>(_DuplicateKeyException);
        }

        [DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DuplicateKeyException);
        }

        [DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_DuplicateKeyException);
        }

        [DispId(19)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped exception. Calls through an
            // object reference still return this wrapper's type.
            return _DuplicateKeyException.GetType();
        }

        [DispId(20)]
        public Type GetWrappedType()
        {
            // object.GetType, so this returns the type of this wrapper class.
            return base.GetType();
        }

        [DispId(21)]
        public object Unwrap()
        {
            return _DuplicateKeyException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DuplicateKeyException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DuplicateKeyException);
        }
    }
}
