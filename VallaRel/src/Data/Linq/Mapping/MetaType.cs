/*
 * Exposes a LINQ to SQL MetaType, the mapping of a CLR type to an entity or inheritance level, to
 * late-bound COM callers by forwarding to a privately held framework object. Navigation properties
 * link the mapping graph. Table leads to the MetaTable wrapper, the inheritance properties return
 * further MetaType wrappers, and the identity, version and discriminator members come back as
 * MetaDataMember wrappers. Collections pass through ClrUtils.Wrap, arguments are converted back to
 * framework types before each lookup call, and the implicit operators map null to null in all four
 * directions.
 */
using VallaRel.Common;
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
using CL = VallaRel;

namespace VallaRel.Data.Linq.Mapping
{
	public class MetaType :IClrObject
	{
		/// <summary>
		/// The forwarding members dereference this field; the implicit conversions return null for
		/// null input instead of building a wrapper around null.
		/// </summary>
		private System.Data.Linq.Mapping.MetaType _MetaType;
		public MetaType(System.Data.Linq.Mapping.MetaType metaType) { _MetaType = metaType; }
		/// <summary>
		/// Returns a new wrapper per call, so repeated reads of InheritanceRoot or a member's
		/// DeclaringType give distinct references for the same mapping; compare them with Equals.
		/// </summary>
		public static implicit operator MetaType(System.Data.Linq.Mapping.MetaType metaType)
		{return metaType != null ? (MetaType)new MetaType(metaType) : null;}
		public static implicit operator System.Data.Linq.Mapping.MetaType(MetaType metaType)
		{return metaType != null ? (System.Data.Linq.Mapping.MetaType)metaType._MetaType : null;}
		/// <summary>
		/// Casts the result of ClrUtils.UnwrapObject, which throws InvalidCastException when the
		/// ClrObject holds something other than a framework MetaType.
		/// </summary>
		public static implicit operator MetaType(ClrObject rObject)
		{return rObject != null ? new MetaType((System.Data.Linq.Mapping.MetaType)ClrUtils.UnwrapObject(rObject)) : null;}
		public static implicit operator ClrObject(MetaType metaType)
		{return metaType != null ? ClrUtils.AsClrObject(metaType._MetaType) : null;}
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public MetaModel Model
		{
			get { return (MetaModel)_MetaType.Model; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public MetaTable Table
		{
			get { return (MetaTable)_MetaType.Table; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public Type Type
		{
			get { return (Type)_MetaType.Type; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public string Name
		{
			get { return _MetaType.Name; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool IsEntity
		{
			get { return _MetaType.IsEntity; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public bool CanInstantiate
		{
			get { return _MetaType.CanInstantiate; }
		}
		/// <summary>
		/// These three go through MetaDataMember's implicit operator, so a null from the framework
		/// stays null rather than becoming a wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public MetaDataMember DBGeneratedIdentityMember
		{
			get { return (MetaDataMember)_MetaType.DBGeneratedIdentityMember; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public MetaDataMember VersionMember
		{
			get { return (MetaDataMember)_MetaType.VersionMember; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public MetaDataMember Discriminator
		{
			get { return (MetaDataMember)_MetaType.Discriminator; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool HasUpdateCheck
		{
			get { return _MetaType.HasUpdateCheck; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public bool HasInheritance
		{
			get { return _MetaType.HasInheritance; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public bool HasInheritanceCode
		{
			get { return _MetaType.HasInheritanceCode; }
		}
		/// <summary>
		/// Returns the code as the raw object; InheritanceCode_ below gives the same value
		/// converted by ClrUtils.AsClrObject, for callers that need a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public object InheritanceCode
		{
			get { return _MetaType.InheritanceCode; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public ClrObject InheritanceCode_
		{
			get { return ClrUtils.AsClrObject(_MetaType.InheritanceCode); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public bool IsInheritanceDefault
		{
			get { return _MetaType.IsInheritanceDefault; }
		}
		/// <summary>
		/// InheritanceRoot, InheritanceBase and InheritanceDefault each wrap through MetaType's
		/// implicit operator, so a null from the framework stays null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public MetaType InheritanceRoot
		{
			get { return (MetaType)_MetaType.InheritanceRoot; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public MetaType InheritanceBase
		{
			get { return (MetaType)_MetaType.InheritanceBase; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public MetaType InheritanceDefault
		{
			get { return (MetaType)_MetaType.InheritanceDefault; }
		}
		/// <summary>
		/// The framework's read-only collections here and in the other collection properties below
		/// are all passed through ClrUtils.Wrap into the library's GenericReadOnlyCollection.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection InheritanceTypes
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.InheritanceTypes); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public bool HasAnyLoadMethod
		{
			get { return _MetaType.HasAnyLoadMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public bool HasAnyValidateMethod
		{
			get { return _MetaType.HasAnyValidateMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection DerivedTypes
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.DerivedTypes); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection DataMembers
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.DataMembers); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection PersistentDataMembers
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.PersistentDataMembers); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection IdentityMembers
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.IdentityMembers); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public CL::Collections.ObjectModel.GenericReadOnlyCollection Associations
		{
			get { return ClrUtils.Wrap<CL::Collections.ObjectModel.GenericReadOnlyCollection>(_MetaType.Associations); }
		}
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public CL::Reflection.MethodInfo OnLoadedMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaType.OnLoadedMethod; }
		}
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public CL::Reflection.MethodInfo OnValidateMethod
		{
			get { return (CL::Reflection.MethodInfo)_MetaType.OnValidateMethod; }
		}
		/// <summary>
		/// The library Type argument is cast to System.Type before the framework lookup, and the
		/// result is wrapped through MetaType's implicit operator, with null staying null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public MetaType GetInheritanceType(Type type)
		{return (MetaType)_MetaType.GetInheritanceType((System.Type)type);}
		/// <summary>
		/// Both GetTypeForInheritanceCode overloads pass the code through the same
		/// ClrUtils.UnwrapObject step before the framework lookup, whether it arrives as a plain
		/// object or as a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public MetaType GetTypeForInheritanceCode(object code)
		{return (MetaType)_MetaType.GetTypeForInheritanceCode(ClrUtils.UnwrapObject(code));}
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public MetaType GetTypeForInheritanceCode(ClrObject code)
		{return (MetaType)_MetaType.GetTypeForInheritanceCode(ClrUtils.UnwrapObject(code));}
		/// <summary>
		/// The library MemberInfo is cast to System.Reflection.MemberInfo before the framework
		/// looks up the matching data member, and the result is wrapped, with null staying null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public MetaDataMember GetDataMember(CL::Reflection.MemberInfo member)
		{return (MetaDataMember)_MetaType.GetDataMember((System.Reflection.MemberInfo)member);}
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public override string ToString()
		{return _MetaType.ToString();}
		/// <summary>
		/// Equality and hashing both forward to the framework object after the argument is
		/// unwrapped, so two distinct wrappers of one MetaType are compared by the framework's
		/// Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public override bool Equals(object obj)
		{return _MetaType.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public bool Equals(ClrObject obj)
		{return _MetaType.Equals(ClrUtils.UnwrapObject(obj));}
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public override int GetHashCode()
		{return _MetaType.GetHashCode();}
		/// <summary>
		/// new hides object.GetType: through a MetaType reference this reports the framework
		/// object's type, and through an object reference the wrapper's own; GetWrappedType returns
		/// the wrapper's runtime type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public new
		Type GetType()
		{return (Type)_MetaType.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public Type GetWrappedType()
		{return (Type)base.GetType();}
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public object Unwrap()
		{return _MetaType;}
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public IntPtr AsPointer()
		{return ClrUtils.AsPointer(_MetaType);}
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public ClrObject AsClrObject()
		{return ClrUtils.AsClrObject(_MetaType);}
	}
}
