/*
 * Wraps one System.Data.Objects.DataClasses.EdmEntityTypeAttribute so it can be handled as an
 * IClrObject and reached through COM dispatch IDs. Each member forwards to the single held
 * instance, passing arguments and results through ClrUtils where they cross between wrapped and
 * raw form. The implicit operators let callers pass the wrapper, the raw attribute and ClrObject
 * interchangeably, and they map null to null in each direction. The EdmTypeAttribute constructor
 * and AsEdmTypeAttribute move between this wrapper and the wrapper for its base attribute type.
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
	public class EdmEntityTypeAttribute : IClrObject
	{
		/// <summary>
		/// This is the only state. The properties and forwarding methods read or write through it,
		/// so it must be non-null before they are used.
		/// </summary>
		private System.Data.Objects.DataClasses.EdmEntityTypeAttribute _EdmEntityTypeAttribute;
		
		/// <summary>
		/// Stores the given instance as is, with no copy or check, so changes made through either
		/// reference are seen by both.
		/// </summary>
		public EdmEntityTypeAttribute(System.Data.Objects.DataClasses.EdmEntityTypeAttribute edmEntityTypeAttribute)
		{
			_EdmEntityTypeAttribute = edmEntityTypeAttribute;
		}
		
		/// <summary>
		/// Creates a fresh underlying attribute and leaves its name and namespace for the setters
		/// below.
		/// </summary>
		public EdmEntityTypeAttribute() : this(new System.Data.Objects.DataClasses.EdmEntityTypeAttribute())
		{
		}
		
		/// <summary>
		/// Unwraps the base-type wrapper through ClrUtils.UnWrap, targeted at the System
		/// entity-type attribute, and hands the result to the storing constructor.
		/// </summary>
		public EdmEntityTypeAttribute(EdmTypeAttribute edmtypeattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmEntityTypeAttribute>(edmtypeattribute))
		{
		}
		
		/// <summary>
		/// A null raw attribute stays null instead of becoming a wrapper around null.
		/// </summary>
		public static implicit operator EdmEntityTypeAttribute(System.Data.Objects.DataClasses.EdmEntityTypeAttribute edmEntityTypeAttribute)
		{
			return (edmEntityTypeAttribute != null ? new EdmEntityTypeAttribute(edmEntityTypeAttribute) : null);
		}
		
		/// <summary>
		/// Returns the held instance itself, not a copy.
		/// </summary>
		public static implicit operator System.Data.Objects.DataClasses.EdmEntityTypeAttribute(EdmEntityTypeAttribute edmEntityTypeAttribute)
		{
			return (edmEntityTypeAttribute != null ? edmEntityTypeAttribute._EdmEntityTypeAttribute : null);
		}
		
		public static implicit operator EdmEntityTypeAttribute(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the unwrapped object is not an
			// entity-type attribute.
			return (rObject != null ? new EdmEntityTypeAttribute((System.Data.Objects.DataClasses.EdmEntityTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null);
		}
		
		public static implicit operator ClrObject(EdmEntityTypeAttribute edmEntityTypeAttribute)
		{
			return (edmEntityTypeAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(edmEntityTypeAttribute._EdmEntityTypeAttribute) : null);
		}
		
		/// <summary>
		/// Dispatch IDs run from 0 in declaration order. Late-bound callers bind to these numbers,
		/// so inserting or reordering members shifts them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get	{ return _EdmEntityTypeAttribute.Name; }
			// Writes straight into the held attribute, so the change is visible to anyone holding
			// the raw instance.
			set	{ _EdmEntityTypeAttribute.Name = value; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string NamespaceName
		{
			get	{ return _EdmEntityTypeAttribute.NamespaceName; }
			set	{ _EdmEntityTypeAttribute.NamespaceName = value; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public object TypeId
		{
			// The casts to System.Attribute and System.Object here and below only select the
			// member. Virtual calls still reach the attribute's own overrides.
			get	{ return ((System.Attribute)_EdmEntityTypeAttribute).TypeId; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_
		{
			// Gives the same value as TypeId, returned in ClrObject form for callers working with
			// that type.
			get	{ return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_EdmEntityTypeAttribute).TypeId); }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals( object obj)
		{
			// Unwraps the argument first, so comparing against another wrapper or a ClrObject
			// compares the underlying attributes rather than the wrapper instances.
			return ((System.Object)_EdmEntityTypeAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals( ClrObject obj)
		{
			return ((System.Object)_EdmEntityTypeAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// Forwarded so that wrappers judged equal by their inner attributes also hash alike.
			return ((System.Object)_EdmEntityTypeAttribute).GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public  bool Match(object obj)
		{
			return ((System.Attribute)_EdmEntityTypeAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_EdmEntityTypeAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute)_EdmEntityTypeAttribute).IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return ((System.Object)_EdmEntityTypeAttribute).ToString();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public EdmTypeAttribute AsEdmTypeAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<EdmTypeAttribute>(_EdmEntityTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EdmEntityTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			// Hides object.GetType so that callers see the wrapped attribute's type.
			return ((System.Object)_EdmEntityTypeAttribute).GetType();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// base.GetType is object.GetType, so this returns the wrapper class itself, not the
			// wrapped attribute's type.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			// Returns the same reference the private field holds.
			return _EdmEntityTypeAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_EdmEntityTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_EdmEntityTypeAttribute);
		}
	}
}
