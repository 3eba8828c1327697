/*
 * Wraps the System.Net.Http.Headers.HttpContentHeaders of an HTTP body, exposing the typed content
 * headers and the general add, remove and lookup methods. The header members forward to the single
 * wrapped collection. Typed header values cross over by implicit conversion, while nullable
 * values, string collections and enumerators go through ClrUtils.Wrap and UnWrap into the generic
 * VallaRel wrappers. The content wrappers' Headers property hands out these objects. AsHttpHeaders
 * and the matching constructor switch to the general header wrapper.
 */
namespace VallaRel.Net.Http.Headers
{
using global::System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Net;
using VallaRel.Net.Http;

public class HttpContentHeaders : IClrObject

{

	// Fields

	private System.Net.Http.Headers.HttpContentHeaders __HttpContentHeaders;

	// Constructors

	public HttpContentHeaders(System.Net.Http.Headers.HttpContentHeaders httpContentHeaders)

	{
		__HttpContentHeaders = httpContentHeaders;
	}

		/// <summary>
		/// Takes the general header wrapper and asks ClrUtils.UnWrap for the content-header type.
		/// This lets a header set seen as HttpHeaders regain the content-specific properties.
		/// </summary>
		public HttpContentHeaders(VallaRel.Net.Http.Headers.HttpHeaders httpheaders)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Http.Headers.HttpContentHeaders>(httpheaders))

		{
		}

	// Wrap/Unwrap common System.Net.Http.Headers objects and primitives

	public static implicit operator HttpContentHeaders(System.Net.Http.Headers.HttpContentHeaders httpContentHeaders)
	{
		return httpContentHeaders == null? null: new HttpContentHeaders(httpContentHeaders);
	}

	public static implicit operator System.Net.Http.Headers.HttpContentHeaders(HttpContentHeaders httpContentHeaders)
	{
		return httpContentHeaders == null? null: httpContentHeaders.__HttpContentHeaders;
	}

	public static implicit operator HttpContentHeaders(VallaRel.ClrObject rObject)
	{
		return rObject == null? null: new HttpContentHeaders((System.Net.Http.Headers.HttpContentHeaders)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	}

	public static implicit operator VallaRel.ClrObject(HttpContentHeaders httpContentHeaders)
	{
		return httpContentHeaders == null? null: VallaRel.Common.ClrUtils.AsClrObject(httpContentHeaders.__HttpContentHeaders);
	}

	[DispId(0)]
	public VallaRel.Collections.Generic.GenericICollection Allow
	{
		get
		{
			// The ICollection<string> of allowed methods comes back as an untyped
			// GenericICollection, and the property has no setter.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(__HttpContentHeaders.Allow);
		}
	}

	[DispId(1)]
	public VallaRel.Net.Http.Headers.ContentDispositionHeaderValue ContentDisposition
	{
		get
		{
			return __HttpContentHeaders.ContentDisposition;
		}
		set
		{
			__HttpContentHeaders.ContentDisposition = value;
		}
	}

	[DispId(2)]
	public VallaRel.Collections.Generic.GenericICollection ContentEncoding
	{
		get
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(__HttpContentHeaders.ContentEncoding);
		}
	}

