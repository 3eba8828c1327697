/*
 * Exposes a mutable System.UriBuilder to late-bound callers through one wrapper whose properties
 * read and write the held builder directly. Conversions to and from System.UriBuilder and
 * ClrObject map null to null and pass the same builder instance along, so every holder sees each
 * change. The Uri property builds a wrapped Uri from the parts set so far each time it is read.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel
{
	public class UriBuilder : IClrObject
	{
		private System.UriBuilder _UriBuilder;
		public UriBuilder(System.UriBuilder uriBuilder)
		{
			// The builder is not copied, so edits made through this wrapper reach anyone else who
			// holds it.
			_UriBuilder = uriBuilder;
		}
		public UriBuilder()
		{
			_UriBuilder = new System.UriBuilder();
		}
		public UriBuilder(System.String uri)
		{
			_UriBuilder = new System.UriBuilder(uri);
		}
		public UriBuilder(VallaRel.Uri uri)
		{
			// Starts from the parts of an existing URI, which can then be changed one at a time.
			_UriBuilder = new System.UriBuilder((System.Uri)uri);
		}
		public UriBuilder(System.String schemeName, System.String hostName)
		{
			_UriBuilder = new System.UriBuilder(schemeName, hostName);
		}
		public UriBuilder(System.String scheme, System.String host, System.Int32 portNumber)
		{
			_UriBuilder = new System.UriBuilder(scheme, host, portNumber);
		}
		public UriBuilder(System.String scheme, System.String host, System.Int32 port, System.String pathValue)
		{
			_UriBuilder = new System.UriBuilder(scheme, host, port, pathValue);
		}
		public UriBuilder(System.String scheme, System.String host, System.Int32 port, System.String path, System.String extraValue)
		{
			// A non-empty extraValue must begin with ? for a query or # for a fragment.
			_UriBuilder = new System.UriBuilder(scheme, host, port, path, extraValue);
		}
		public static implicit operator UriBuilder(System.UriBuilder uriBuilder)
		{
			return uriBuilder == null ? null : new UriBuilder(uriBuilder);
		}
		public static implicit operator System.UriBuilder(UriBuilder uriBuilder)
		{
			return uriBuilder == null ? null : uriBuilder._UriBuilder;
		}
		public static implicit operator UriBuilder(ClrObject rObject)
		{
			return rObject == null ? null : new UriBuilder((System.UriBuilder)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(UriBuilder uriBuilder)
		{
			// Wraps the inner builder, not this wrapper.
			return uriBuilder == null ? null : ClrUtils.AsClrObject(uriBuilder._UriBuilder);
		}
		[DispId(0)]
		public System.String Fragment
		{
			get
			{
				return _UriBuilder.Fragment;
			}
			set
			{
				_UriBuilder.Fragment = value;
			}
		}
		[DispId(1)]
		public System.String Host
		{
			get
			{
				return _UriBuilder.Host;
			}
			set
			{
				_UriBuilder.Host = value;
			}
		}
		[DispId(2)]
		public System.String Password
		{
			get
			{
				return _UriBuilder.Password;
			}
			set
			{
				_UriBuilder.Password = value;
			}
		}
		[DispId(3)]
		public System.String Path
		{
			get
			{
				return _UriBuilder.Path;
			}
			set
			{
				_UriBuilder.Path = value;
			}
		}
		[DispId(4)]
		public System.Int32 Port
		{
			get
			{
				return _UriBuilder.Port;
			}
			set
			{
				// -1 selects the scheme's default port. Values below -1 or above 65535 throw
				// ArgumentOutOfRangeException.
				_UriBuilder.Port = value;
			}
		}
		[DispId(5)]
		public System.String Query
		{
			get
			{
				return _UriBuilder.Query;
			}
			set
			{
				_UriBuilder.Query = value;
			}
		}
		[DispId(6)]
		public System.String Scheme
		{
			get
			{
				return _UriBuilder.Scheme;
			}
			set
			{
				_UriBuilder.Scheme = value;
			}
		}
		[DispId(7)]
		public VallaRel.Uri Uri
		{
			get
			{
				// Builds a fresh System.Uri from the current parts on every read and wraps it. A
				// combination that System.Uri cannot parse throws UriFormatException here, not at
				// the setter that caused it.
				return _UriBuilder.Uri;
			}
		}
		[DispId(8)]
		public System.String UserName
		{
			get
			{
				return _UriBuilder.UserName;
			}
			set
			{
				_UriBuilder.UserName = value;
			}
		}
		[DispId(9)]
		public override System.Boolean Equals(System.Object rparam)
		{
			// The comparand is unwrapped through ClrUtils.UnwrapObject before
			// System.UriBuilder.Equals compares it.
			return _UriBuilder.Equals(ClrUtils.UnwrapObject(rparam));
		}
		[DispId(10)]
		public System.Boolean Equals(ClrObject rparam)
		{
			return _UriBuilder.Equals(ClrUtils.UnwrapObject(rparam));
		}
		[DispId(11)]
		public override System.Int32 GetHashCode()
		{
			return _UriBuilder.GetHashCode();
		}
		[DispId(12)]
		public override System.String ToString()
		{
			return _UriBuilder.ToString();
		}
		[DispId(13)]
		public Type GetType()
		{
			return (Type)_UriBuilder.GetType();
		}
		[DispId(14)]
		public Type GetWrappedType()
		{
			// Reports this wrapper's runtime type, while GetType reports the inner builder's type.
			return (Type)base.GetType();
		}
		[DispId(15)]
		public System.Object Unwrap()
		{
			return _UriBuilder;
		}
		[DispId(16)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_UriBuilder);
		}
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_UriBuilder);
		}
	}
}
