/*
 * Wraps a System.Net.Http.DelegatingHandler so callers using DispId dispatch identifiers can reach
 * it, with most members forwarding to the single instance held in the private field. Implicit
 * operators convert between the wrapper, the System type and VallaRel.ClrObject, each mapping null
 * to null. ClrUtils supplies the base-class view, pointer and ClrObject forms. Renumbering a
 * DispId changes what callers that invoke by identifier reach.
 */
namespace VallaRel.Net.Http
{
using global::System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Net;

public class DelegatingHandler : IClrObject

{

	// Fields

	private System.Net.Http.DelegatingHandler __DelegatingHandler;

	// Constructors

	public DelegatingHandler(System.Net.Http.DelegatingHandler delegatingHandler)

	{
		__DelegatingHandler = delegatingHandler;
	}

		/// <summary>
		/// Lets a handler held through the base-class wrapper regain the delegating members:
		/// ClrUtils.UnWrap is asked for the System DelegatingHandler, and the primary constructor
		/// stores the result.
		/// </summary>
		public DelegatingHandler(VallaRel.Net.Http.HttpMessageHandler httpmessagehandler)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Http.DelegatingHandler>(httpmessagehandler))

		{
		}

	// Wrap/Unwrap common System.Net.Http objects and primitives

	public static implicit operator DelegatingHandler(System.Net.Http.DelegatingHandler delegatingHandler)
	{
		return delegatingHandler == null? null: new DelegatingHandler(delegatingHandler);
	}

	public static implicit operator System.Net.Http.DelegatingHandler(DelegatingHandler delegatingHandler)
	{
		return delegatingHandler == null? null: delegatingHandler.__DelegatingHandler;
	}

	public static implicit operator DelegatingHandler(VallaRel.ClrObject rObject)
	{
		// The cast throws InvalidCastException when the object inside rObject is not a
		// DelegatingHandler.
		return rObject == null? null: new DelegatingHandler((System.Net.Http.DelegatingHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	}

	public static implicit operator VallaRel.ClrObject(DelegatingHandler delegatingHandler)
	{
		return delegatingHandler == null? null: VallaRel.Common.ClrUtils.AsClrObject(delegatingHandler.__DelegatingHandler);
	}

	[DispId(0)]
	public VallaRel.Net.Http.HttpMessageHandler InnerHandler
	{
		get
		{
			// The System handler is converted implicitly to the VallaRel HttpMessageHandler
			// wrapper on the way out. The setter converts it back on the way in.
			return __DelegatingHandler.InnerHandler;
		}
		set
		{
			__DelegatingHandler.InnerHandler = value;
		}
	}

	[DispId(1)]
	public void Dispose()
	{
		// Disposes the shared System instance, so every other wrapper around it also sees a
		// disposed handler.
		__DelegatingHandler.Dispose();
	}

	[DispId(2)]
	public override System.String ToString()
	{
		return __DelegatingHandler.ToString();
	}

	[DispId(3)]
	public override System.Boolean Equals(System.Object obj)
	{
		return __DelegatingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(4)]
	public System.Boolean Equals(VallaRel.ClrObject obj)
	{
		return __DelegatingHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(5)]
	public override System.Int32 GetHashCode()
	{
		return __DelegatingHandler.GetHashCode();
	}

	[DispId(6)]
	public VallaRel.Net.Http.HttpMessageHandler AsHttpMessageHandler()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Net.Http.HttpMessageHandler>(__DelegatingHandler);
	}

	[DispId(7)]
	public System.IDisposable AsIDisposable()
	{
		return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(__DelegatingHandler);
	}

	[DispId(8)]
	public Type GetType()
	{
		return __DelegatingHandler.GetType();
	}

	[DispId(9)]
	public Type GetWrappedType()
	{
		// Returns this wrapper's own runtime type, whereas GetType above reports the wrapped
		// handler's type.
		return base.GetType();
	}

	[DispId(10)]
	public System.Object Unwrap()
	{
		return __DelegatingHandler;
	}

	[DispId(11)]
	public VallaRel.IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(__DelegatingHandler);
	}

	[DispId(12)]
	public VallaRel.ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(__DelegatingHandler);
	}
}

}
