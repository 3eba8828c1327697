/*
 * Lets COM callers use System.Data.Services.Client objects (entity and link descriptors, queries,
 * query continuations and query responses) by wrapping each in a ComVisible class whose
 * DispId-numbered members forward to the wrapped object. Each typed wrapper keeps the library
 * object in a field and offers implicit conversions to and from that library type and ClrObject,
 * with null always mapping to null. GenericDataServiceQuery differs: its element type is known
 * only at run time, so it holds a ClrObject handle and reaches every query member by name. Queries
 * built with IncludeTotalCount feed TotalCount on QueryOperationResponse, whose GetContinuation
 * overloads hand back continuation wrappers.
 */
using VallaRel.Common;
using System;
using System.Data.Services.Client;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Client
{
	/// <summary>Properties and state used by the change tracker to track entities.</summary>
	[Guid("c622c768-dc06-41d7-bf8c-2f6cd4e1274a"), ComVisible(true)]
	public class EntityDescriptor : IClrObject
	{
		/// <summary>
		/// The library descriptor that every member reads from; only the constructor sets it.
		/// </summary>
		private System.Data.Services.Client.EntityDescriptor _EntityDescriptor;

		/// <summary>
		/// Performs no null check; the implicit conversion operators are the entry points that turn
		/// a null library descriptor into a null wrapper.
		/// </summary>
		public EntityDescriptor(System.Data.Services.Client.EntityDescriptor entityDescriptor)
		{
			_EntityDescriptor = entityDescriptor;
		}

		/// <summary>
		/// Narrows a base Descriptor wrapper to this type: UnWrap with the library EntityDescriptor
		/// type argument gets the inner object, and the call chains to the constructor above.
		/// AsDescriptor goes the other way.
		/// </summary>
		public EntityDescriptor(Descriptor descriptor): this(descriptor.UnWrap<System.Data.Services.Client.EntityDescriptor>())
		{
		} 

		/// <summary>
		/// Conversions in both directions map null to null, so library members that return no
		/// descriptor, such as ParentForInsert, surface here as null rather than as a wrapper
		/// around nothing.
		/// </summary>
		public static implicit operator EntityDescriptor(System.Data.Services.Client.EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null)
				return new EntityDescriptor(entityDescriptor);
			return null;
		}

		public static implicit operator System.Data.Services.Client.EntityDescriptor(EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null)
				return entityDescriptor._EntityDescriptor;
			return null;
		}

		/// <summary>
		/// Casts the object returned by UnwrapObject to the library EntityDescriptor; a non-null
		/// object of any other type makes that cast throw InvalidCastException.
		/// </summary>
		public static implicit operator EntityDescriptor(ClrObject rObject)
		{
			if (rObject != null)
				return new EntityDescriptor((System.Data.Services.Client.EntityDescriptor)rObject.UnwrapObject());
			return null;
		}

		/// <summary>
		/// Produces a ClrObject for the inner library descriptor, not for this wrapper.
		/// </summary>
		public static implicit operator ClrObject(EntityDescriptor entityDescriptor)
		{
			if (entityDescriptor != null)
				return entityDescriptor._EntityDescriptor.AsClrObject();
			return null;
		}

		/// <summary>
		/// DispId values give each member a fixed dispatch number for COM late binding; renumbering
		/// them changes the numbers COM clients bind to.
		/// </summary>
		[DispId(0)]
		public string Identity => _EntityDescriptor.Identity;

		[DispId(1)]
		public Uri SelfLink => _EntityDescriptor.SelfLink;

		[DispId(2)]
		public Uri EditLink => _EntityDescriptor.EditLink;

		[DispId(3)]
		public Uri ReadStreamUri => _EntityDescriptor.ReadStreamUri;

		[DispId(4)]
		public Uri EditStreamUri => _EntityDescriptor.EditStreamUri;

		/// <summary>
		/// Entity returns the tracked object as a plain object, while Entity_ returns the same
		/// object through AsClrObject for callers that work with ClrObject handles.
		/// </summary>
		[DispId(5)]
		public object Entity => _EntityDescriptor.Entity;

		[DispId(6)]
		public ClrObject Entity_ => _EntityDescriptor.Entity.AsClrObject();

		[DispId(7)]
		public string ETag => _EntityDescriptor.ETag;

		[DispId(8)]
		public string StreamETag => _EntityDescriptor.StreamETag;

		/// <summary>
		/// The library returns its own EntityDescriptor type here; the implicit operator above
		/// wraps it, giving null when there is no parent.
		/// </summary>
		[DispId(9)]
		public EntityDescriptor ParentForInsert => _EntityDescriptor.ParentForInsert;

		[DispId(10)]
		public string ParentPropertyForInsert => _EntityDescriptor.ParentPropertyForInsert;

		[DispId(11)]
		public string ServerTypeName => _EntityDescriptor.ServerTypeName;

		[DispId(12)]
		public System.Data.Services.Client.EntityStates State => _EntityDescriptor.State;

		[DispId(13)]
		public override string ToString() => _EntityDescriptor.ToString();

		/// <summary>
		/// The argument goes through UnwrapObject before the inner descriptor's Equals is called.
		/// GetHashCode below also delegates to the inner descriptor, so equality and hashing follow
		/// the same object.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj) => _EntityDescriptor.Equals(obj.UnwrapObject());

		[DispId(15)]
		public bool Equals(ClrObject obj) => _EntityDescriptor.Equals(obj.UnwrapObject());

		[DispId(16)]
		public override int GetHashCode() => _EntityDescriptor.GetHashCode();

		[DispId(17)]
		public Descriptor AsDescriptor() => _EntityDescriptor.Wrap<Descriptor>();

		/// <summary>
		/// Hides object.GetType with new. Through a variable typed as this wrapper it reports the
		/// library descriptor's type, but through an object reference the runtime still reports the
		/// wrapper's type. GetWrappedType returns the wrapper's own type via base.GetType.
		/// </summary>
		[DispId(18)]
		public new Type GetType() => _EntityDescriptor.GetType();

		[DispId(19)]
		public Type GetWrappedType() => base.GetType();

		[DispId(20)]
		public object Unwrap() => _EntityDescriptor;

		[DispId(21)]
		public IntPtr AsPointer() => _EntityDescriptor.AsPointer();

		[DispId(22)]
		public ClrObject AsClrObject() => _EntityDescriptor.AsClrObject();
	}

	/// <summary>
	/// Class Wrapper for System.Data.Services.Client.LinkDescriptor Object.
	/// </summary>
	[Guid("0cc733aa-33f6-4064-92b5-29f0cfb71385"), ComVisible(true)]
	public class LinkDescriptor : IClrObject
	{
		/// <summary>
		/// The library link descriptor that every member forwards to; only the constructor sets it.
		/// </summary>
		private System.Data.Services.Client.LinkDescriptor _LinkDescriptor;

		public LinkDescriptor(System.Data.Services.Client.LinkDescriptor linkDescriptor)
		{
			_LinkDescriptor = linkDescriptor;
		}

		/// <summary>
		/// Narrows a base Descriptor wrapper to a link descriptor by unwrapping it to the library
		/// LinkDescriptor type.
		/// </summary>
		public LinkDescriptor(Descriptor descriptor): this(descriptor.UnWrap<System.Data.Services.Client.LinkDescriptor>())
		{

		}

		public static implicit operator LinkDescriptor(System.Data.Services.Client.LinkDescriptor linkDescriptor)
		{
			if (linkDescriptor != null)
				return new LinkDescriptor(linkDescriptor);
			return null;
		}

		public static implicit operator System.Data.Services.Client.LinkDescriptor(LinkDescriptor linkDescriptor)
		{
			if (linkDescriptor != null)
				return linkDescriptor._LinkDescriptor;
			return null;
		}

		public static implicit operator LinkDescriptor(ClrObject rObject)
		{
			if (rObject != null)
				return new LinkDescriptor((System.Data.Services.Client.LinkDescriptor)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(LinkDescriptor linkDescriptor)
		{
			if (linkDescriptor != null)
				return linkDescriptor._LinkDescriptor.AsClrObject();
			return null;
		}

		/// <summary>
		/// Target and Source return the linked entities as plain objects; the underscore variants
		/// return the same objects through AsClrObject.
		/// </summary>
		[DispId(0)]
		public object Target => _LinkDescriptor.Target;

		[DispId(1)]
		public ClrObject Target_ => _LinkDescriptor.Target.AsClrObject();

		[DispId(2)]
		public object Source => _LinkDescriptor.Source;

		[DispId(3)]
		public ClrObject Source_ => _LinkDescriptor.Source.AsClrObject();

		[DispId(4)]
		public string SourceProperty => _LinkDescriptor.SourceProperty;
		
		[DispId(5)]
		public System.Data.Services.Client.EntityStates State => _LinkDescriptor.State;

		[DispId(6)]
		public override string ToString() => _LinkDescriptor.ToString();

		/// <summary>
		/// As with EntityDescriptor, the argument is passed through UnwrapObject before the
		/// comparison.
		/// </summary>
		[DispId(7)]
		public override bool Equals(object obj) => _LinkDescriptor.Equals(obj.UnwrapObject());
		
		[DispId(8)]
		public bool Equals(ClrObject obj) => _LinkDescriptor.Equals(obj.UnwrapObject());

		[DispId(9)]
		public override int GetHashCode() => _LinkDescriptor.GetHashCode();

		[DispId(10)]
		public Descriptor AsDescriptor() => _LinkDescriptor.Wrap<Descriptor>();

		[DispId(11)]
		public new Type GetType() => _LinkDescriptor.GetType();

		[DispId(12)]
		public Type GetWrappedType() => base.GetType();

		[DispId(13)]
		public object Unwrap() => _LinkDescriptor;

		[DispId(14)]
		public IntPtr AsPointer() => _LinkDescriptor.AsPointer();

		[DispId(15)]
		public ClrObject AsClrObject() => _LinkDescriptor.AsClrObject();
	}

	[Guid("5F375B25-8355-4B5F-9BC6-B7B062A06DEE"), ComVisible(true)]
	public class GenericDataServiceQuery : IClrObject
	{
		/// <summary>
		/// Handle to the underlying DataServiceQuery&lt;T&gt;. Because T is known only at run time,
		/// every query member is reached through this handle by name.
		/// </summary>
		private ClrObject _instance;

		/// <summary>
		/// Element type taken from the query's first generic argument and exposed as the T
		/// property.
		/// </summary>
		private Type _t;

		/// <summary>
		/// Checks run in this order: null throws ArgumentNullException naming paramName, a
		/// non-generic type throws ApplicationException, and a generic type that
		/// ClrUtils.ValidateGenericType rejects against DataServiceQuery&lt;&gt; also throws
		/// ApplicationException. For a DataServiceQuery&lt;Customer&gt;, _t becomes
		/// typeof(Customer).
		/// </summary>
		internal GenericDataServiceQuery(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);
			var type = genericObject.GetType();
			if (!type.IsGenericType)
				throw new ApplicationException(paramName + " is not a generic type");
			if (!ClrUtils.ValidateGenericType(type, typeof(DataServiceQuery<>)))
				throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Client.DataServiceQuery<>'");
			_instance = genericObject.AsClrObject();
			_t = type.GetGenericArguments()[0];
		}

		/// <summary>
		/// Each public constructor passes the argument through UnwrapObject along with its own
		/// parameter name, so a failure message names the argument the caller supplied.
		/// </summary>
		public GenericDataServiceQuery(object genericObject) : this(genericObject.UnwrapObject(), nameof(genericObject))
		{ }

		public GenericDataServiceQuery(VallaRel.Linq.GenericIQueryable queryable) : this(queryable.UnwrapObject(), nameof(queryable))
		{ }

		public GenericDataServiceQuery(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(enumerable.UnwrapObject(), nameof(enumerable))
		{ }

		public GenericDataServiceQuery(DataServiceQuery dataservicequery) : this(dataservicequery.UnwrapObject(), nameof(dataservicequery))
		{ }

		/// <summary>
		/// Failure messages from this conversion name the parameter as CorObject.
		/// </summary>
		public static implicit operator GenericDataServiceQuery(ClrObject rObject)
		{
			if (rObject != null)
				return new GenericDataServiceQuery(rObject.UnwrapObject(), "CorObject");
			return null;
		}

		/// <summary>
		/// Returns the stored handle itself instead of building a new one.
		/// </summary>
		public static implicit operator ClrObject(GenericDataServiceQuery genericObj)
		{
			if (genericObj != null)
				return genericObj._instance;
			return null;
		}

		[DispId(0)]
		public Type T => _t;

		/// <summary>
		/// These properties are read by name from the underlying query through GetPropertyValue and
		/// returned as the requested type.
		/// </summary>
		[DispId(1)]
		public Type ElementType => _instance.GetPropertyValue<Type>(nameof(ElementType));

		[DispId(2)]
		public VallaRel.Linq.Expressions.Expression Expression => _instance.GetPropertyValue<VallaRel.Linq.Expressions.Expression>(nameof(Expression));

		[DispId(3)]
		public VallaRel.Linq.IQueryProvider Provider => _instance.GetPropertyValue<VallaRel.Linq.IQueryProvider>(nameof(Provider));

		[DispId(4)]
		public Uri RequestUri => _instance.GetPropertyValue<Uri>(nameof(RequestUri));

		/// <summary>
		/// The type array selects the target's BeginExecute(System.AsyncCallback, object) overload.
		/// The caller's callback is wrapped in a System.AsyncCallback that passes the completed
		/// result through Wrap&lt;IAsyncResult&gt; first. If the caller's callback is null, that
		/// wrapper still goes to the library but does nothing.
		/// </summary>
		[DispId(5)]
		public IAsyncResult BeginExecute(AsyncCallback callback, object state)
		{
			return _instance.InvokeMethod<IAsyncResult>(nameof(BeginExecute), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(object) }), new System.AsyncCallback((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state);
		}

		/// <summary>
		/// Selects the same target overload as the object version; only the declared type of state
		/// differs.
		/// </summary>
		[DispId(6)]
		public IAsyncResult BeginExecute(AsyncCallback callback, ClrObject state)
		{
			return _instance.InvokeMethod<IAsyncResult>(nameof(BeginExecute), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.AsyncCallback), typeof(object) }), new System.AsyncCallback((ar) => callback?.Invoke(ar.Wrap<IAsyncResult>())), state);
		}

		/// <summary>
		/// Expects the result of BeginExecute; the type array targets
		/// EndExecute(System.IAsyncResult).
		/// </summary>
		[DispId(7)]
		public VallaRel.Collections.Generic.GenericIEnumerable EndExecute(IAsyncResult asyncResult)
		{
			return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerable>(nameof(EndExecute), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.IAsyncResult) }), asyncResult);
		}
		
		/// <summary>
		/// Runs the query by invoking Execute by name and returns the results as a
		/// GenericIEnumerable.
		/// </summary>
		[DispId(8)]
		public VallaRel.Collections.Generic.GenericIEnumerable Execute()
		{
			return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerable>(nameof(Execute));
		}
		
		/// <summary>
		/// Expand, IncludeTotalCount and AddQueryOption each return the query produced by the
		/// underlying call as a GenericDataServiceQuery, so calls can be chained.
		/// </summary>
		[DispId(9)]
		public GenericDataServiceQuery Expand(string path)
		{
			return _instance.InvokeMethod<GenericDataServiceQuery>(nameof(Expand), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string) }), path);
		}
		
		/// <summary>
		/// A response to a query built this way carries the count that
		/// QueryOperationResponse.TotalCount reads.
		/// </summary>
		[DispId(10)]
		public GenericDataServiceQuery IncludeTotalCount()
		{
			return _instance.InvokeMethod<GenericDataServiceQuery>(nameof(IncludeTotalCount));
		}

		[DispId(11)]
		public GenericDataServiceQuery AddQueryOption(string name, object value)
		{
			return _instance.InvokeMethod<GenericDataServiceQuery>(nameof(AddQueryOption), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(object) }), name, value);
		}

		/// <summary>
		/// Targets the same (string, object) overload as the object version.
		/// </summary>
		[DispId(12)]
		public GenericDataServiceQuery AddQueryOption(string name, ClrObject value)
		{
			return _instance.InvokeMethod<GenericDataServiceQuery>(nameof(AddQueryOption), ClrUtils.CreateTypeArray(new System.Type[] { typeof(string), typeof(object) }), name, value);
		}

		[DispId(13)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return _instance.InvokeMethod<VallaRel.Collections.Generic.GenericIEnumerator>(nameof(GetEnumerator));
		}
		
		[DispId(14)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>(nameof(ToString));
		}
		
		/// <summary>
		/// Unlike the descriptor wrappers, this passes obj to the underlying Equals as given,
		/// without calling UnwrapObject.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj);
		}
		
		[DispId(16)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj);
		}

		[DispId(17)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>(nameof(GetHashCode));
		}
		
		[DispId(18)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(19)]
		public DataServiceQuery AsDataServiceQuery()
		{
			return _instance.Wrap<DataServiceQuery>();
		}

		/// <summary>
		/// These conversions unwrap the underlying query and wrap it again under another wrapper
		/// type.
		/// </summary>
		[DispId(20)]
		public VallaRel.Linq.IQueryable AsIQueryable()
		{
			return Unwrap().Wrap<VallaRel.Linq.IQueryable>();
		}

		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return Unwrap().Wrap<VallaRel.Collections.IEnumerable>();
		}

		[DispId(22)]
		public VallaRel.Linq.GenericIQueryable AsGenericIQueryable()
		{
			return Unwrap().Wrap<VallaRel.Linq.GenericIQueryable>();
		}

		[DispId(23)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
		{
			return Unwrap().Wrap<VallaRel.Collections.Generic.GenericIEnumerable>();
		}

		/// <summary>
		/// Returns this wrapper class's own type; GetType above is a separate member that hides
		/// object.GetType.
		/// </summary>
		[DispId(24)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(25)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(26)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(27)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}

	/// <summary>
	/// Wraps the continuation returned by QueryOperationResponse.GetContinuation. Its conversions
	/// map null to null, as in the descriptor wrappers.
	/// </summary>
	[Guid("cde4c424-fae0-4426-a638-38cfee0f7cc7"), ComVisible(true)]
	public class DataServiceQueryContinuation : IClrObject
	{
		/// <summary>
		/// The library continuation that every member forwards to.
		/// </summary>
		private System.Data.Services.Client.DataServiceQueryContinuation _DataServiceQueryContinuation;

		public DataServiceQueryContinuation(System.Data.Services.Client.DataServiceQueryContinuation dataServiceQueryContinuation)
		{
			_DataServiceQueryContinuation = dataServiceQueryContinuation;
		}

		public static implicit operator DataServiceQueryContinuation(System.Data.Services.Client.DataServiceQueryContinuation dataServiceQueryContinuation)
		{
			if (dataServiceQueryContinuation != null)
				return new DataServiceQueryContinuation(dataServiceQueryContinuation);
			return null;
		}

		public static implicit operator System.Data.Services.Client.DataServiceQueryContinuation(DataServiceQueryContinuation dataServiceQueryContinuation)
		{
			if (dataServiceQueryContinuation != null)
				return dataServiceQueryContinuation._DataServiceQueryContinuation;
			return null;
		}

		public static implicit operator DataServiceQueryContinuation(ClrObject rObject)
		{
			if (rObject != null)
				return new DataServiceQueryContinuation((System.Data.Services.Client.DataServiceQueryContinuation)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(DataServiceQueryContinuation dataServiceQueryContinuation)
		{
			if (dataServiceQueryContinuation != null)
				return dataServiceQueryContinuation._DataServiceQueryContinuation.AsClrObject();
			return null;
		}

		[DispId(0)]
		public Uri NextLinkUri => _DataServiceQueryContinuation.NextLinkUri;

		[DispId(1)]
		public override string ToString() => _DataServiceQueryContinuation.ToString();

		[DispId(2)]
		public override bool Equals(object obj) => _DataServiceQueryContinuation.Equals(obj.UnwrapObject());
		
		[DispId(3)]
		public bool Equals(ClrObject obj) => _DataServiceQueryContinuation.Equals(obj.UnwrapObject());

		[DispId(4)]
		public override int GetHashCode() => _DataServiceQueryContinuation.GetHashCode();

		[DispId(5)]
		public new Type GetType() => _DataServiceQueryContinuation.GetType();

		[DispId(6)]
		public Type GetWrappedType() => base.GetType();

		[DispId(7)]
		public object Unwrap() => _DataServiceQueryContinuation;

		[DispId(8)]
		public IntPtr AsPointer() => _DataServiceQueryContinuation.AsPointer();

		[DispId(9)]
		public ClrObject AsClrObject() => _DataServiceQueryContinuation.AsClrObject();
	}

	/// <summary>
	/// Wraps a query response. Most members forward to the typed field, but the generic
	/// GetContinuation needs a ClrObject handle, which is created lazily.
	/// </summary>
	[Guid("c756aa4c-6f92-41a5-b703-a67dee1bf6ca"), ComVisible(true)]
	public class QueryOperationResponse : IClrObject
	{
		private System.Data.Services.Client.QueryOperationResponse _QueryOperationResponse;

		public QueryOperationResponse(System.Data.Services.Client.QueryOperationResponse queryOperationResponse)
		{
			_QueryOperationResponse = queryOperationResponse;
		}

		/// <summary>
		/// Narrows a base OperationResponse wrapper to this type; AsOperationResponse converts
		/// back.
		/// </summary>
		public QueryOperationResponse(OperationResponse operationresponse) : this(operationresponse.UnWrap<System.Data.Services.Client.QueryOperationResponse>())
		{}

		public static implicit operator QueryOperationResponse(System.Data.Services.Client.QueryOperationResponse queryOperationResponse)
		{
			if (queryOperationResponse != null)
				return new QueryOperationResponse(queryOperationResponse);
			return null;
		}

		public static implicit operator System.Data.Services.Client.QueryOperationResponse(QueryOperationResponse queryOperationResponse)
		{
			if (queryOperationResponse != null)
				return queryOperationResponse._QueryOperationResponse;
			return null;
		}

		public static implicit operator QueryOperationResponse(ClrObject rObject)
		{
			if (rObject != null)
				return new QueryOperationResponse((System.Data.Services.Client.QueryOperationResponse)rObject.UnwrapObject());
			return null;
		}

		public static implicit operator ClrObject(QueryOperationResponse queryOperationResponse)
		{
			if (queryOperationResponse != null)
				return queryOperationResponse._QueryOperationResponse.AsClrObject();
			return null;
		}

		/// <summary>
		/// Cache for the handle below; it stays null until the generic GetContinuation first reads
		/// it.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// On first read, creates the handle from AsClrObject and stores it; later reads reuse it.
		/// There is no locking around that first creation.
		/// </summary>
		internal ClrObject _instance => _Instance ?? (_Instance = AsClrObject());

		[DispId(0)]
		public DataServiceRequest Query => _QueryOperationResponse.Query;

		/// <summary>
		/// The count is present in responses to queries built with IncludeTotalCount.
		/// </summary>
		[DispId(1)]
		public long TotalCount => _QueryOperationResponse.TotalCount;

		/// <summary>
		/// Headers are returned through Wrap as a GenericIDictionary rather than as the library's
		/// dictionary type.
		/// </summary>
		[DispId(2)]
		public VallaRel.Collections.Generic.GenericIDictionary Headers => _QueryOperationResponse.Headers.Wrap<VallaRel.Collections.Generic.GenericIDictionary>();

		[DispId(3)]
		public int StatusCode => _QueryOperationResponse.StatusCode;

		/// <summary>
		/// The setter writes through to the wrapped response's Error.
		/// </summary>
		[DispId(4)]
		public Exception Error { get => _QueryOperationResponse.Error; set => _QueryOperationResponse.Error = value; }

		[DispId(5)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			return _QueryOperationResponse.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		/// <summary>
		/// The library result converts through DataServiceQueryContinuation's implicit operator, so
		/// a null continuation comes back as null.
		/// </summary>
		[DispId(6)]
		public DataServiceQueryContinuation GetContinuation()
		{
			return _QueryOperationResponse.GetContinuation();
		}

		/// <summary>
		/// Unwraps the collection to System.Collections.IEnumerable and asks the response for the
		/// continuation that belongs to that collection.
		/// </summary>
		[DispId(7)]
		public DataServiceQueryContinuation GetContinuation(VallaRel.Collections.IEnumerable collection)
		{
			return _QueryOperationResponse.GetContinuation(collection.UnWrap<System.Collections.IEnumerable>());
		}

		/// <summary>
		/// Calls the generic GetContinuation by name. T is used as the generic argument, and the
		/// open IEnumerable&lt;&gt; parameter type selects the overload that takes an
		/// IEnumerable&lt;T&gt;. For T = Customer this targets
		/// GetContinuation&lt;Customer&gt;(IEnumerable&lt;Customer&gt;).
		/// </summary>
		[DispId(8)]
		public GenericDataServiceQueryContinuation GetContinuation(Type T, VallaRel.Collections.Generic.GenericIEnumerable collection)
		{
			return _instance.InvokeGenericMethod<GenericDataServiceQueryContinuation>(nameof(GetContinuation), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Collections.Generic.IEnumerable<>) }), collection);
		}

		[DispId(9)]
		public override string ToString() => _QueryOperationResponse.ToString();

		/// <summary>
		/// The argument is passed through UnwrapObject before the wrapped response's Equals is
		/// called.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj) => _QueryOperationResponse.Equals(obj.UnwrapObject());
		
		[DispId(11)]
		public bool Equals(ClrObject obj) => _QueryOperationResponse.Equals(obj.UnwrapObject());

		[DispId(12)]
		public override int GetHashCode() => _QueryOperationResponse.GetHashCode();

		/// <summary>
		/// These wrap the same response under the base OperationResponse wrapper or the non-generic
		/// IEnumerable wrapper type.
		/// </summary>
		[DispId(13)]
		public OperationResponse AsOperationResponse()
		{
			return _QueryOperationResponse.Wrap<OperationResponse>();
		}

		[DispId(14)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return _QueryOperationResponse.Wrap<VallaRel.Collections.IEnumerable>();
		}

		[DispId(15)]
		public new Type GetType() => _QueryOperationResponse.GetType();

		[DispId(16)]
		public Type GetWrappedType() => base.GetType();

		[DispId(17)]
		public object Unwrap() => _QueryOperationResponse;

		[DispId(18)]
		public IntPtr AsPointer() => _QueryOperationResponse.AsPointer();

		[DispId(19)]
		public ClrObject AsClrObject() => _QueryOperationResponse.AsClrObject();
	}
}
