/*
 * Exposes a System.Data.Objects.DataClasses.EdmFunctionAttribute through an IClrObject wrapper
 * whose members carry fixed dispatch IDs and forward to one held instance. The namespace and
 * function names are set only when the underlying attribute is built and are read-only afterwards.
 * Implicit operators convert between the wrapper, the raw attribute and ClrObject, with null
 * mapping to null. AsAttribute and the Attribute constructor move between this wrapper and a
 * general attribute wrapper through ClrUtils.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.IO;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Markup;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.SessionState;
using VallaRel.Xml;
using VallaRel.Speech.Synthesis;
using VallaRel.ServiceProcess;
using VallaRel.Resources;
using VallaRel.Data.SqlClient;
using VallaRel.Security.Principal;
using VallaRel.Net;
using VallaRel.Management;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Messaging;
using VallaRel.Data.Objects.DataClasses;
using VallaRel.ServiceModel.Discovery;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.IO.Compression;
using VallaRel.Web.Caching;
using VallaRel.Globalization;
using VallaRel.Threading.Tasks;
using VallaRel.ComponentModel;
using VallaRel.Reflection;
using VallaRel.Xml.XPath;
using VallaRel.Web;
using VallaRel.Numerics;
using VallaRel.Drawing.Printing;
using VallaRel.ServiceModel.Syndication;
using VallaRel.Device.Location;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Threading;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Objects.DataClasses
{
	public class EdmFunctionAttribute : IClrObject
	{
		/// <summary>
		/// The single forwarded-to instance. Members that read it assume it is non-null.
		/// </summary>
		private System.Data.Objects.DataClasses.EdmFunctionAttribute _EdmFunctionAttribute;
		
		/// <summary>
		/// Adopts an existing attribute without copying it.
		/// </summary>
		public EdmFunctionAttribute(System.Data.Objects.DataClasses.EdmFunctionAttribute edmFunctionAttribute)
		{
			_EdmFunctionAttribute = edmFunctionAttribute;
		}
		
		public EdmFunctionAttribute(string namespaceName, string functionName)
		{
			// Builds the underlying attribute from the two names. The wrapper offers no way to
			// change them later.
			_EdmFunctionAttribute = new System.Data.Objects.DataClasses.EdmFunctionAttribute(namespaceName, functionName);
		}
		
		/// <summary>
		/// Unwraps the general attribute wrapper through ClrUtils.UnWrap, asking for the function
		/// attribute type, and stores the result.
		/// </summary>
		public EdmFunctionAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmFunctionAttribute>(attribute))
		{
		}
		
		public static implicit operator EdmFunctionAttribute(System.Data.Objects.DataClasses.EdmFunctionAttribute edmFunctionAttribute)
		{
			// Only non-null input produces a wrapper.
			return (edmFunctionAttribute != null ? new EdmFunctionAttribute(edmFunctionAttribute) : null);
		}
		
		public static implicit operator System.Data.Objects.DataClasses.EdmFunctionAttribute(EdmFunctionAttribute edmFunctionAttribute)
		{
			// Returns the stored instance itself.
			return (edmFunctionAttribute != null ? edmFunctionAttribute._EdmFunctionAttribute : null);
		}
		
		public static implicit operator EdmFunctionAttribute(ClrObject rObject)
		{
			// An unwrapped object of any other type makes the explicit cast throw
			// InvalidCastException.
			return (rObject != null ? new EdmFunctionAttribute((System.Data.Objects.DataClasses.EdmFunctionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null);
		}
		
		public static implicit operator ClrObject(EdmFunctionAttribute edmFunctionAttribute)
		{
			return (edmFunctionAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(edmFunctionAttribute._EdmFunctionAttribute) : null);
		}
		
		/// <summary>
		/// These dispatch IDs start at 0 and follow the declaration order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string NamespaceName
		{
			// Has no setter, because the name comes only from the constructor.
			get	{ return _EdmFunctionAttribute.NamespaceName; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string FunctionName
		{
			// Also fixed at construction.
			get	{ return _EdmFunctionAttribute.FunctionName; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public object TypeId
		{
			// Casting to System.Attribute chooses the member but does not bypass any override in
			// the wrapped type.
			get	{ return ((System.Attribute)_EdmFunctionAttribute).TypeId; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_
		{
			get	{ return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_EdmFunctionAttribute).TypeId); }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals( object obj)
		{
			// Compares the inner attribute against the unwrapped argument, so wrapper identity
			// plays no part.
			return ((System.Object)_EdmFunctionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals( ClrObject obj)
		{
			return ((System.Object)_EdmFunctionAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// Matches the unwrapping Equals, so equal wrappers give equal hashes.
			return ((System.Object)_EdmFunctionAttribute).GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public  bool Match(object obj)
		{
			// The argument is unwrapped the same way as in Equals before the held attribute judges
			// the match.
			return ((System.Attribute)_EdmFunctionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_EdmFunctionAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute)_EdmFunctionAttribute).IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return ((System.Object)_EdmFunctionAttribute).ToString();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public Attribute AsAttribute()
		{
			// Presents the same underlying attribute through the general Attribute wrapper.
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EdmFunctionAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EdmFunctionAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			// Replaces object.GetType so that callers see the function attribute's type.
			return ((System.Object)_EdmFunctionAttribute).GetType();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// object.GetType runs here, so the result is the wrapper's own class.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			return _EdmFunctionAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			// The pointer comes from ClrUtils for the inner attribute.
			return VallaRel.Common.ClrUtils.AsPointer(_EdmFunctionAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_EdmFunctionAttribute);
		}
	}
}
