#pragma warning disable 1591

namespace VallaRel.Web {

	using System;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;
	using System.Threading.Tasks;
	using VallaRel.Common;
	using System.Web;

	/// <summary>
	///     C# wrapper class for <see cref="System.Web.HttpTaskAsyncHandler" />
	/// </summary>
	public class HttpTaskAsyncHandler : IClrObject {

		/// <summary>
		/// The native handler that every call forwards to. It is assigned once in the constructor
		/// and never null-checked.
		/// </summary>
		private System.Web.HttpTaskAsyncHandler _HttpTaskAsyncHandler;

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpTaskAsyncHandler" /> class
		/// </summary>
		/// <param name="httpTaskAsyncHandler">object to wrap</param>
		public HttpTaskAsyncHandler ( System.Web.HttpTaskAsyncHandler httpTaskAsyncHandler ) {

			// Stored as given, with no copy.
			_HttpTaskAsyncHandler = httpTaskAsyncHandler;

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpTaskAsyncHandler">object to wrap</param>
		public static implicit operator HttpTaskAsyncHandler ( System.Web.HttpTaskAsyncHandler httpTaskAsyncHandler ) {

			// Null maps to null, so a missing handler stays null and is never turned into an empty
			// wrapper.
			return httpTaskAsyncHandler == null ? null : new HttpTaskAsyncHandler( httpTaskAsyncHandler );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpTaskAsyncHandler">object to unwrap</param>
		public static implicit operator System.Web.HttpTaskAsyncHandler ( HttpTaskAsyncHandler httpTaskAsyncHandler ) {

			return httpTaskAsyncHandler == null ? null : httpTaskAsyncHandler._HttpTaskAsyncHandler;

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="rObject">rObject to unwrap</param>
		public static implicit operator HttpTaskAsyncHandler ( ClrObject rObject ) {

			// Each conversion builds a new wrapper around the unwrapped native handler.
			return rObject == null ? null : new HttpTaskAsyncHandler( rObject.UnWrap<System.Web.HttpTaskAsyncHandler>() );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpTaskAsyncHandler">object to wrap</param>
		public static implicit operator ClrObject (HttpTaskAsyncHandler httpTaskAsyncHandler ) {

			// The handle is built from the native handler, not from this wrapper.
			return httpTaskAsyncHandler == null ? null : httpTaskAsyncHandler._HttpTaskAsyncHandler.AsClrObject();

		}

		/// <summary>
		/// Reports the native handler's own reuse flag; nothing here caches or alters it.
		/// </summary>
		[DispId ( 0 )]
		public Boolean IsReusable { 
			
			get {

				return _HttpTaskAsyncHandler.IsReusable;

			}

		}

		/// <summary>
		/// The library context is cast to System.Web.HttpContext before the call is forwarded.
		/// </summary>
		[DispId ( 1 )]
		public void ProcessRequest ( HttpContext context ) {

			_HttpTaskAsyncHandler.ProcessRequest( (System.Web.HttpContext)context );

		}

		/// <summary>
		/// The native Task is converted to the library Task type, so callers await or poll that
		/// conversion and not a raw System task.
		/// </summary>
		[DispId ( 2 )]
		public VallaRel.Threading.Tasks.Task ProcessRequestAsync ( HttpContext context ) {

			return (VallaRel.Threading.Tasks.Task)_HttpTaskAsyncHandler.ProcessRequestAsync( (System.Web.HttpContext)context );

		}

		/// <summary>
		///		Returns a <see cref="string" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="string" /> that represents this instance.</returns>
		[DispId ( 3 )]
		public override String ToString ( ) {

			return _HttpTaskAsyncHandler.ToString();

		}

		/// <summary>
		///		Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 4 )]
		public override bool Equals ( object obj ) {

			// Unwraps the argument so that a wrapper compares by its native handler.
			return _HttpTaskAsyncHandler.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Determines whether the specified <see cref="object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 5 )]
		public Boolean Equals ( ClrObject obj ) {

			return _HttpTaskAsyncHandler.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Hash function.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId ( 6 )]
		public override int GetHashCode ( ) {

			// Taken from the native handler, which keeps it consistent with Equals.
			return _HttpTaskAsyncHandler.GetHashCode();

		}

		/// <summary>
		/// Each call returns a new interface view of the same handler.
		/// </summary>
		[DispId ( 7 )]
		public IHttpAsyncHandler AsIHttpAsyncHandler ( ) {

			return _HttpTaskAsyncHandler.Wrap<IHttpAsyncHandler>();

		}

		[DispId ( 8 )]
		public IHttpHandler AsIHttpHandler ( ) {

			return _HttpTaskAsyncHandler.Wrap<IHttpHandler>();

		}

		/// <summary>
		///		Gets the Type of the wrapped instance.
		/// </summary>
		/// <returns>The exact runtime type of the wrapped instance.</returns>
		[DispId ( 9 )]
		public new VallaRel.Type GetType ( ) {

			// Reports the native handler's type; the new modifier hides Object.GetType.
			return (VallaRel.Type)_HttpTaskAsyncHandler.GetType();

		}

		/// <summary>
		///		Gets the Type of the wrapper object
		/// </summary>
		/// <returns>The exact runtime type of the wrapper instance.</returns>
		[DispId ( 10 )]
		public VallaRel.Type GetWrappedType ( ) {

			// The type of the wrapper class itself.
			return (VallaRel.Type)base.GetType();

		}

		[DispId ( 11 )]
		public Object Unwrap ( ) {

			return _HttpTaskAsyncHandler;

		}

		[DispId ( 12 )]
		public VallaRel.IntPtr AsPointer ( ) {

			return _HttpTaskAsyncHandler.AsPointer();

		}

		[DispId ( 13 )]
		public ClrObject AsClrObject ( ) {

			return _HttpTaskAsyncHandler.AsClrObject();

		}

	} // HttpTaskAsyncHandler

} // VallaRel.Web
