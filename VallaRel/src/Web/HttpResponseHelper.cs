/*
 * Exposes the two static HttpResponse.RemoveOutputCacheItem overloads as instance methods with
 * DispId numbers, so a caller holding an instance can evict the output-cache entry stored under a
 * path, optionally naming the output-cache provider.
 */
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

using VallaRel.Collections;
using VallaRel.Common;
using System.Web.Hosting;
using System.Security.Permissions;
using System.Web.Configuration;
using System.Security.Cryptography.X509Certificates;
using System.Messaging;
using System.IO.Compression;
using System.Xml.Schema;
using System.Net.Mail;
using System.Web.Caching;
using System.Reflection.Emit;
using System.Web.Compilation;
using System.Web.Caching;
using System.Web.Routing;
  
using VallaRel.Web.Routing;   
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Globalization;
using VallaRel.Text.RegularExpressions;
using VallaRel.Security.Cryptography;

namespace VallaRel.Web
{
	/// <summary>
	/// Holds no state: each call forwards straight to HttpResponse, so any instance gives the same
	/// result.
	/// </summary>
	public class HttpResponseHelper
	{
		[DispId(0)] public void RemoveOutputCacheItem(string path)
			{ System.Web.HttpResponse.RemoveOutputCacheItem(path); }
		[DispId(1)] public void RemoveOutputCacheItem(string path, string providerName)
			{ System.Web.HttpResponse.RemoveOutputCacheItem(path, providerName); }
			}
}
