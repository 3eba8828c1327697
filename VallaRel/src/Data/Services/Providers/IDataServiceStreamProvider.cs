using System;

namespace VallaRel.Data.Services.Providers {
		/// <summary>
		/// Wraps a WCF Data Services stream provider for scripting and COM clients and exposes
		/// media stream reads, writes and deletes.
		/// </summary>
		public class IDataServiceStreamProvider : IClrObject {
		private System.Data.Services.Providers.IDataServiceStreamProvider _IDataServiceStreamProvider;

		public IDataServiceStreamProvider(System.Data.Services.Providers.IDataServiceStreamProvider iDataServiceStreamProvider) {
			_IDataServiceStreamProvider = iDataServiceStreamProvider; // of type System.Data.Services.Providers.IDataServiceStreamProvider
		}

		/// <summary>
		/// ClrObject => ClrLibrary
		/// </summary>
		public static implicit operator IDataServiceStreamProvider(ClrObject rObject) {
			if (!(rObject == null)) {
				// The unwrapped object must implement IDataServiceStreamProvider, or the cast
				// throws InvalidCastException; null maps to null.
				return new IDataServiceStreamProvider((System.Data.Services.Providers.IDataServiceStreamProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		public static implicit operator ClrObject(IDataServiceStreamProvider iDataServiceStreamProvider) {
			if (iDataServiceStreamProvider != null) {
				// Wraps the held provider itself, not this wrapper object.
				return VallaRel.Common.ClrUtils.AsClrObject(iDataServiceStreamProvider._IDataServiceStreamProvider);
			}
			return null;
		}

		/// <summary>
		/// ClrLibrary => ClrObject
		/// </summary>
		internal System.Data.Services.Providers.IDataServiceStreamProvider AsObject {
			get { return _IDataServiceStreamProvider; }
		}

		/// <summary>
		/// Description: Determines the size of the buffer.
		/// Return: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int StreamBufferSize {
			// Read-only; the buffer size is decided by the provider, and this wrapper only passes
			// it on.
			get { return (int)_IDataServiceStreamProvider.StreamBufferSize; }
		}

		/// <summary>
		/// Description: Gets the stream used to read the named stream for the entity.
		/// Return: Stream 
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.IO.Stream GetReadStream(object entity, string etag, GenericNullable checkETagForEquality, DataServiceOperationContext operationContext) {
			// checkETagForEquality is unwrapped and then cast to a nullable bool, so it must hold
			// a bool or null; null lets the provider skip the ETag check.
			return (VallaRel.IO.Stream)_IDataServiceStreamProvider.GetReadStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (string)etag, (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkETagForEquality), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the stream used to read the named stream for the entity.
		/// Return: Stream 
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.IO.Stream GetReadStream(ClrObject entity, string etag, GenericNullable checkETagForEquality, DataServiceOperationContext operationContext) {
			// The ClrObject overload differs only in how the entity arrives; both unwrap it before
			// the call.
			return (VallaRel.IO.Stream)_IDataServiceStreamProvider.GetReadStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (string)etag, (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkETagForEquality), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Returns a Stream that will be used to write data to the named stream for the specified entity.
		/// Return: Stream 
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.IO.Stream GetWriteStream(object entity, string etag, GenericNullable checkETagForEquality, DataServiceOperationContext operationContext) {
			// The returned platform stream is cast to the VallaRel.IO.Stream wrapper through its
			// conversion operator; the caller is expected to dispose it after writing.
			return (VallaRel.IO.Stream)_IDataServiceStreamProvider.GetWriteStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (string)etag, (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkETagForEquality), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Returns a Stream that will be used to write data to the named stream for the specified entity.
		/// Return: Stream 
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.IO.Stream GetWriteStream(ClrObject entity, string etag, GenericNullable checkETagForEquality, DataServiceOperationContext operationContext) {
			// Same conversion rules as the object overload, on its own DispId for COM dispatch.
			return (VallaRel.IO.Stream)_IDataServiceStreamProvider.GetWriteStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (string)etag, (System.Nullable<Boolean>)VallaRel.Common.ClrUtils.UnwrapObject(checkETagForEquality), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Deletes the stream associated with the specified entity.
		/// Arguments: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void DeleteStream(object entity, DataServiceOperationContext operationContext) {
			// The operation context is cast to the platform DataServiceOperationContext; a null
			// context goes to the provider unchanged.
			_IDataServiceStreamProvider.DeleteStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Deletes the stream associated with the specified entity.
		/// Arguments: 
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void DeleteStream(ClrObject entity, DataServiceOperationContext operationContext) {
			_IDataServiceStreamProvider.DeleteStream(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the value of the content type for the named stream of the specified entity.
		/// Return: String 
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string GetStreamContentType(object entity, DataServiceOperationContext operationContext) {
			// The content type string is returned as the provider gives it, including null.
			return (string)_IDataServiceStreamProvider.GetStreamContentType(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the value of the content type for the named stream of the specified entity.
		/// Return: String 
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public string GetStreamContentType(ClrObject entity, DataServiceOperationContext operationContext) {
			return (string)_IDataServiceStreamProvider.GetStreamContentType(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the value of the edit-media link for the named stream of the specified entity.
		/// Return: Uri 
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Uri GetReadStreamUri(object entity, DataServiceOperationContext operationContext) {
			// Returns a System.Uri directly and does not wrap it, since COM clients can use Uri as
			// is.
			return (Uri)_IDataServiceStreamProvider.GetReadStreamUri(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the value of the edit-media link for the named stream of the specified entity.
		/// Return: Uri 
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Uri GetReadStreamUri(ClrObject entity, DataServiceOperationContext operationContext) {
			return (Uri)_IDataServiceStreamProvider.GetReadStreamUri(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the entity-tag of the stream that will be writen to during this operation, to be stored in the ETag header of the response.
		/// Return: String 
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public string GetStreamETag(object entity, DataServiceOperationContext operationContext) {
			// The ETag is passed through without change; any quoting or formatting is up to the
			// provider.
			return (string)_IDataServiceStreamProvider.GetStreamETag(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Gets the entity-tag of the stream that will be writen to during this operation, to be stored in the ETag header of the response.
		/// Return: String 
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public string GetStreamETag(ClrObject entity, DataServiceOperationContext operationContext) {
			return (string)_IDataServiceStreamProvider.GetStreamETag(VallaRel.Common.ClrUtils.UnwrapObject(entity), (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		/// <summary>
		/// Description: Resolves the entity set name needed to get a stream.
		/// Return: String 
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public string ResolveType(string entitySetName, DataServiceOperationContext operationContext) {
			// Takes an entity set name and returns a type name from the provider; no entity is
			// unwrapped here.
			return (string)_IDataServiceStreamProvider.ResolveType((string)entitySetName, (System.Data.Services.DataServiceOperationContext)operationContext);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType() {
			// Reports the type of the wrapped stream provider, not of this wrapper.
			return (Type)_IDataServiceStreamProvider.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() {
			// base.GetType() is used because GetType is hidden here by the version that reports
			// the provider type.
			return (Type)base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() {
			return _IDataServiceStreamProvider;
		}

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() {
			// The pointer refers to the held provider; what keeps it valid is up to
			// ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_IDataServiceStreamProvider);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_IDataServiceStreamProvider);
		}
	}
}
