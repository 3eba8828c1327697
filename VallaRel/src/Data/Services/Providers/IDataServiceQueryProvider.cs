using System;

namespace VallaRel.Data.Services.Providers {
		/// <summary>
		/// Wraps a WCF Data Services query provider for scripting and COM clients; every member
		/// forwards to the held provider and converts arguments and results between wrapped and
		/// plain objects.
		/// </summary>
		public class IDataServiceQueryProvider : IClrObject {
		private System.Data.Services.Providers.IDataServiceQueryProvider _IDataServiceQueryProvider;

		public IDataServiceQueryProvider(System.Data.Services.Providers.IDataServiceQueryProvider iDataServiceQueryProvider) {
			_IDataServiceQueryProvider = iDataServiceQueryProvider; // of type System.Data.Services.Providers.IDataServiceQueryProvider
		}

		/// <summary>
		/// ClrObject => ClrLibrary
		/// </summary>
		public static implicit operator IDataServiceQueryProvider(ClrObject rObject) {
			if (!(rObject == null)) {
				// The unwrapped object must implement the provider interface, or this cast throws
				// InvalidCastException; a null ClrObject yields a null wrapper instead of an
				// exception.
				return new IDataServiceQueryProvider((System.Data.Services.Providers.IDataServiceQueryProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		public static implicit operator ClrObject(IDataServiceQueryProvider iDataServiceQueryProvider) {
			if (iDataServiceQueryProvider != null) {
				// Converting back wraps the held provider, not this wrapper, so the ClrObject
				// refers to the same underlying instance.
				return VallaRel.Common.ClrUtils.AsClrObject(iDataServiceQueryProvider._IDataServiceQueryProvider);
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		internal System.Data.Services.Providers.IDataServiceQueryProvider AsObject {
			get { return _IDataServiceQueryProvider; }
		}

		/// <summary>
		/// Description: Gets or sets the current data source.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public object CurrentDataSource {
			// The plain-object form of the property; CurrentDataSource_ on DispId 1 is the
			// wrapped-object form, because COM dispatch cannot tell overloads apart by type.
			get { return (object)_IDataServiceQueryProvider.CurrentDataSource; }
			set { _IDataServiceQueryProvider.CurrentDataSource = value; }
		}

		/// <summary>
		/// Description: Gets or sets the current data source.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public ClrObject CurrentDataSource_ {
			get { return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceQueryProvider.CurrentDataSource); }
			// A wrapped value is unwrapped before it is stored, so the provider always receives
			// the plain data source object.
			set { _IDataServiceQueryProvider.CurrentDataSource = VallaRel.Common.ClrUtils.UnwrapObject(value); }
		}

		/// <summary>
		/// Description: Indicates whether null propagation required when building expression.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsNullPropagationRequired {
			get { return (bool)_IDataServiceQueryProvider.IsNullPropagationRequired; }
		}

		/// <summary>
		/// Description: Gets the queryable object for the resource set.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Linq.IQueryable GetQueryRootForResourceSet(ResourceSet resourceSet) {
			// The query root comes back wrapped so script clients can call on it; the explicit
			// cast relies on a conversion operator defined on ResourceSet.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.IQueryable>(_IDataServiceQueryProvider.GetQueryRootForResourceSet((System.Data.Services.Providers.ResourceSet)resourceSet));
		}

		/// <summary>
		/// Description: Gets the type of the entity for a given object instance.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ResourceType GetResourceType(object target) {
			// The result is converted twice, first to the platform ResourceType and then to the
			// wrapper, through the conversion operators of that type.
			return (ResourceType)(System.Data.Services.Providers.ResourceType)_IDataServiceQueryProvider.GetResourceType(VallaRel.Common.ClrUtils.UnwrapObject(target));
		}

		/// <summary>
		/// Description: Gets the type of the entity for a given object instance.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public ResourceType GetResourceType(ClrObject target) {
			// Same as the object overload, exposed on its own DispId because COM clients pick a
			// member by id rather than by overload.
			return (ResourceType)(System.Data.Services.Providers.ResourceType)_IDataServiceQueryProvider.GetResourceType(VallaRel.Common.ClrUtils.UnwrapObject(target));
		}

		/// <summary>
		/// Description: Gets the value of the given property.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object GetPropertyValue(object target, ResourceProperty resourceProperty) {
			return (object)_IDataServiceQueryProvider.GetPropertyValue(VallaRel.Common.ClrUtils.UnwrapObject(target), (System.Data.Services.Providers.ResourceProperty)resourceProperty);
		}

		/// <summary>
		/// Description: Gets the value of the given property.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject GetPropertyValue(ClrObject target, ResourceProperty resourceProperty) {
			// Returns the property value as a ClrObject, so a script can keep calling members on a
			// complex value.
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceQueryProvider.GetPropertyValue(VallaRel.Common.ClrUtils.UnwrapObject(target), (System.Data.Services.Providers.ResourceProperty)resourceProperty));
		}

		/// <summary>
		/// Description: Gets the value of the given open property.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public object GetOpenPropertyValue(object target, string propertyName) {
			// propertyName goes to the provider as is; how an unknown name is handled is up to the
			// provider.
			return (object)_IDataServiceQueryProvider.GetOpenPropertyValue(VallaRel.Common.ClrUtils.UnwrapObject(target), (string)propertyName);
		}

		/// <summary>
		/// Description: Gets the value of the given open property.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public ClrObject GetOpenPropertyValue(ClrObject target, string propertyName) {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceQueryProvider.GetOpenPropertyValue(VallaRel.Common.ClrUtils.UnwrapObject(target), (string)propertyName));
		}

		/// <summary>
		/// Description: Gets all name/value pairs for open properties from the specified target object.
		/// Return: IEnumerable<KeyValuePair<String, Object>> 
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetOpenPropertyValues(object target) {
			// The pairs come back as a GenericIEnumerable wrapper over IEnumerable of KeyValuePair
			// of string and object.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_IDataServiceQueryProvider.GetOpenPropertyValues(VallaRel.Common.ClrUtils.UnwrapObject(target)));
		}

		/// <summary>
		/// Description: Gets all name/value pairs for open properties from the specified target object.
		/// Return: IEnumerable<KeyValuePair<String, Object>> 
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetOpenPropertyValues(ClrObject target) {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_IDataServiceQueryProvider.GetOpenPropertyValues(VallaRel.Common.ClrUtils.UnwrapObject(target)));
		}

		/// <summary>
		/// Description: Invokes the service operation described by serviceOperation.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public object InvokeServiceOperation(ServiceOperation serviceOperation, ObjectArray parameters) {
			// The ObjectArray cast to object[] relies on its conversion operator; the array is
			// handed straight to the provider.
			return (object)_IDataServiceQueryProvider.InvokeServiceOperation((System.Data.Services.Providers.ServiceOperation)serviceOperation, (object[])parameters);
		}

		/// <summary>
		/// Description: Invokes the service operation described by serviceOperation.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject InvokeServiceOperation_(ServiceOperation serviceOperation, ObjectArray parameters) {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceQueryProvider.InvokeServiceOperation((System.Data.Services.Providers.ServiceOperation)serviceOperation, (object[])parameters));
		}

		/// <summary>
		/// Returns the type of the wrapped provider, so script clients see the underlying type and
		/// not the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType() {
			return (Type)_IDataServiceQueryProvider.GetType();
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper, because this class hides GetType
		/// with the provider type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() {
			// Hands back the raw provider, which can then be used outside the wrapper.
			return _IDataServiceQueryProvider;
		}

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_IDataServiceQueryProvider);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceQueryProvider);
		}
	}
}