	[DispId(3)]
	public VallaRel.Collections.Generic.GenericICollection ContentLanguage
	{
		get
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericICollection>(__HttpContentHeaders.ContentLanguage);
		}
	}

	[DispId(4)]
	public GenericNullable ContentLength
	{
		get
		{
			// Nullable<long> crosses as GenericNullable in both directions, and the setter needs a
			// value that ClrUtils.UnWrap can turn into long?. A long? of null clears the explicit
			// length. When no length was set, the System getter may compute it from the content,
			// for example 7 for the body a=1&b=2.
			return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(__HttpContentHeaders.ContentLength);
		}
		set
		{
			__HttpContentHeaders.ContentLength = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<System.Int64>>(value);
		}
	}

	[DispId(5)]
	public VallaRel.Uri ContentLocation
	{
		get
		{
			return __HttpContentHeaders.ContentLocation;
		}
		set
		{
			__HttpContentHeaders.ContentLocation = value;
		}
	}

	[DispId(6)]
	public VallaRel.ByteArray ContentMD5
	{
		get
		{
			return __HttpContentHeaders.ContentMD5;
		}
		set
		{
			__HttpContentHeaders.ContentMD5 = value;
		}
	}

	[DispId(7)]
	public VallaRel.Net.Http.Headers.ContentRangeHeaderValue ContentRange
	{
		get
		{
			return __HttpContentHeaders.ContentRange;
		}
		set
		{
			__HttpContentHeaders.ContentRange = value;
		}
	}

	[DispId(8)]
	public VallaRel.Net.Http.Headers.MediaTypeHeaderValue ContentType
	{
		get
		{
			return __HttpContentHeaders.ContentType;
		}
		set
		{
			__HttpContentHeaders.ContentType = value;
		}
	}

	[DispId(9)]
	public GenericNullable Expires
	{
		get
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(__HttpContentHeaders.Expires);
		}
		set
		{
			// Expires and LastModified use Nullable<DateTimeOffset>, wrapped and unwrapped the
			// same way as ContentLength.
			__HttpContentHeaders.Expires = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<System.DateTimeOffset>>(value);
		}
	}

	[DispId(10)]
	public GenericNullable LastModified
	{
		get
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(__HttpContentHeaders.LastModified);
		}
		set
		{
			__HttpContentHeaders.LastModified = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<System.DateTimeOffset>>(value);
		}
	}

	[DispId(11)]
	public System.Boolean TryAddWithoutValidation(System.String name, VallaRel.Collections.Generic.GenericIEnumerable values)
	{
		// The values wrapper must hold an IEnumerable<string>, or the cast throws
		// InvalidCastException. Unlike Add, this stores the values unparsed. It returns false
		// instead of throwing when the name is invalid or belongs only to requests or responses.
		return __HttpContentHeaders.TryAddWithoutValidation(name, (System.Collections.Generic.IEnumerable<string>)VallaRel.Common.ClrUtils.UnwrapObject(values));
	}

	[DispId(12)]
	public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
	{
		// Yields one KeyValuePair<string, IEnumerable<string>> per header name, wrapped as a
		// GenericIEnumerator.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(__HttpContentHeaders.GetEnumerator());
	}

	[DispId(13)]
	public void Add(System.String name, System.String value)
	{
		// Parses the value and throws FormatException if it is invalid for the header. It throws
		// InvalidOperationException for a request or response header name such as User-Agent.
		__HttpContentHeaders.Add(name, value);
	}

	[DispId(14)]
	public void Add(System.String name, VallaRel.Collections.Generic.GenericIEnumerable values)
	{
		__HttpContentHeaders.Add(name, (System.Collections.Generic.IEnumerable<string>)VallaRel.Common.ClrUtils.UnwrapObject(values));
	}

	[DispId(15)]
	public System.Boolean TryAddWithoutValidation(System.String name, System.String value)
	{
		return __HttpContentHeaders.TryAddWithoutValidation(name, value);
	}

	[DispId(16)]
	public void Clear()
	{
		__HttpContentHeaders.Clear();
	}

	[DispId(17)]
	public System.Boolean Remove(System.String name)
	{
		return __HttpContentHeaders.Remove(name);
	}

	[DispId(18)]
	public VallaRel.Collections.Generic.GenericIEnumerable GetValues(System.String name)
	{
		// Throws InvalidOperationException when the header is absent; TryGetValues avoids that.
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(__HttpContentHeaders.GetValues(name));
	}

	[DispId(19)]
	public System.Boolean TryGetValues(System.String name, out VallaRel.Collections.Generic.GenericIEnumerable values)
	{
		values = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Collections.Generic.GenericIEnumerable>();
		// var needs an initializer, and this one fixes the local's type at IEnumerable<string>,
		// which the out argument below must match exactly.
		var wrapvalues = VallaRel.Common.ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<global::System.String>>();
		var retval = __HttpContentHeaders.TryGetValues(name, out wrapvalues);
		// The wrap runs whether or not the header was found, so callers must test the returned
		// bool before using values.
		values = VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(wrapvalues);
		return retval;
	}

	[DispId(20)]
	public System.Boolean Contains(System.String name)
	{
		return __HttpContentHeaders.Contains(name);
	}

	[DispId(21)]
	public override System.String ToString()
	{
		// Renders one "Name: value" line per header, each ending in CRLF, for example
		// Content-Type: text/plain; charset=utf-8.
		return __HttpContentHeaders.ToString();
	}

	[DispId(22)]
	public override System.Boolean Equals(System.Object obj)
	{
		return __HttpContentHeaders.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(23)]
	public System.Boolean Equals(VallaRel.ClrObject obj)
	{
		return __HttpContentHeaders.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[DispId(24)]
	public override System.Int32 GetHashCode()
	{
		return __HttpContentHeaders.GetHashCode();
	}

	[DispId(25)]
	public VallaRel.Net.Http.Headers.HttpHeaders AsHttpHeaders()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Net.Http.Headers.HttpHeaders>(__HttpContentHeaders);
	}

	[DispId(26)]
	public VallaRel.Collections.IEnumerable AsIEnumerable()
	{
		return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(__HttpContentHeaders);
	}

	[DispId(27)]
	public Type GetType()
	{
		return __HttpContentHeaders.GetType();
	}

	[DispId(28)]
	public Type GetWrappedType()
	{
		// Returns the wrapper's own runtime type, whereas GetType above reports the wrapped
		// collection's type.
		return base.GetType();
	}

	[DispId(29)]
	public System.Object Unwrap()
	{
		return __HttpContentHeaders;
	}

	[DispId(30)]
	public VallaRel.IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(__HttpContentHeaders);
	}

	[DispId(31)]
	public VallaRel.ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(__HttpContentHeaders);
	}
}

}
