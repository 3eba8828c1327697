/*
 * Holds a System.Data.Objects.DataClasses.EdmRelationshipAttribute behind an IClrObject wrapper
 * and forwards every member to it under fixed dispatch IDs. A relationship is described by a
 * namespace, a name and two roles, each with a name, a multiplicity and a CLR type, plus an
 * optional foreign-key flag. All of these are read-only and come from the constructors. The
 * remaining members forward identity, equality, matching and type queries to the held attribute
 * after unwrapping arguments through ClrUtils. Implicit conversions to and from the raw attribute
 * and ClrObject keep null as null.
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
	public class EdmRelationshipAttribute : IClrObject
	{
		/// <summary>
		/// The members below dereference this one reference, so it must be set before they are
		/// used.
		/// </summary>
		private System.Data.Objects.DataClasses.EdmRelationshipAttribute _EdmRelationshipAttribute;
		
		/// <summary>
		/// Takes the caller's instance as is, without copying or checking it.
		/// </summary>
		public EdmRelationshipAttribute(System.Data.Objects.DataClasses.EdmRelationshipAttribute edmRelationshipAttribute)
		{
			_EdmRelationshipAttribute = edmRelationshipAttribute;
		}
		
		/// <summary>
		/// Builds a new relationship attribute from the two role descriptions. For example, role1
		/// with One and role2 with Many describes a one-to-many link from role1Type to role2Type.
		/// The foreign-key flag is left to the System attribute's default.
		/// </summary>
		public EdmRelationshipAttribute(string relationshipNamespaceName, string relationshipName, string role1Name, System.Data.Metadata.Edm.RelationshipMultiplicity role1Multiplicity, Type role1Type, string role2Name, System.Data.Metadata.Edm.RelationshipMultiplicity role2Multiplicity, Type role2Type)
		{
			_EdmRelationshipAttribute = new System.Data.Objects.DataClasses.EdmRelationshipAttribute(relationshipNamespaceName, relationshipName, role1Name, role1Multiplicity, role1Type, role2Name, role2Multiplicity, role2Type);
		}
		
		/// <summary>
		/// Same as the eight-argument form, but passes isForeignKey through explicitly.
		/// </summary>
		public EdmRelationshipAttribute(string relationshipNamespaceName, string relationshipName, string role1Name, System.Data.Metadata.Edm.RelationshipMultiplicity role1Multiplicity, Type role1Type, string role2Name, System.Data.Metadata.Edm.RelationshipMultiplicity role2Multiplicity, Type role2Type, bool isForeignKey)
		{
			_EdmRelationshipAttribute = new System.Data.Objects.DataClasses.EdmRelationshipAttribute(relationshipNamespaceName, relationshipName, role1Name, role1Multiplicity, role1Type, role2Name, role2Multiplicity, role2Type, isForeignKey);
		}
		
		/// <summary>
		/// ClrUtils.UnWrap pulls the relationship attribute out of the general attribute wrapper
		/// before it is stored.
		/// </summary>
		public EdmRelationshipAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Objects.DataClasses.EdmRelationshipAttribute>(attribute))
		{
		}
		
		public static implicit operator EdmRelationshipAttribute(System.Data.Objects.DataClasses.EdmRelationshipAttribute edmRelationshipAttribute)
		{
			// Returns null for null and otherwise a new wrapper around the same instance.
			return (edmRelationshipAttribute != null ? new EdmRelationshipAttribute(edmRelationshipAttribute) : null);
		}
		
		public static implicit operator System.Data.Objects.DataClasses.EdmRelationshipAttribute(EdmRelationshipAttribute edmRelationshipAttribute)
		{
			// Gives back the stored instance, not a copy.
			return (edmRelationshipAttribute != null ? edmRelationshipAttribute._EdmRelationshipAttribute : null);
		}
		
		public static implicit operator EdmRelationshipAttribute(ClrObject rObject)
		{
			// The explicit cast after UnwrapObject throws InvalidCastException for any other
			// wrapped type.
			return (rObject != null ? new EdmRelationshipAttribute((System.Data.Objects.DataClasses.EdmRelationshipAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null);
		}
		
		public static implicit operator ClrObject(EdmRelationshipAttribute edmRelationshipAttribute)
		{
			// Produces the ClrObject form of the inner attribute, and null stays null.
			return (edmRelationshipAttribute != null ? VallaRel.Common.ClrUtils.AsClrObject(edmRelationshipAttribute._EdmRelationshipAttribute) : null);
		}
		
		/// <summary>
		/// IDs 0 to 8 cover the relationship data, and the shared members follow from 9. Inserting
		/// a member renumbers everything after it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string RelationshipNamespaceName
		{
			get	{ return _EdmRelationshipAttribute.RelationshipNamespaceName; }
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public string RelationshipName
		{
			get	{ return _EdmRelationshipAttribute.RelationshipName; }
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public string Role1Name
		{
			get	{ return _EdmRelationshipAttribute.Role1Name; }
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public System.Data.Metadata.Edm.RelationshipMultiplicity Role1Multiplicity
		{
			// Reads back the multiplicity passed as role1Multiplicity.
			get	{ return _EdmRelationshipAttribute.Role1Multiplicity; }
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public Type Role1Type
		{
			// The CLR type bound to the first role as given to the constructor.
			get	{ return _EdmRelationshipAttribute.Role1Type; }
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public string Role2Name
		{
			get	{ return _EdmRelationshipAttribute.Role2Name; }
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public System.Data.Metadata.Edm.RelationshipMultiplicity Role2Multiplicity
		{
			// The second role's multiplicity, read-only like all the role data.
			get	{ return _EdmRelationshipAttribute.Role2Multiplicity; }
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public Type Role2Type
		{
			get	{ return _EdmRelationshipAttribute.Role2Type; }
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public bool IsForeignKey
		{
			// Read from the held attribute, whichever constructor built it.
			get	{ return _EdmRelationshipAttribute.IsForeignKey; }
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public object TypeId
		{
			// Casting to System.Attribute selects the member, but virtual dispatch still reaches
			// any override.
			get	{ return ((System.Attribute)_EdmRelationshipAttribute).TypeId; }
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ClrObject TypeId_
		{
			get	{ return VallaRel.Common.ClrUtils.AsClrObject(((System.Attribute)_EdmRelationshipAttribute).TypeId); }
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals( object obj)
		{
			// Unwraps the argument, so two wrappers around equal attributes compare equal.
			return ((System.Object)_EdmRelationshipAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals( ClrObject obj)
		{
			return ((System.Object)_EdmRelationshipAttribute).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			// Kept in line with the unwrapping Equals so that hashed collections treat equal
			// wrappers alike.
			return ((System.Object)_EdmRelationshipAttribute).GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public  bool Match(object obj)
		{
			// Both Match overloads unwrap the argument before the held attribute compares it.
			return ((System.Attribute)_EdmRelationshipAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_EdmRelationshipAttribute).Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public bool IsDefaultAttribute()
		{
			// Asks the held attribute, not the wrapper.
			return ((System.Attribute)_EdmRelationshipAttribute).IsDefaultAttribute();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public override string ToString()
		{
			return ((System.Object)_EdmRelationshipAttribute).ToString();
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public Attribute AsAttribute()
		{
			// Rewraps the same inner attribute as the general Attribute wrapper.
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_EdmRelationshipAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			// Wraps the inner attribute for the _Attribute interface type through ClrUtils.Wrap.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_EdmRelationshipAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public new Type GetType()
		{
			// Hides object.GetType to report the relationship attribute's type.
			return ((System.Object)_EdmRelationshipAttribute).GetType();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			// object.GetType runs here, so this is the wrapper class.
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			// Returns the field's reference directly.
			return _EdmRelationshipAttribute;
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			// Works on the inner attribute, not on the wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_EdmRelationshipAttribute);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			// Same result as the implicit ClrObject conversion for a non-null wrapper.
			return VallaRel.Common.ClrUtils.AsClrObject(_EdmRelationshipAttribute);
		}
	}
}
