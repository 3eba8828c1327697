/*
 * Wraps a framework MemoryFailPoint so COM and script clients can guard a memory-hungry operation.
 * Construction asks the runtime whether the requested megabytes are likely available, and Dispose
 * ends that reservation. One private field holds the framework instance. The implicit operators
 * convert between wrapper, framework object and ClrObject, mapping null to null, and each instance
 * member forwards to the held object. Several wrappers can share one framework instance, so
 * disposing through any of them affects them all.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;

namespace VallaRel
{
	namespace Runtime
	{
		/// <summary>
		/// COM wrapper for MemoryFailPoint. Constructing it reserves-checks memory, and Dispose
		/// releases it, so COM callers must call Dispose when done.
		/// </summary>
		[global::System.Runtime.InteropServices.ComVisible(true)]
		[global::System.Runtime.InteropServices.Guid("2BD86443-EB83-49FD-9FD0-607DDC801DC8")]
		[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
		public class MemoryFailPoint : IClrObject
		{
			/// <summary>
			/// The only state, assigned in the constructors and never reassigned; a wrapper built
			/// around null throws NullReferenceException on its first member call.
			/// </summary>
			private System.Runtime.MemoryFailPoint _MemoryFailPoint;
			
			/// <summary>
			/// Stores the given instance without copying or null-checking it; the
			/// framework-to-wrapper operator calls this only after its own null test.
			/// </summary>
			public MemoryFailPoint(System.Runtime.MemoryFailPoint memoryFailPoint)
			{
				this._MemoryFailPoint = memoryFailPoint;
			}
			
			/// <summary>
			/// Throws InsufficientMemoryException when the requested megabytes are not likely
			/// available, and ArgumentOutOfRangeException for zero or negative sizes.
			/// </summary>
			public MemoryFailPoint(int sizeInMegabytes)
			{
				// The framework constructor does the memory check right here, so a failure
				// surfaces from this wrapper constructor and no wrapper is created.
				this._MemoryFailPoint = new System.Runtime.MemoryFailPoint(sizeInMegabytes);
			}
			
			/// <summary>
			/// Unwraps a CriticalFinalizerObject wrapper that must hold a MemoryFailPoint.
			/// </summary>
			public MemoryFailPoint(CriticalFinalizerObject criticalfinalizerobject)
				: this(ClrUtils.UnWrap<System.Runtime.MemoryFailPoint>(criticalfinalizerobject))
			{
			}
			
			/// <summary>
			/// Lets framework code hand back a MemoryFailPoint where the wrapper is expected; each
			/// call makes a new wrapper over the same instance.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.MemoryFailPoint), MarshalCookie = "MemoryFailPoint")]
			public static implicit operator MemoryFailPoint(System.Runtime.MemoryFailPoint memoryFailPoint)
			{
				if (memoryFailPoint != null)
					return new MemoryFailPoint(memoryFailPoint);
				return null;
			}
			
			/// <summary>
			/// Returns the held instance itself, so the caller can dispose it directly or put it in
			/// a using block.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.MemoryFailPoint), MarshalCookie = "System.Runtime.MemoryFailPoint")]
			public static implicit operator System.Runtime.MemoryFailPoint(MemoryFailPoint memoryFailPoint)
			{
				if (memoryFailPoint != null)
					return memoryFailPoint._MemoryFailPoint;
				return null;
			}
			
			/// <summary>
			/// The cast throws if the ClrObject holds another type.
			/// </summary>
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.MemoryFailPoint), MarshalCookie = "MemoryFailPoint")]
			public static implicit operator MemoryFailPoint(ClrObject rObject)
			{
				// A non-null ClrObject is unwrapped and cast before a new wrapper is built, so
				// each conversion yields a distinct wrapper that shares the framework instance.
				if (rObject != null)
					return new MemoryFailPoint((System.Runtime.MemoryFailPoint)ClrUtils.UnwrapObject(rObject));
				return null;
			}
			
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public static implicit operator ClrObject(MemoryFailPoint memoryFailPoint)
			{
				// Passes the framework object, not this wrapper, to AsClrObject, so the result can
				// later convert back through the ClrObject operator above.
				if (memoryFailPoint != null)
					return ClrUtils.AsClrObject(memoryFailPoint._MemoryFailPoint);
				return null;
			}
			
			/// <summary>
			/// Releases the reservation on the shared framework object, so other wrappers of the
			/// same instance are disposed too.
			/// </summary>
			[DispId(0)]
			public void Dispose()
			{
				// Forwards straight to the framework Dispose; this wrapper keeps no disposed flag
				// of its own, so later calls through it still reach the same framework object.
				this._MemoryFailPoint.Dispose();
			}
			
			[DispId(1)]
			public override string ToString()
			{
				return this._MemoryFailPoint.ToString();
			}
			
			[DispId(2)]
			public override bool Equals([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Object), MarshalCookie = "System.Object")] object obj)
			{
				// The argument is unwrapped first, so a wrapper of the same framework instance
				// compares by that instance rather than by wrapper reference.
				return this._MemoryFailPoint.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(3)]
			public bool Equals(ClrObject obj)
			{
				return this._MemoryFailPoint.Equals(ClrUtils.UnwrapObject(obj));
			}
			
			[DispId(4)]
			public override int GetHashCode()
			{
				// Hashes the framework instance, which keeps the hash in step with the Equals
				// overloads above.
				return this._MemoryFailPoint.GetHashCode();
			}
			
			[DispId(5)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject), MarshalCookie = "CriticalFinalizerObject")]
			public VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject AsCriticalFinalizerObject()
			{
				// Wraps the same instance under its CriticalFinalizerObject base; the constructor
				// that takes a CriticalFinalizerObject turns it back into this wrapper.
				return ClrUtils.Wrap<VallaRel.Runtime.ConstrainedExecution.CriticalFinalizerObject>(this._MemoryFailPoint);
			}
			
			/// <summary>
			/// Exposes the same instance through IDisposable for callers that dispose generically.
			/// </summary>
			[DispId(6)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.IDisposable), MarshalCookie = "System.IDisposable")]
			public IDisposable AsIDisposable()
			{
				return ClrUtils.Wrap<IDisposable>(this._MemoryFailPoint);
			}
			
			[DispId(7)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
			public Type GetType()
			{
				return this._MemoryFailPoint.GetType();
			}
			
			/// <summary>
			/// Reports the wrapper class; GetType is hidden to report the framework type.
			/// </summary>
			[DispId(8)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Type), MarshalCookie = "System.Type")]
			public Type GetWrappedType()
			{
				return base.GetType();
			}
			
			[DispId(9)]
			public object Unwrap()
			{
				// Hands out the held instance itself, so disposing it through the result also
				// affects this wrapper.
				return this._MemoryFailPoint;
			}
			
			[DispId(10)]
			public IntPtr AsPointer()
			{
				return ClrUtils.AsPointer(this._MemoryFailPoint);
			}
			
			[DispId(11)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(ClrObject), MarshalCookie = "System.Object")]
			public ClrObject AsClrObject()
			{
				return ClrUtils.AsClrObject(this._MemoryFailPoint);
			}
		}
	}
}
