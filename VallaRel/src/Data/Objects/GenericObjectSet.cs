/*
 * Wraps an Entity Framework ObjectSet<T> whose entity type is known only at run time, so COM
 * clients and non-generic code can use it. The internal constructor checks that the object is an
 * ObjectSet<>, then stores it as a ClrObject together with its type argument. Every public
 * constructor and the ClrObject conversion unwrap their argument and pass it to that constructor.
 * Properties and methods then forward by name through the stored ClrObject, building each target
 * signature from the saved entity type or from argument types. Results are requested typed as the
 * matching wrapper, such as GenericObjectQuery.
 */
using System;
using System.Data.Objects;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Linq;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Data.Objects;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Objects
{
    /// <summary>
    /// ClassInterfaceType.None with IClrObject as the default interface means COM sees no generated
    /// class interface. Late-bound callers reach members through IDispatch, and the DispId values
    /// below fix each member's dispatch ID, so renumbering them changes what late-bound clients
    /// call.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    public class GenericObjectSet : IClrObject
    {
        /// <summary>
        /// Holds the wrapped ObjectSet&lt;T&gt; as a ClrObject, and every forwarding member reads
        /// it. It is assigned only in the internal constructor, which throws instead of finishing
        /// without it.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The entity type T, taken from the first generic argument. It supplies the parameter type
        /// used to pick the entity overloads of AddObject, Attach, DeleteObject, Detach and the
        /// Apply*Values methods.
        /// </summary>
        private Type _t;
        
        /// <summary>
        /// All construction ends here, and paramName only labels exception messages. Checks run in
        /// order: null gives ArgumentNullException, a non-generic type gives ApplicationException,
        /// and a generic type that ValidateGenericType rejects against ObjectSet&lt;&gt; gives
        /// another ApplicationException. For example, a plain string fails the second check and a
        /// List&lt;int&gt; fails the third.
        /// </summary>
        internal GenericObjectSet(object genericObject, string paramName)
        {
            if (genericObject != null)
            {
                System.Type genericObjectType = genericObject.GetType();
                if (genericObjectType.IsGenericType)
                {
                    if (ClrUtils.ValidateGenericType(genericObjectType, typeof(System.Data.Objects.ObjectSet<>)))
                    {
                        _instance = ClrUtils.AsClrObject(genericObject);
                        System.Type[] typeParams = genericObjectType.GetGenericArguments();
                        // ObjectSet<> has one type parameter, so index 0 is the entity type; for
                        // ObjectSet<Customer> this stores Customer.
                        _t = (Type)typeParams[0];
                    }
                    else
                    {
                        throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Objects.ObjectSet<>'");
                    }
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            else
            {
                throw new ArgumentNullException(paramName);
            }
        }
        
        /// <summary>
        /// Each public constructor unwraps its wrapper argument before validation. Passing a
        /// GenericIQueryable or GenericObjectQuery therefore succeeds only when the object
        /// underneath is itself an ObjectSet&lt;&gt;, and any other query throws
        /// ApplicationException.
        /// </summary>
        public GenericObjectSet(object genericObject) : this((object)ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericObjectSet(GenericIEnumerable enumerable) : this((object)ClrUtils.UnwrapObject(enumerable), "enumerable") { }
        public GenericObjectSet(GenericIQueryable queryable) : this((object)ClrUtils.UnwrapObject(queryable), "queryable") { }
        public GenericObjectSet(GenericIOrderedQueryable orderedqueryable) : this((object)ClrUtils.UnwrapObject(orderedqueryable), "orderedqueryable") { }
        public GenericObjectSet(GenericIObjectSet objectset) : this((object)ClrUtils.UnwrapObject(objectset), "objectset") { }
        public GenericObjectSet(GenericObjectQuery objectquery) : this((object)ClrUtils.UnwrapObject(objectquery), "objectquery") { }
        
        /// <summary>
        /// A null ClrObject converts to null rather than throwing. A non-null one is unwrapped and
        /// validated as in the constructors, with "CorObject" naming it in any error message.
        /// </summary>
        public static implicit operator GenericObjectSet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericObjectSet(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        
        /// <summary>
        /// Returns the stored ClrObject itself, not the underlying ObjectSet&lt;T&gt;; a null
        /// wrapper converts to null.
        /// </summary>
        public static implicit operator ClrObject(GenericObjectSet genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }
        
        #region GenericObjectSet members
        
        /// <summary>
        /// Returns the entity type saved at construction without reflection, unlike the properties
        /// below.
        /// </summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [DispId(1)]
        public VallaRel.Data.Metadata.Edm.EntitySet EntitySet
        {
            get
            {
                // Each property below reads or writes the ObjectSet<T> property of the same name
                // by reflection through _instance. The name is a string, so a misspelling surfaces
                // only at run time.
                return _instance.GetPropertyValue<VallaRel.Data.Metadata.Edm.EntitySet>("EntitySet");
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return _instance.GetPropertyValue<string>("Name");
            }
            set
            {
                _instance.SetPropertyValue("Name", value);
            }
        }

        [DispId(3)]
        public string CommandText
        {
            get
            {
                return _instance.GetPropertyValue<string>("CommandText");
            }
        }

        [DispId(4)]
        public ObjectContext Context
        {
            get
            {
                return _instance.GetPropertyValue<ObjectContext>("Context");
            }
        }

        [DispId(5)]
        public System.Data.Objects.MergeOption MergeOption
        {
            get
            {
                return _instance.GetPropertyValue<System.Data.Objects.MergeOption>("MergeOption");
            }
            set
            {
                _instance.SetPropertyValue("MergeOption", value);
            }
        }

        [DispId(6)]
        public ObjectParameterCollection Parameters
        {
            get
            {
                return _instance.GetPropertyValue<ObjectParameterCollection>("Parameters");
            }
        }

        [DispId(7)]
        public bool EnablePlanCaching
        {
            get
            {
                return _instance.GetPropertyValue<bool>("EnablePlanCaching");
            }
            set
            {
                _instance.SetPropertyValue("EnablePlanCaching", value);
            }
        }

        [DispId(8)]
        public void AddObject(object entity)
        {
            // Passing the entity type as the signature lets InvokeMethod pick the ObjectSet<T>
            // method that takes one T. Both the object and ClrObject overloads send the same
            // signature and pass entity as given.
            _instance.InvokeMethod("AddObject", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(9)]
        public void AddObject(ClrObject entity)
        {
            _instance.InvokeMethod("AddObject", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(10)]
        public void Attach(object entity)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(11)]
        public void Attach(ClrObject entity)
        {
            _instance.InvokeMethod("Attach", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(12)]
        public void DeleteObject(object entity)
        {
            _instance.InvokeMethod("DeleteObject", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(13)]
        public void DeleteObject(ClrObject entity)
        {
            _instance.InvokeMethod("DeleteObject", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(14)]
        public void Detach(object entity)
        {
            _instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(15)]
        public void Detach(ClrObject entity)
        {
            _instance.InvokeMethod("Detach", ClrUtils.CreateTypeArray(_t), new object[] { entity });
        }

        [DispId(16)]
        public object ApplyCurrentValues(object currentEntity)
        {
            return _instance.InvokeMethod<object>("ApplyCurrentValues", ClrUtils.CreateTypeArray(_t), new object[] { currentEntity });
        }

        [DispId(17)]
        public ClrObject ApplyCurrentValues(ClrObject currentEntity)
        {
            return _instance.InvokeMethod<ClrObject>("ApplyCurrentValues", ClrUtils.CreateTypeArray(_t), new object[] { currentEntity });
        }

        [DispId(18)]
        public object ApplyOriginalValues(object originalEntity)
        {
            return _instance.InvokeMethod<object>("ApplyOriginalValues", ClrUtils.CreateTypeArray(_t), new object[] { originalEntity });
        }

        [DispId(19)]
        public ClrObject ApplyOriginalValues(ClrObject originalEntity)
        {
            return _instance.InvokeMethod<ClrObject>("ApplyOriginalValues", ClrUtils.CreateTypeArray(_t), new object[] { originalEntity });
        }

        [DispId(20)]
        public object CreateObject()
        {
            // With no type array, the parameterless CreateObject is invoked. CreateObject_ makes
            // the same call but returns a ClrObject; it needs its own name because C# cannot
            // overload on return type alone.
            return _instance.InvokeMethod<object>("CreateObject");
        }

        [DispId(21)]
        public ClrObject CreateObject_()
        {
            return _instance.InvokeMethod<ClrObject>("CreateObject");
        }

        [DispId(22)]
        public GenericObjectQuery Distinct()
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Distinct");
        }

        [DispId(23)]
        public GenericObjectQuery Except(GenericObjectQuery query)
        {
            // The signature type is ObjectQuery<U> built from query.T, for example
            // ObjectQuery<Customer>. A null query throws NullReferenceException here before any
            // call is made. Intersect, Union and UnionAll build their signatures the same way.
            return _instance.InvokeMethod<GenericObjectQuery>("Except", ClrUtils.CreateTypeArray(typeof(System.Data.Objects.ObjectQuery<>).MakeGenericType(query.T)), new object[] { (object)query });
        }

        [DispId(24)]
        public GenericObjectQuery GroupBy(string keys, string projection, ObjectParameterArray parameters)
        {
            // The signature is string, string and the run-time type of parameters, so a null
            // parameters throws NullReferenceException before invocation. OrderBy, Select,
            // SelectValue, Skip, Top and Where follow the same pattern with their own string
            // arguments.
            return _instance.InvokeMethod<GenericObjectQuery>("GroupBy", ClrUtils.CreateTypeArray(typeof(string), typeof(string), parameters.GetType()), new object[] { keys, projection, (object)parameters });
        }

        [DispId(25)]
        public GenericObjectQuery Intersect(GenericObjectQuery query)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Intersect", ClrUtils.CreateTypeArray(typeof(System.Data.Objects.ObjectQuery<>).MakeGenericType(query.T)), new object[] { (object)query });
        }

        [DispId(26)]
        public GenericObjectQuery OfType()
        {
            return _instance.InvokeMethod<GenericObjectQuery>("OfType");
        }

        [DispId(27)]
        public GenericObjectQuery OrderBy(string keys, ObjectParameterArray parameters)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("OrderBy", ClrUtils.CreateTypeArray(typeof(string), parameters.GetType()), new object[] { keys, (object)parameters });
        }

        [DispId(28)]
        public GenericObjectQuery Select(string projection, ObjectParameterArray parameters)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Select", ClrUtils.CreateTypeArray(typeof(string), parameters.GetType()), new object[] { projection, (object)parameters });
        }

        [DispId(29)]
        public GenericObjectQuery SelectValue(string projection, ObjectParameterArray parameters)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("SelectValue", ClrUtils.CreateTypeArray(typeof(string), parameters.GetType()), new object[] { projection, (object)parameters });
        }

        [DispId(30)]
        public GenericObjectQuery Skip(string keys, string count, ObjectParameterArray parameters)
        {
            // Both keys and count travel as strings, so count is given as text such as "10", not
            // as a number.
            return _instance.InvokeMethod<GenericObjectQuery>("Skip", ClrUtils.CreateTypeArray(typeof(string), typeof(string), parameters.GetType()), new object[] { keys, count, (object)parameters });
        }

        [DispId(31)]
        public GenericObjectQuery Top(string count, ObjectParameterArray parameters)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Top", ClrUtils.CreateTypeArray(typeof(string), parameters.GetType()), new object[] { count, (object)parameters });
        }

        [DispId(32)]
        public GenericObjectQuery Union(GenericObjectQuery query)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Union", ClrUtils.CreateTypeArray(typeof(System.Data.Objects.ObjectQuery<>).MakeGenericType(query.T)), new object[] { (object)query });
        }

        [DispId(33)]
        public GenericObjectQuery UnionAll(GenericObjectQuery query)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("UnionAll", ClrUtils.CreateTypeArray(typeof(System.Data.Objects.ObjectQuery<>).MakeGenericType(query.T)), new object[] { (object)query });
        }

        [DispId(34)]
        public GenericObjectQuery Where(string predicate, ObjectParameterArray parameters)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Where", ClrUtils.CreateTypeArray(typeof(string), parameters.GetType()), new object[] { predicate, (object)parameters });
        }

        [DispId(35)]
        public GenericObjectResult Execute(System.Data.Objects.MergeOption mergeOption)
        {
            // The signature is resolved by the MergeOption parameter type. The mergeOption
            // argument goes only to this call; the MergeOption property is not written here.
            return _instance.InvokeMethod<GenericObjectResult>("Execute", ClrUtils.CreateTypeArray(typeof(System.Data.Objects.MergeOption)), new object[] { mergeOption });
        }

        [DispId(36)]
        public GenericObjectQuery Include(string path)
        {
            return _instance.InvokeMethod<GenericObjectQuery>("Include", ClrUtils.CreateTypeArray(typeof(string)), new object[] { (object)path });
        }

        [DispId(37)]
        public string ToTraceString()
        {
            return _instance.InvokeMethod<string>("ToTraceString");
        }

        [DispId(38)]
        public TypeUsage GetResultType()
        {
            return _instance.InvokeMethod<TypeUsage>("GetResultType");
        }
        #endregion
        #region Shadowed Methods
        
        [DispId(39)]
        public override string ToString()
        {
            // ToString, Equals and GetHashCode forward to the wrapped ObjectSet<T>, so they report
            // the set's own text, equality and hash, not this wrapper's.
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(40)]
        public override bool Equals(object obj)
        {
            // typeof(object) selects the Equals(object) overload; obj is forwarded as given.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), new object[] { (object)obj });
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(43)]
        new public Type GetType()
        {
            // new hides Object.GetType for callers typed as this class and delegates to
            // _instance.GetType(). GetWrappedType below instead returns this wrapper's own type.
            return _instance.GetType();
        }
        #endregion
        #region GenericObjectSet extension members
        
        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(44)]
        public GenericObjectQuery AsGenericObjectQuery()
        {
            // The ComVisible(false) members below are hidden from COM. This method wraps the
            // stored ClrObject itself, while the As* methods after it wrap the raw object returned
            // by Unwrap().
            return ClrUtils.Wrap<GenericObjectQuery>(_instance);
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(45)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(46)]
        public IQueryable AsIQueryable()
        {
            return ClrUtils.Wrap<IQueryable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(47)]
        public IOrderedQueryable AsIOrderedQueryable()
        {
            return ClrUtils.Wrap<IOrderedQueryable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(48)]
        public IListSource AsIListSource()
        {
            return ClrUtils.Wrap<IListSource>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(49)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(50)]
        public GenericIQueryable AsGenericIQueryable()
        {
            return ClrUtils.Wrap<GenericIQueryable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(51)]
        public GenericIOrderedQueryable AsGenericIOrderedQueryable()
        {
            return ClrUtils.Wrap<GenericIOrderedQueryable>(this.Unwrap());
        }

        /// <summary>
        /// Cast the Instance to the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(52)]
        public GenericIObjectSet AsGenericIObjectSet()
        {
            return ClrUtils.Wrap<GenericIObjectSet>(this.Unwrap());
        }

        /// <summary>
        /// Get the type of this wrapper
        /// </summary>
        [ComVisible(false)]
        [DispId(53)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above, so this yields GenericObjectSet's
            // type rather than the wrapped set's.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap the Wrapped Type
        /// </summary>
        [ComVisible(false)]
        [DispId(54)]
        public object Unwrap()
        {
            // Unwrap, AsPointer and AsClrObject each delegate straight to _instance.
            return _instance.Unwrap();
        }
        
        /// <summary>
        /// Get a pointer to the wrapped instance
        /// </summary>
        [ComVisible(false)]
        [DispId(55)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }
        
        /// <summary>
        /// Get the wrapped instance as a ClrObject
        /// </summary>
        [ComVisible(false)]
        [DispId(56)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
        #endregion
    }
}
