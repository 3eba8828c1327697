/*
 * Gives an EdmEnumTypeAttribute from System.Data.Objects.DataClasses an IClrObject face with fixed
 * dispatch IDs by holding one instance and forwarding every call to it. Name and NamespaceName can
 * be read and written. The other members return the attribute's identity, equality, matching and
 * type data, unwrapping any argument with ClrUtils beforehand. Conversions to and from the raw
 * attribute and ClrObject are implicit, and null passes through them unchanged. AsEdmTypeAttribute
 * and the matching constructor cross over to the base-type wrapper.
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
	public class EdmEnumTypeAttribute : IClrObject
	{
		/// <summary>
		/// Everything the wrapper reports comes from this one reference. A null here makes the
		/// forwarding members fail when they dereference it.
		/// </summary>
		private System.Data.Objects.DataClasses.EdmEnumTypeAttribute _EdmEnumTypeAttribute;
		
		/// <summary>
		/// Keeps the caller's instance rather than a copy, so later edits through the raw object
		/// show up here too.
		/// </summary>
		public EdmEnumTypeAttribute(System.Data.Objects.DataClasses.EdmEnumTypeAttribute edmEnumTypeAttribute)
		{
			_EdmEnumTypeAttribute = edmEnumTypeAttribute;
		}
		
		/// <summary>
		/// Chains to the storing constructor with a newly built attribute whose names are set
		/// afterwards through the properties.
		/// </summary>
		public EdmEnumTypeAttribute() : this(new System.Data.Objects.DataClasses.EdmEnumTypeAttribute())
		{
		}
		
		/// <summary>
		/// Extracts the System enum-type attribute from the base wrapper through ClrUtils.UnWrap
		/// before storing it.
		/// </summary>
		public EdmEnumTypeAttribute(EdmTypeAttribute edmtypeattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmEnumTypeAttribute>(edmtypeattribute))
		{
		}
		
		public static implicit operator EdmEnumTypeAttribute(System.Data.Objects.DataClasses.EdmEnumTypeAttribute edmEnumTypeAttribute)
		{
			// A new wrapper is made on each conversion, so two conversions of one attribute give
			// distinct wrappers that still compare equal.
			return (edmEnumTypeAttribute != null ? new EdmEnumTypeAttribute(edmEnumTypeAttribute) : null);
		}
		
		public static implicit operator System.Data.Objects.DataClasses.EdmEnumTypeAttribute(EdmEnumTypeAttribute edmEnumTypeAttribute)
		{
			// Returns the held attribute itself, so the result and the wrapper share state.
			return (edmEnumTypeAttribute != null ? edmEnumTypeAttribute._EdmEnumTypeAttribute : null);
		}
		
		public static implicit operator EdmEnumTypeAttribute(ClrObject rObject)
		{
			// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds
			// some other type.
			return (rObject != null ? new EdmEnumTypeAttribute((System.Data.Objects.DataClasses.EdmEnumTypeAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null);
		}
		
		public static implicit operator ClrObject(EdmEnumTypeAttribute edmEnumTypeAttribute)
		{
			return (edmEnumTypeAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(edmEnumTypeAttribute._EdmEnumTypeAttribute) : null);
		}
		
		/// <summary>
		/// The numbering from 0 forms the dispatch interface. Keep new members at the end so that
		/// existing IDs stay put.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name
		{
			get	{ return _EdmEnumTypeAttribute.Name; }
			// Assignment goes to the held attribute, not to a field of the wrapper.
			set	{ _EdmEnumTypeAttribute.Name = value; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string NamespaceName
		{
			get	{ return _EdmEnumTypeAttribute.NamespaceName; }
			set	{ _EdmEnumTypeAttribute.NamespaceName = value; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public object TypeId
		{
			// System.Attribute.TypeId by default returns the attribute's type, and this value
			// comes from the held instance.
			get	{ return ((System.Attribute)_EdmEnumTypeAttribute).TypeId; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public ClrObject TypeId_
		{
			// Wraps the same TypeId value as a ClrObject.
			get	{ return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_EdmEnumTypeAttribute).TypeId); }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public override bool Equals( object obj)
		{
			// The argument is unwrapped before the comparison, so a wrapper around an equal
			// attribute counts as equal.
			return ((System.Object)_EdmEnumTypeAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals( ClrObject obj)
		{
			return ((System.Object)_EdmEnumTypeAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// Uses the inner attribute's hash, which keeps it consistent with the unwrapping
			// Equals.
			return ((System.Object)_EdmEnumTypeAttribute).GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public bool Match(object obj)
		{
			// Both Match overloads unwrap the argument and ask the held attribute. The base
			// Attribute.Match falls back to Equals unless it is overridden.
			return ((System.Attribute)_EdmEnumTypeAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public  bool Match(ClrObject obj)
		{
			return ((System.Attribute)_EdmEnumTypeAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public bool IsDefaultAttribute()
		{
			// Answers for the held attribute, not for the wrapper.
			return ((System.Attribute)_EdmEnumTypeAttribute).IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return ((System.Object)_EdmEnumTypeAttribute).ToString();
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public EdmTypeAttribute AsEdmTypeAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<EdmTypeAttribute>(_EdmEnumTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EdmEnumTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
			// Reports the wrapped attribute's runtime type in place of the wrapper's.
			return ((System.Object)_EdmEnumTypeAttribute).GetType();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
			// Because base.GetType is object.GetType, the type returned is this wrapper class.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
			// Gives back the raw attribute for code that needs the System type.
			return _EdmEnumTypeAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
			// Passes the inner attribute, not the wrapper, to ClrUtils.AsPointer.
			return VallaRel.Common.ClrUtils.AsPointer(_EdmEnumTypeAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_EdmEnumTypeAttribute);
		}
	}
}
