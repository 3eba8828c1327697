/*
 * Lets late-bound COM callers work with one LINQ to SQL MetaDataMember, the mapping of a single
 * field or property, by holding the framework object in a private field and forwarding its members
 * to it. Related mapping objects come back as this library's wrapper types through cast
 * conversions. Arguments are turned back into framework types before each call, and strings,
 * bools, ints and enums pass through unchanged. The four implicit operators let the wrapper, the
 * raw framework object and a ClrObject stand in for one another, and each of them maps null to
 * null.
 */
using VallaRel.Common;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
using CL = VallaRel;

namespace VallaRel.Data.Linq.Mapping
{
	public class MetaDataMember :IClrObject
	{
		/// <summary>
		/// The forwarding members dereference this field, so a wrapper built directly with null
		/// throws NullReferenceException from them; the implicit conversions return null for null
		/// input instead of building such a wrapper.
		/// </summary>
		private System.Data.Linq.Mapping.MetaDataMember _MetaDataMember;
		public MetaDataMember(System.Data.Linq.Mapping.MetaDataMember metaDataMember) { _MetaDataMember = metaDataMember; }
		/// <summary>
		/// Builds a fresh wrapper on each conversion, so two wrappers for one framework object are
		/// different references; compare them with Equals, which forwards to the wrapped object.
		/// </summary>
		public static implicit operator MetaDataMember(System.Data.Linq.Mapping.MetaDataMember metaDataMember)
		{return metaDataMember != null ? (MetaDataMember)new MetaDataMember(metaDataMember) : null;}
		public static implicit operator System.Data.Linq.Mapping.MetaDataMember(MetaDataMember metaDataMember)
		{return metaDataMember != null ? (System.Data.Linq.Mapping.MetaDataMember)metaDataMember._MetaDataMember : null;}
		/// <summary>
		/// Casts the result of ClrUtils.UnwrapObject, which throws InvalidCastException when the
		/// ClrObject holds something other than a framework MetaDataMember.
		/// </summary>
		public static implicit operator MetaDataMember(ClrObject rObject)
		{return rObject != null ? new MetaDataMember((System.Data.Linq.Mapping.MetaDataMember)ClrUtils.UnwrapObject(rObject)) : null;}
		public static implicit operator ClrObject(MetaDataMember metaDataMember)
		{return metaDataMember != null ? ClrUtils.AsClrObject(metaDataMember._MetaDataMember) : null;}
		/// <summary>
		/// DispId 0 marks DeclaringType as the COM default member; the IDs run upward in
		/// declaration order, and renumbering them breaks callers that bind by ID.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public MetaType DeclaringType
		{
			get { return (MetaType)_MetaDataMember.DeclaringType; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public CL::Reflection.MemberInfo Member
		{
			get { return (CL::Reflection.MemberInfo)_MetaDataMember.Member; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public CL::Reflection.MemberInfo StorageMember
		{
			get { return (CL::Reflection.MemberInfo)_MetaDataMember.StorageMember; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public string Name
		{
			get { return _MetaDataMember.Name; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string MappedName
		{
			get { return _MetaDataMember.MappedName; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Ordinal
		{
			get { return _MetaDataMember.Ordinal; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public Type Type
		{
			get { return (Type)_MetaDataMember.Type; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public MetaAccessor MemberAccessor
		{
			get { return (MetaAccessor)_MetaDataMember.MemberAccessor; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public MetaAccessor StorageAccessor
		{
			get { return (MetaAccessor)_MetaDataMember.StorageAccessor; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public MetaAccessor DeferredValueAccessor
		{
			get { return (MetaAccessor)_MetaDataMember.DeferredValueAccessor; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public MetaAccessor DeferredSourceAccessor
		{
			get { return (MetaAccessor)_MetaDataMember.DeferredSourceAccessor; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool IsDeferred
		{
			get { return _MetaDataMember.IsDeferred; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public bool IsPersistent
		{
			get { return _MetaDataMember.IsPersistent; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public bool IsAssociation
		{
			get { return _MetaDataMember.IsAssociation; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public bool IsPrimaryKey
		{
			get { return _MetaDataMember.IsPrimaryKey; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public bool IsDbGenerated
		{
			get { return _MetaDataMember.IsDbGenerated; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public bool IsVersion
		{
			get { return _MetaDataMember.IsVersion; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public bool IsDiscriminator
		{
			get { return _MetaDataMember.IsDiscriminator; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public bool CanBeNull
		{
			get { return _MetaDataMember.CanBeNull; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public string DbType
		{
			get { return _MetaDataMember.DbType; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public string Expression
		{
			get { return _MetaDataMember.Expression; }
		}
		/// <summary>
		/// UpdateCheck and AutoSync are framework enums and are returned as they are, without a
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public System.Data.Linq.Mapping.UpdateCheck UpdateCheck
		{
			get { return _MetaDataMember.UpdateCheck; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public System.Data.Linq.Mapping.AutoSync AutoSync
		{
			get { return _MetaDataMember.AutoSync; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public MetaAssociation Association
		{
			get { return (MetaAssociation)_MetaDataMember.Association; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public CL::Reflection.MethodInfo LoadMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaDataMember.LoadMethod; }
		}
		/// <summary>
		/// The MetaType wrapper is turned back into the framework MetaType by its implicit operator
		/// before the call, so a null argument reaches the framework as null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public bool IsDeclaredBy(MetaType type)
		{return _MetaDataMember.IsDeclaredBy((System.Data.Linq.Mapping.MetaType)type);}
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public override string ToString()
		{return _MetaDataMember.ToString();}
		/// <summary>
		/// Passes obj through ClrUtils.UnwrapObject first, so the wrapped object's Equals decides
		/// against the unwrapped argument rather than wrapper reference deciding; GetHashCode
		/// forwards the same way to stay consistent with it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public override bool Equals(object obj)
		{return _MetaDataMember.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public bool Equals(ClrObject obj)
		{return _MetaDataMember.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public override int GetHashCode()
		{return _MetaDataMember.GetHashCode();}
		/// <summary>
		/// Hides object.GetType with new rather than overriding it: called on a MetaDataMember
		/// variable it reports the wrapped framework object's type, but through an object reference
		/// it still reports the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public new
		Type GetType()
		{return (Type)_MetaDataMember.GetType();}
		/// <summary>
		/// Uses base.GetType, so it returns the wrapper class's runtime type, the reverse of
		/// GetType above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public Type GetWrappedType()
		{return (Type)base.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public object Unwrap()
		{return _MetaDataMember;}
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public IntPtr AsPointer()
		{return ClrUtils.AsPointer(_MetaDataMember);}
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public ClrObject AsClrObject()
		{return ClrUtils.AsClrObject(_MetaDataMember);}
	}
}
