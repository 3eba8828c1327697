/*
 * Wraps a System.Net.Http.FormUrlEncodedContent, the form-encoded HTTP body, so callers can build
 * one from name/value pairs and then read, buffer or copy it. The content members call the single
 * wrapped instance, and System results come back through implicit conversions or ClrUtils.Wrap.
 * Conversions to and from the System type and VallaRel.ClrObject map null to null.
 * AsByteArrayContent and the matching constructor move between this wrapper and its base-class
 * wrapper.
 */
namespace VallaRel.Net.Http
{
using global::System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Net;

public class FormUrlEncodedContent : IClrObject

{

	// Fields

	private System.Net.Http.FormUrlEncodedContent __FormUrlEncodedContent;

	// Constructors

	public FormUrlEncodedContent(System.Net.Http.FormUrlEncodedContent formUrlEncodedContent)

	{
		__FormUrlEncodedContent = formUrlEncodedContent;
	}

	public FormUrlEncodedContent(VallaRel.Collections.Generic.GenericIEnumerable nameValueCollection)
	{
		// The unwrapped collection must be an IEnumerable<KeyValuePair<string,string>>, or the
		// cast throws InvalidCastException. The System class escapes each pair and joins them, so
		// (a,1) and (b,x y) become a=1&b=x+y, and it sets Content-Type to
		// application/x-www-form-urlencoded.
		__FormUrlEncodedContent = new System.Net.Http.FormUrlEncodedContent((System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>)VallaRel.Common.ClrUtils.UnwrapObject(nameValueCollection));
	}

		public FormUrlEncodedContent(VallaRel.Net.Http.ByteArrayContent bytearraycontent)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Http.FormUrlEncodedContent>(bytearraycontent))

		{
		}

	// Wrap/Unwrap common System.Net.Http objects and primitives

	public static implicit operator FormUrlEncodedContent(System.Net.Http.FormUrlEncodedContent formUrlEncodedContent)
	{
		return formUrlEncodedContent == null? null: new FormUrlEncodedContent(formUrlEncodedContent);
	}

	public static implicit operator System.Net.Http.FormUrlEncodedContent(FormUrlEncodedContent formUrlEncodedContent)
	{
		return formUrlEncodedContent == null? null: formUrlEncodedContent.__FormUrlEncodedContent;
	}

	public static implicit operator FormUrlEncodedContent(VallaRel.ClrObject rObject)
	{
		return rObject == null? null: new FormUrlEncodedContent((System.Net.Http.FormUrlEncodedContent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	}

	public static implicit operator VallaRel.ClrObject(FormUrlEncodedContent formUrlEncodedContent)
	{
		return formUrlEncodedContent == null? null: VallaRel.Common.ClrUtils.AsClrObject(formUrlEncodedContent.__FormUrlEncodedContent);
	}

	[DispId(0)]
	public VallaRel.Net.Http.Headers.HttpContentHeaders Headers
	{
		get
		{
			// Each read builds a new HttpContentHeaders wrapper through that class's implicit
			// operator. Two reads still compare equal, because Equals forwards to the same header
			// collection.
			return __FormUrlEncodedContent.Headers;
		}
	}

	[DispId(1)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsByteArrayAsync()
	{
		// The Task<byte[]> is wrapped as an untyped GenericTask, so the byte array is reached
		// through that wrapper rather than as a typed result.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__FormUrlEncodedContent.ReadAsByteArrayAsync());
	}

	[DispId(2)]
	public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync(System.Int64 maxBufferSize)
	{
		// The returned task faults with HttpRequestException if the content grows past
		// maxBufferSize bytes.
		return __FormUrlEncodedContent.LoadIntoBufferAsync(maxBufferSize);
	}

	[DispId(3)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsStringAsync()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__FormUrlEncodedContent.ReadAsStringAsync());
	}

	[DispId(4)]
	public VallaRel.Threading.Tasks.GenericTask ReadAsStreamAsync()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(__FormUrlEncodedContent.ReadAsStreamAsync());
	}

	[DispId(5)]
	public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream, VallaRel.Net.TransportContext context)
	{
		// The VallaRel stream and transport context are converted implicitly to their System types
		// before the copy starts.
		return __FormUrlEncodedContent.CopyToAsync(stream, context);
	}

	[DispId(6)]
	public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream)
	{
		return __FormUrlEncodedContent.CopyToAsync(stream);
	}

	[DispId(7)]
	public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync()
	{
		return __FormUrlEncodedContent.LoadIntoBufferAsync();
	}

	[DispId(8)]
	public void Dispose()
	{
		// After disposal, later reads on this content fail with ObjectDisposedException, whichever
		// wrapper they come through.
		__FormUrlEncodedContent.Dispose();
	}

	[DispId(9)]
	public override System.String ToString()
	{
		return __FormUrlEncodedContent.ToString();
	}

	[DispId(10)]
	public override System.Boolean Equals(System.Object obj)
	{
		return __FormUrlEncodedContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(11)]
	public System.Boolean Equals(VallaRel.ClrObject obj)
	{
		return __FormUrlEncodedContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(12)]
	public override System.Int32 GetHashCode()
	{
		return __FormUrlEncodedContent.GetHashCode();
	}

	[DispId(13)]
	public VallaRel.Net.Http.ByteArrayContent AsByteArrayContent()
	{
		// Returns the same instance through the base-class wrapper. The ByteArrayContent
		// constructor above goes the other way.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Net.Http.ByteArrayContent>(__FormUrlEncodedContent);
	}

	[DispId(14)]
	public System.IDisposable AsIDisposable()
	{
		return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(__FormUrlEncodedContent);
	}

	[DispId(15)]
	public Type GetType()
	{
		return __FormUrlEncodedContent.GetType();
	}

	[DispId(16)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(17)]
	public System.Object Unwrap()
	{
		return __FormUrlEncodedContent;
	}

	[DispId(18)]
	public VallaRel.IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(__FormUrlEncodedContent);
	}

	[DispId(19)]
	public VallaRel.ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(__FormUrlEncodedContent);
	}
}

}
