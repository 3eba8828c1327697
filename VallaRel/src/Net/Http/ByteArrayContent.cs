/*
 * Wraps one System.Net.Http.ByteArrayContent behind the IClrObject surface with numbered DispIds,
 * and most members forward to that single private instance. Instances come from the constructors
 * or from the implicit conversions, and those conversions map null to null in both directions.
 * Results leave as VallaRel types, either through ClrUtils.Wrap or through casts. The async
 * members return the underlying tasks without awaiting them, so completion and failure show up on
 * the returned task.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using System.IO;
using VallaRel.Net.Http.Headers;
using VallaRel.IO;
using VallaRel.Net;
using VallaRel.Runtime;
using VallaRel.Threading.Tasks;
using VallaRel.Common;
using CNInt32 = System.Int32;
using CNInt64 = System.Int64;

namespace VallaRel.Net.Http
{
	public class ByteArrayContent : IClrObject
	{
		/// <summary>
		/// This is the only state. No member checks it for null, so a wrapper built directly from a
		/// null instance fails on its first member call.
		/// </summary>
		private System.Net.Http.ByteArrayContent _ByteArrayContent;
		public ByteArrayContent(System.Net.Http.ByteArrayContent byteArrayContent) 
		{
			this._ByteArrayContent = byteArrayContent;
		}
		public ByteArrayContent(ByteArray content) 
		{
			this._ByteArrayContent = new System.Net.Http.ByteArrayContent((byte[])content);
		}
		public ByteArrayContent(ByteArray content, CNInt32 offset, CNInt32 count) 
		{
			// The offset and count select a slice of the array. For a 10-byte array, offset 2 and
			// count 5 expose bytes 2 through 6. The BCL throws ArgumentOutOfRangeException when
			// either value is negative, or when offset plus count goes past the array length.
			this._ByteArrayContent = new System.Net.Http.ByteArrayContent((byte[])content, offset, count);
		}
		/// <summary>
		/// Narrows an HttpContent wrapper to this type. The object inside it must really be a
		/// System.Net.Http.ByteArrayContent.
		/// </summary>
		public ByteArrayContent(VallaRel.Net.Http.HttpContent httpcontent) : this(ClrUtils.UnWrap<System.Net.Http.ByteArrayContent>(httpcontent))
		{ }
		public static implicit operator ByteArrayContent(System.Net.Http.ByteArrayContent byteArrayContent) 
		{
			if(byteArrayContent != null) 
				return new ByteArrayContent(byteArrayContent);
			return null;
		}
		public static implicit operator System.Net.Http.ByteArrayContent(ByteArrayContent byteArrayContent) 
		{
			if(byteArrayContent != null) 
				return byteArrayContent._ByteArrayContent;
			return null;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so an object of any other type throws
		/// InvalidCastException here instead of returning null.
		/// </summary>
		public static implicit operator ByteArrayContent(ClrObject rObject) 
		{
			if(rObject != null) 
				return new ByteArrayContent((System.Net.Http.ByteArrayContent)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(ByteArrayContent byteArrayContent) 
		{
			if(byteArrayContent != null) 
				return ClrUtils.AsClrObject(byteArrayContent._ByteArrayContent);
			return null;
		}
		[DispId(0)]
		public VallaRel.Net.Http.Headers.HttpContentHeaders Headers 
		{
			get => (VallaRel.Net.Http.Headers.HttpContentHeaders)_ByteArrayContent.Headers;
		}
		[DispId(1)]
		public GenericTask ReadAsByteArrayAsync() 
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._ByteArrayContent.ReadAsByteArrayAsync());
		}
		[DispId(2)]
		public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync(CNInt64 maxBufferSize) 
		{
			// The buffer is capped at maxBufferSize bytes, and the BCL faults the task when the
			// content is longer.
			return (VallaRel.Threading.Tasks.Task)this._ByteArrayContent.LoadIntoBufferAsync(maxBufferSize);
		}
		[DispId(3)]
		public GenericTask ReadAsStringAsync() 
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._ByteArrayContent.ReadAsStringAsync());
		}
		[DispId(4)]
		public GenericTask ReadAsStreamAsync() 
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._ByteArrayContent.ReadAsStreamAsync());
		}
		[DispId(5)]
		public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream, TransportContext context) 
		{
			// Each CopyToAsync overload has its own DispId because a dispatch id names exactly one
			// member.
			return (VallaRel.Threading.Tasks.Task)this._ByteArrayContent.CopyToAsync((System.IO.Stream)stream, (System.Net.TransportContext)context);
		}
		[DispId(6)]
		public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream stream) 
		{
			return (VallaRel.Threading.Tasks.Task)this._ByteArrayContent.CopyToAsync((System.IO.Stream)stream);
		}
		[DispId(7)]
		public VallaRel.Threading.Tasks.Task LoadIntoBufferAsync() 
		{
			return (VallaRel.Threading.Tasks.Task)this._ByteArrayContent.LoadIntoBufferAsync();
		}
		[DispId(8)]
		public void Dispose() 
		{
			// This disposes the wrapped content itself, but the wrapper keeps its reference, so
			// later reads act on the disposed object.
			this._ByteArrayContent.Dispose();
		}
		[DispId(9)]
		public override string ToString() 
		{
			return this._ByteArrayContent.ToString();
		}
		[DispId(10)]
		public override bool Equals(object obj) 
		{
			// The argument is unwrapped before the comparison, so equality is decided by the
			// wrapped object. GetHashCode delegates to the same object so that the two stay
			// consistent.
			return this._ByteArrayContent.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Equals(ClrObject obj) 
		{
			return this._ByteArrayContent.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public override int GetHashCode() 
		{
			return this._ByteArrayContent.GetHashCode();
		}
		[DispId(13)]
		public HttpContent AsHttpContent() 
		{
			return ClrUtils.Wrap<HttpContent>(this._ByteArrayContent);
		}
		[DispId(14)]
		public IDisposable AsIDisposable() 
		{
			return ClrUtils.Wrap<IDisposable>(this._ByteArrayContent);
		}
		[DispId(15)]
		public Type GetType() 
		{
			return (Type)this._ByteArrayContent.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType() 
		{
			// base.GetType() reports this wrapper class's own runtime type, while GetType above
			// reports the BCL object's type.
			return (Type)base.GetType();
		}
		[DispId(17)]
		public object Unwrap() 
		{
			return this._ByteArrayContent;
		}
		[DispId(18)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(this._ByteArrayContent);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ByteArrayContent);
		}
	}
}
