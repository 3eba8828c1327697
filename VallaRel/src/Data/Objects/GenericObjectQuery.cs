/*
 * Wraps an Entity Framework ObjectQuery<T> whose element type is known only at run time, and
 * forwards its properties and query builder methods by name to a held ClrObject. An instance is
 * made in one of two ways. Either an existing ObjectQuery<> is checked and stored, through the
 * constructors taking an object or another wrapper and through the conversion from ClrObject. Or a
 * new ObjectQuery<T> is built from a Type, command text and context. Builder methods such as
 * Where, OrderBy and Union call the same-named method on the wrapped query and return its result
 * typed as GenericObjectQuery, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using VallaRel.Common;
using System.Data.Objects;
using VallaRel.Linq;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Objects
{
    public class GenericObjectQuery: IClrObject
    {
        /// <summary>
        /// Handle to the ObjectQuery&lt;T&gt;; it is set either by the checking constructor or by
        /// CreateGenericObjectQuery, and the conversion to ClrObject returns it as is.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type T of the wrapped query, exposed by the T property; other queries' T values
        /// supply the parameter types in Except, Intersect, Union and UnionAll.
        /// </summary>
        private Type _t;

        /// <summary>
        /// The checks run in order: null, then a non-generic type, then a type that
        /// ValidateGenericType rejects for ObjectQuery&lt;&gt;. paramName only names the argument
        /// in the exception message.
        /// </summary>
        internal GenericObjectQuery(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                throw new ApplicationException(paramName + " is not a generic type");
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(ObjectQuery<>)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Objects.ObjectQuery<>'");
            }
            _instance = ClrUtils.AsClrObject(genericObject);
            _t = (Type)type.GetGenericArguments()[0];
        }
        public GenericObjectQuery(object genericObject):
            this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {

        }
        public GenericObjectQuery(GenericIEnumerable enumerable):
            this(ClrUtils.UnwrapObject(enumerable), "enumerable")
        {

        }
        public GenericObjectQuery(GenericIQueryable queryable):
            this(ClrUtils.UnwrapObject(queryable), "queryable")
        {

        }
        public GenericObjectQuery(GenericIOrderedQueryable orderedqueryable):
            this(ClrUtils.UnwrapObject(orderedqueryable), "orderedqueryable")
        {

        }
        /// <summary>
        /// Accepts the non-generic ObjectQuery wrapper, but the unwrapped query must still have a
        /// generic type to pass the checks; a plain non-generic query fails with
        /// ApplicationException.
        /// </summary>
        public GenericObjectQuery(ObjectQuery objectquery) :
            this(ClrUtils.UnwrapObject(objectquery), "objectquery")
        {

        }
        /// <summary>
        /// Builds a new query instead of wrapping one and skips the generic checks, since the type
        /// is made here. The context is unwrapped, so the framework constructor receives the
        /// underlying context object.
        /// </summary>
        public GenericObjectQuery(Type t, string commandText, ObjectContext context)
        {
            this.CreateGenericObjectQuery(t, new object[]
				{
					commandText,
					ClrUtils.UnwrapObject(context)
				});
        }
        /// <summary>
        /// The merge option is unwrapped and added as a third argument, so Activator.CreateInstance
        /// looks for a three-parameter constructor instead of the two-parameter one.
        /// </summary>
        public GenericObjectQuery(Type t, string commandText, ObjectContext context, MergeOption mergeOption)
        {
            this.CreateGenericObjectQuery(t, new object[]
				{
					commandText,
					ClrUtils.UnwrapObject(context),
					ClrUtils.UnwrapObject(mergeOption)
				});
        }
        public static implicit operator GenericObjectQuery(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new GenericObjectQuery(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        public static implicit operator ClrObject(GenericObjectQuery genericObj)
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
        public new string Name
        {
            get
            {
                // Properties are read and written by their string names on the wrapped object, so
                // each name must match the ObjectQuery<T> member exactly.
                return this._instance.GetPropertyValue<string>("Name");
            }
            set
            {
                this._instance.SetPropertyValue("Name", value);
            }
        }

        [DispId(2)]
        public string CommandText
        {
            get
            {
                return this._instance.GetPropertyValue<string>("CommandText");
            }
        }

        [DispId(3)]
        public ObjectContext Context
        {
            get
            {
                return this._instance.GetPropertyValue<ObjectContext>("Context");
            }
        }

        [DispId(4)]
        public MergeOption MergeOption
        {
            get
            {
                return this._instance.GetPropertyValue<MergeOption>("MergeOption");
            }
            set
            {
                this._instance.SetPropertyValue("MergeOption", value);
            }
        }

        [DispId(5)]
        public ObjectParameterCollection Parameters
        {
            get
            {
                return this._instance.GetPropertyValue<ObjectParameterCollection>("Parameters");
            }
        }

        [DispId(6)]
        public bool EnablePlanCaching
        {
            get
            {
                return this._instance.GetPropertyValue<bool>("EnablePlanCaching");
            }
            set
            {
                this._instance.SetPropertyValue("EnablePlanCaching", value);
            }
        }

        /// <summary>
        /// Closes ObjectQuery&lt;&gt; over t; for example, t = Customer gives
        /// ObjectQuery&lt;Customer&gt;. Activator.CreateInstance then chooses the constructor from
        /// the runtime types of args. If creation throws, neither _instance nor _t is assigned,
        /// because both are set only after CreateInstance returns.
        /// </summary>
        private void CreateGenericObjectQuery(Type t, params object[] args)
		{
			System.Type type = typeof(ObjectQuery<>).MakeGenericType(new System.Type[]
			{
				(System.Type)t
			});
			if (args.Length != 0)
			{
				this._instance = new ClrObject(System.Activator.CreateInstance(type, args));
			}
			else
			{
				this._instance = new ClrObject(System.Activator.CreateInstance(type));
			}
			this._t = t;
		}

        [DispId(7)]
        public GenericObjectQuery Distinct()
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("Distinct");
        }

        [DispId(8)]
        public GenericObjectQuery Except(GenericObjectQuery query)
        {
            // The parameter type is ObjectQuery<> closed over the other query's T; for example,
            // query.T = Order gives ObjectQuery<Order>, matching Except(ObjectQuery<T>). A null
            // query throws NullReferenceException as soon as query.T is read.
            return this._instance.InvokeMethod<GenericObjectQuery>("Except", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(ObjectQuery<>).MakeGenericType(new System.Type[]
				{
					(System.Type)query.T
				})
			}), new object[]
			{
				query
			});
        }

        [DispId(9)]
        public GenericObjectQuery GroupBy(string keys, string projection, ObjectParameterArray parameters)
        {
            // The last parameter type comes from parameters.GetType(), so parameters must not be
            // null even when no query parameters are wanted; a null value throws
            // NullReferenceException here.
            return this._instance.InvokeMethod<GenericObjectQuery>("GroupBy", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				keys,
				projection,
				parameters
			});
        }

        [DispId(10)]
        public GenericObjectQuery Intersect(GenericObjectQuery query)
        {
            // Built the same way as Except: the single parameter type is ObjectQuery<> closed over
            // query.T.
            return this._instance.InvokeMethod<GenericObjectQuery>("Intersect", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(ObjectQuery<>).MakeGenericType(new System.Type[]
				{
					(System.Type)query.T
				})
			}), new object[]
			{
				query
			});
        }

        [DispId(11)]
        public GenericObjectQuery OfType()
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("OfType");
        }

        [DispId(12)]
        public GenericObjectQuery OrderBy(string keys, ObjectParameterArray parameters)
        {
            // Two-entry type list, holding string for the ordering keys and the runtime type of
            // parameters; Where, Select, SelectValue and Top build theirs the same way.
            return this._instance.InvokeMethod<GenericObjectQuery>("OrderBy", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				keys,
				parameters
			});
        }

        [DispId(13)]
        public GenericObjectQuery Select(string projection, ObjectParameterArray parameters)
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("Select", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				projection,
				parameters
			});
        }

        [DispId(14)]
        public GenericObjectQuery SelectValue(string projection, ObjectParameterArray parameters)
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("SelectValue", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				projection,
				parameters
			});
        }

        [DispId(15)]
        public GenericObjectQuery Skip(string keys, string count, ObjectParameterArray parameters)
        {
            // Both the ordering keys and the count are Entity SQL strings, for example keys
            // "it.Name" and count "10", so the type list has two string entries before the
            // parameters type.
            return this._instance.InvokeMethod<GenericObjectQuery>("Skip", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				keys,
				count,
				parameters
			});
        }

        [DispId(16)]
        public GenericObjectQuery Top(string count, ObjectParameterArray parameters)
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("Top", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				count,
				parameters
			});
        }

        [DispId(17)]
        public GenericObjectQuery Union(GenericObjectQuery query)
        {
            // Union and UnionAll differ only in the forwarded name: Union removes duplicate rows
            // and UnionAll keeps them.
            return this._instance.InvokeMethod<GenericObjectQuery>("Union", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(ObjectQuery<>).MakeGenericType(new System.Type[]
				{
					(System.Type)query.T
				})
			}), new object[]
			{
				query
			});
        }

        [DispId(18)]
        public GenericObjectQuery UnionAll(GenericObjectQuery query)
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("UnionAll", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(ObjectQuery<>).MakeGenericType(new System.Type[]
				{
					(System.Type)query.T
				})
			}), new object[]
			{
				query
			});
        }

        [DispId(19)]
        public GenericObjectQuery Where(string predicate, ObjectParameterArray parameters)
        {
            return this._instance.InvokeMethod<GenericObjectQuery>("Where", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
				(System.Type)parameters.GetType()
			}), new object[]
			{
				predicate,
				parameters
			});
        }

        [DispId(20)]
        public GenericObjectResult Execute(MergeOption mergeOption)
        {
            // Execute is the one method here that returns a GenericObjectResult rather than a
            // query. mergeOption is passed as received, whereas the constructor unwraps it.
            return this._instance.InvokeMethod<GenericObjectResult>("Execute", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(MergeOption),
			}), new object[]
			{
				mergeOption
			});
        }

        [DispId(21)]
        public GenericObjectQuery Include(string path)
        {
            // path names related entities to load along with the query, for example
            // "Orders.Lines".
            return this._instance.InvokeMethod<GenericObjectQuery>("Include", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(string),
			}), new object[]
			{
				path
			});
        }

        [DispId(22)]
        public string ToTraceString()
        {
            return this._instance.InvokeMethod<string>("ToTraceString");
        }

        [DispId(23)]
        public TypeUsage GetResultType()
        {
            return this._instance.InvokeMethod<TypeUsage>("GetResultType");
        }

        [DispId(24)]
        public override string ToString()
        {
            return this._instance.InvokeMethod<string>("ToString");
        }

        [DispId(25)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped query's Equals(object), which receives obj as
            // given.
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(object),
			}), new object[]
			{
				obj
			});
        }
        /// <summary>
        /// Passes the ClrObject as the argument, under the same object parameter type as the
        /// override above.
        /// </summary>
        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[]
			{
				typeof(object),
			}), new object[]
			{
				obj
			});
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            // Forwarded so that hash codes stay in step with the forwarded Equals.
            return this._instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(28)]
        public new Type GetType()
        {
            // Hides object.GetType to report the type from the held ClrObject; GetWrappedType
            // gives this wrapper's class instead.
            return this._instance.GetType();
        }

        [DispId(29)]
        public ObjectQuery AsObjectQuery()
        {
            return ClrUtils.Wrap<ObjectQuery>(this._instance);
        }

        [DispId(30)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // These As methods rewrap the unwrapped query as other wrapper views of the same
            // underlying object.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap());
        }

        [DispId(31)]
        public VallaRel.Linq.IQueryable AsIQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IQueryable>(this.Unwrap());
        }

        [DispId(32)]
        public VallaRel.Linq.IOrderedQueryable AsIOrderedQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IOrderedQueryable>(this.Unwrap());
        }

        [DispId(33)]
        public VallaRel.ComponentModel.IListSource AsIListSource()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IListSource>(this.Unwrap());
        }

        [DispId(34)]
        public GenericIEnumerable AsGenericIEnumerable()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(this.Unwrap());
        }

        [DispId(35)]
        public GenericIQueryable AsGenericIQueryable()
        {
            return ClrUtils.Wrap<GenericIQueryable>(this.Unwrap());
        }

        [DispId(36)]
        public GenericIOrderedQueryable AsGenericIOrderedQueryable()
        {
            return ClrUtils.Wrap<GenericIOrderedQueryable>(this.Unwrap());
        }

        [DispId(37)]
        public Type GetWrappedType()
        {
            // base.GetType() reports GenericObjectQuery itself, not the ObjectQuery<T> type.
            return (Type)base.GetType();
        }

        [DispId(38)]
        public object Unwrap()
        {
            return this._instance.Unwrap();
        }

        [DispId(39)]
        public IntPtr AsPointer()
        {
            return this._instance.AsPointer();
        }

        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return this._instance.AsClrObject();
        }

    }
}
