/*
 * Wraps any System.Net.Http.HttpContent, the abstract body type, so callers can read, buffer, copy
 * and dispose a body without knowing its concrete class. The content members forward to the single
 * wrapped instance. The implicit operators convert between the wrapper, the System type and
 * VallaRel.ClrObject, mapping null to null. No constructor takes another VallaRel wrapper, so a
 * subclass's System object converts here directly.
 */
namespace VallaRel.Net.Http
{
using global::System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Net;

public class HttpContent : IClrObject

{

	// Fields

	private System.Net.Http.HttpContent __HttpContent;

	// Constructors

	public HttpContent(System.Net.Http.HttpContent httpContent)

	{
		__HttpContent = httpContent;
	}

	// Wrap/Unwrap common System.Net.Http objects and primitives

	public static implicit operator HttpContent(System.Net.Http.HttpContent httpContent)
	{
		return httpContent == null? null: new HttpContent(httpContent);
	}

	public static implicit operator System.Net.Http.HttpContent(HttpContent httpContent)
	{
		return httpContent == null? null: httpContent.__HttpContent;
	}

	public static implicit operator HttpContent(VallaRel.ClrObject rObject)
	{
		// The cast accepts any HttpContent subclass and throws InvalidCastException for other
		// objects.
		return rObject == null? null: new HttpContent((System.Net.Http.HttpContent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	}

	public static implicit operator VallaRel.ClrObject(HttpContent httpContent)
	{
		return httpContent == null? null: VallaRel.Common.ClrUtils.AsClrObject(httpContent.__HttpContent);
	}

	[DispId(0)]
	public VallaRel.Net.Http.Headers.HttpContentHeaders Headers
	{
		get
		{
			// Each read yields a new HttpContentHeaders wrapper through that class's implicit
			// operator. Every such wrapper surrounds the same header collection.
			return __HttpContent.Headers;
		}
	}

	[DispId(1)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsByteArrayAsync()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__HttpContent.ReadAsByteArrayAsync());
	}

	[DispId(2)]
	public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync(System.Int64 maxBufferSize)
	{
		// Buffers the whole body, and the task faults with HttpRequestException if the body
		// exceeds maxBufferSize bytes.
		return __HttpContent.LoadIntoBufferAsync(maxBufferSize);
	}

	[DispId(3)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsStringAsync()
	{
		// Decodes with the charset from Content-Type when one is given, and otherwise with a
		// default encoding. The string arrives inside an untyped GenericTask.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__HttpContent.ReadAsStringAsync());
	}

	[DispId(4)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsStreamAsync()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__HttpContent.ReadAsStreamAsync());
	}

	[DispId(5)]
	public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream, VallaRel.Net.TransportContext context)
	{
		return __HttpContent.CopyToAsync(stream, context);
	}

	[DispId(6)]
	public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream)
	{
		return __HttpContent.CopyToAsync(stream);
	}

	[DispId(7)]
	public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync()
	{
		return __HttpContent.LoadIntoBufferAsync();
	}

	[DispId(8)]
	public void Dispose()
	{
		__HttpContent.Dispose();
	}

	[DispId(9)]
	public override System.String ToString()
	{
		return __HttpContent.ToString();
	}

	[DispId(10)]
	public override System.Boolean Equals(System.Object obj)
	{
		// The argument is unwrapped first, so two wrappers of one body compare equal, and
		// GetHashCode below agrees with that.
		return __HttpContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(11)]
	public System.Boolean Equals(VallaRel.ClrObject obj)
	{
		return __HttpContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(12)]
	public override System.Int32 GetHashCode()
	{
		return __HttpContent.GetHashCode();
	}

	[DispId(13)]
	public System.IDisposable AsIDisposable()
	{
		return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(__HttpContent);
	}

	[DispId(14)]
	public Type GetType()
	{
		return __HttpContent.GetType();
	}

	[DispId(15)]
	public Type GetWrappedType()
	{
		// Returns the wrapper's own runtime type, unlike GetType above, which reports the wrapped
		// body's concrete type.
		return base.GetType();
	}

	[DispId(16)]
	public System.Object Unwrap()
	{
		return __HttpContent;
	}

	[DispId(17)]
	public VallaRel.IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(__HttpContent);
	}

	[DispId(18)]
	public VallaRel.ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(__HttpContent);
	}
}

}
