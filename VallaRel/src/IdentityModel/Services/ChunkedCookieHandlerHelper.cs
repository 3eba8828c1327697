/*
 * Exposes the framework chunked cookie handler's static default and minimum chunk sizes as
 * instance properties. COM clients, which work through object instances, can then read them before
 * choosing a size for the ChunkedCookieHandler constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Services;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
	[ComVisible(true)]
	public class ChunkedCookieHandlerHelper
	{
		[DispId(0)]
		public System.Int32 DefaultChunkSize
		{
			get
			{
				return System.IdentityModel.Services.ChunkedCookieHandler.DefaultChunkSize;
			}
		}

		[DispId(1)]
		public System.Int32 MinimumChunkSize
		{
			get
			{
				return System.IdentityModel.Services.ChunkedCookieHandler.MinimumChunkSize;
			}
		}

		// Public Constructors

		public ChunkedCookieHandlerHelper()
		{

		}
	}
}
