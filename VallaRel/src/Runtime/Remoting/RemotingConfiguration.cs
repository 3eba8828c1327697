/*
 * Exposes .NET Remoting configuration and two of its registration entry types to dispatch-based
 * callers, with every public member tagged by a DispId. RemotingConfiguration keeps no state of
 * its own: each property and method forwards to the static framework class, so any instance reads
 * and changes the same per-application-domain remoting setup. WellKnownServiceTypeEntry and
 * WellKnownClientTypeEntry each hold one framework entry and pass their members through to it.
 * Implicit operators and the CNClrLibUtils helpers turn wrappers into framework objects and back
 * as values cross between this layer and the framework calls.
 */
using System;
using System.Web;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.Remoting;
using CNClrLibUtils = VallaRel.Common.ClrUtils;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Contexts;

namespace VallaRel.Runtime.Remoting
{
	#region RemotingConfiguration

		
		/// <summary>
		/// An instance wrapper over the static framework class, so callers that can only use
		/// instances can still reach it; separate instances share the same state because the
		/// framework class is static.
		/// </summary>
		public class RemotingConfiguration
		{


		#region Attributes
		#endregion



		#region Properties

		/// <summary>
		/// DispIds in this class run from 0 for the properties through 22 for the last method, with
		/// one id per member, so overloads such as the two RegisterWellKnownServiceType forms get 4
		/// and 5.
		/// </summary>
		[DispId(0)]
		public string ApplicationName { get { return System.Runtime.Remoting.RemotingConfiguration.ApplicationName;} set { System.Runtime.Remoting.RemotingConfiguration.ApplicationName = value;} }

		/// <summary>
		/// Read-only because the wrapped framework property has no setter here.
		/// </summary>
		[DispId(1)]
		public string ApplicationId { get { return System.Runtime.Remoting.RemotingConfiguration.ApplicationId;} }

		[DispId(2)]
		public string ProcessId { get { return System.Runtime.Remoting.RemotingConfiguration.ProcessId;} }

		/// <summary>
		/// Both getter and setter touch the framework's static value, so a change made here is seen
		/// by CustomErrorsEnabled and by every other instance.
		/// </summary>
		[DispId(3)]
		public CustomErrorsModes CustomErrorsMode { get { return System.Runtime.Remoting.RemotingConfiguration.CustomErrorsMode;} set { System.Runtime.Remoting.RemotingConfiguration.CustomErrorsMode = value;} }

		#endregion



		#region Constructors
		#endregion



		#region Methods


	
		/// <summary>
		/// 指定された型が Web リモート要求を受け取ることができるように登録します。
		/// </summary>
		[DispId(4)]
		public void RegisterWellKnownServiceType(Type type, string objectUri, WellKnownObjectMode mode)
		{
			// The type argument is cast to System.Type before it is forwarded, so the framework
			// overload that takes a type is the one called.
			System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType((System.Type)type, objectUri, mode);
		}


	
		/// <summary>
		/// 指定されたエントリに記録されたオブジェクト型を、サービス側で既知の型として登録します。
		/// </summary>
		[DispId(5)]
		public void RegisterWellKnownServiceType(WellKnownServiceTypeEntry entry)
		{
			// The cast uses the wrapper's implicit operator, which hands over the stored framework
			// entry, or null when entry is null, and leaves the null case to the framework call.
			System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType((System.Runtime.Remoting.WellKnownServiceTypeEntry)entry);
		}


	
		/// <summary>
		/// リモート サービスへのリモート アプリケーション アクセスを構成します。
		/// </summary>
		[DispId(6)]
		public void Configure(string filename, bool ensureSecurity)
		{
			// The security flag is passed through unchanged, and the configuration read from the
			// file is applied to the static remoting setup shared by this whole class.
			System.Runtime.Remoting.RemotingConfiguration.Configure(filename, ensureSecurity);
		}


	
		/// <summary>
		/// 指定された要求に対して、現在のカスタム エラー モードでカスタム エラー情報が返されるかどうかを示す値を返します。
		/// </summary>
		[DispId(7)]
		public bool CustomErrorsEnabled(bool isLocalRequest)
		{
			// The answer depends on CustomErrorsMode as last set through the property above or by
			// configuration, together with whether the request is local.
			return System.Runtime.Remoting.RemotingConfiguration.CustomErrorsEnabled(isLocalRequest);
		}


	
		/// <summary>
		/// 指定された型がクライアントからアクティブ化リモート要求を受け取ることができるように登録します。
		/// </summary>
		[DispId(8)]
		public void RegisterActivatedServiceType(Type type)
		{
			// Registration adds to the shared static tables, so GetRegisteredActivatedServiceTypes
			// later reports the type no matter which instance registered it.
			System.Runtime.Remoting.RemotingConfiguration.RegisterActivatedServiceType((System.Type)type);
		}


	
		/// <summary>
		/// 指定されたアクティブ化サービス型がクライアントからアクティブ化リモート要求を受け取ることができるように登録します。
		/// </summary>
		[DispId(9)]
		public void RegisterActivatedServiceType(ActivatedServiceTypeEntry entry)
		{
			System.Runtime.Remoting.RemotingConfiguration.RegisterActivatedServiceType((System.Runtime.Remoting.ActivatedServiceTypeEntry)entry);
		}


	
		/// <summary>
		/// クライアントから指定された型をアクティブ化できるように登録します。
		/// </summary>
		[DispId(10)]
		public void RegisterActivatedClientType(Type type, string appUrl)
		{
			// The appUrl is the remote application that activation requests for this type are sent
			// to, and IsRemotelyActivatedClientType later looks up that association.
			System.Runtime.Remoting.RemotingConfiguration.RegisterActivatedClientType((System.Type)type, appUrl);
		}


	
		/// <summary>
		/// クライアントがオブジェクトのアクティブ化要求を行うときに使うリモート アプリケーションの URL を登録します。
		/// </summary>
		[DispId(11)]
		public void RegisterActivatedClientType(ActivatedClientTypeEntry entry)
		{
			System.Runtime.Remoting.RemotingConfiguration.RegisterActivatedClientType((System.Runtime.Remoting.ActivatedClientTypeEntry)entry);
		}


	
		/// <summary>
		/// 現在のアプリケーション ドメインにおけるリモート オブジェクトの型を、指定された URL でアクセスできる型として登録します。
		/// </summary>
		[DispId(12)]
		public void RegisterWellKnownClientType(Type type, string objectUrl)
		{
			// After this call, IsWellKnownClientType and GetRegisteredWellKnownClientTypes report
			// the type, because they read the same static registry.
			System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownClientType((System.Type)type, objectUrl);
		}


	
		/// <summary>
		/// 現在のアプリケーション ドメインにおけるリモート オブジェクトの型を、WellKnownClientTypeEntry で指定された URL でアクセスできる型として登録します。
		/// </summary>
		[DispId(13)]
		public void RegisterWellKnownClientType(WellKnownClientTypeEntry entry)
		{
			// Unwraps through the implicit operator of WellKnownClientTypeEntry so the framework
			// receives its own entry object, not the wrapper.
			System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownClientType((System.Runtime.Remoting.WellKnownClientTypeEntry)entry);
		}


	
		/// <summary>
		/// アクティブ化リモート アクセス用に登録されている型を取得します。
		/// </summary>
		[DispId(14)]
		public ActivatedServiceTypeEntryArray GetRegisteredActivatedServiceTypes()
		{
			// The framework array is converted by the cast to the array wrapper type, and the
			// result lists every entry registered so far in the current domain.
			return (ActivatedServiceTypeEntryArray)System.Runtime.Remoting.RemotingConfiguration.GetRegisteredActivatedServiceTypes();
		}


		
		/// <summary>
		/// サービス側で既知の型として登録されている型を取得します。
		/// 戻り値が WellKnownServiceTypeEntry の配列です。
		/// </summary>
		[DispId(15)]
		public WellKnownServiceTypeEntryArray GetRegisteredWellKnownServiceTypes()
		{
			// Entries added by either RegisterWellKnownServiceType overload or by Configure appear
			// in this result.
			return (WellKnownServiceTypeEntryArray)System.Runtime.Remoting.RemotingConfiguration.GetRegisteredWellKnownServiceTypes();
		}


	
		/// <summary>
		/// クライアント側でアクティブ化リモート アクセス用に登録されている型を取得します。
		/// </summary>
		[DispId(16)]
		public ActivatedClientTypeEntryArray GetRegisteredActivatedClientTypes()
		{
			return (ActivatedClientTypeEntryArray)System.Runtime.Remoting.RemotingConfiguration.GetRegisteredActivatedClientTypes();
		}


	
		/// <summary>
		/// クライアント側で既知の型として登録されている型を取得します。
		/// 戻り値が WellKnownClientTypeEntry の配列です。
		/// </summary>
		[DispId(17)]
		public WellKnownClientTypeEntryArray GetRegisteredWellKnownClientTypes()
		{
			return (WellKnownClientTypeEntryArray)System.Runtime.Remoting.RemotingConfiguration.GetRegisteredWellKnownClientTypes();
		}


	
		/// <summary>
		/// クライアント アクティブ化リモート アクセス用に登録されている型を、指定の型で検索します。
		/// </summary>
		[DispId(18)]
		public ActivatedClientTypeEntry IsRemotelyActivatedClientType(Type svrType)
		{
			// The lookup result is cast to the wrapper type, so an unregistered type reaches the
			// caller as whatever that conversion makes of the framework's empty result.
			return (ActivatedClientTypeEntry)System.Runtime.Remoting.RemotingConfiguration.IsRemotelyActivatedClientType((System.Type)svrType);
		}


	
		/// <summary>
		/// クライアント アクティブ化リモート アクセス用に登録されている型を、指定した型と指定したアセンブリで検索します。
		/// </summary>
		[DispId(19)]
		public ActivatedClientTypeEntry IsRemotelyActivatedClientType(string typeName, string assemblyName)
		{
			return (ActivatedClientTypeEntry)System.Runtime.Remoting.RemotingConfiguration.IsRemotelyActivatedClientType(typeName, assemblyName);
		}


	
		/// <summary>
		/// クライアント側で既知の型として登録されている型を、型で検索します。
		/// </summary>
		[DispId(20)]
		public WellKnownClientTypeEntry IsWellKnownClientType(Type svrType)
		{
			// The cast runs through the implicit operator that returns null for a null framework
			// entry, so a type with no registration gives null here, not an empty wrapper.
			return (WellKnownClientTypeEntry)System.Runtime.Remoting.RemotingConfiguration.IsWellKnownClientType((System.Type)svrType);
		}


	
		/// <summary>
		/// クライアント側で既知の型として登録されている型を、型名とアセンブリ名で検索します。
		/// </summary>
		[DispId(21)]
		public WellKnownClientTypeEntry IsWellKnownClientType(string typeName, string assemblyName)
		{
			// Same lookup as the Type overload, but it matches on the type name and assembly name
			// strings, and a miss also comes back as null through the implicit operator.
			return (WellKnownClientTypeEntry)System.Runtime.Remoting.RemotingConfiguration.IsWellKnownClientType(typeName, assemblyName);
		}


	
		/// <summary>
		/// 指定された Type のオブジェクトを、サーバー オブジェクトでアクティブ化できるかどうかを返す.
		/// </summary>
		[DispId(22)]
		public bool IsActivationAllowed(Type svrType)
		{
			// Forwards after casting the type, and reads the activation registrations that
			// RegisterActivatedServiceType adds.
			return System.Runtime.Remoting.RemotingConfiguration.IsActivationAllowed((System.Type)svrType);
		}
	
		#endregion



		}

	#endregion

}

namespace VallaRel.Runtime.Remoting
{
	#region WellKnownServiceTypeEntry

		
		/// <summary>
		/// Holds one framework WellKnownServiceTypeEntry and forwards each property and method to
		/// it. DispIds run from 0 for the properties through 15 for the last method.
		/// </summary>
		public class WellKnownServiceTypeEntry : IClrObject
		{


		#region Attributes
			
		/// <summary>
		/// The single wrapped entry. It is set only by the constructors, and every member below
		/// dereferences it, so all behavior depends on it being non-null.
		/// </summary>
		private System.Runtime.Remoting.WellKnownServiceTypeEntry _WellKnownServiceTypeEntry;
		#endregion



		#region Properties

		[DispId(0)]
		public string ObjectUri { get { return _WellKnownServiceTypeEntry.ObjectUri;} }

		[DispId(1)]
		public WellKnownObjectMode Mode { get { return _WellKnownServiceTypeEntry.Mode;} }

		[DispId(2)]
		public Type ObjectType { get { return (Type)_WellKnownServiceTypeEntry.ObjectType;} }

		/// <summary>
		/// Both directions cast between the array wrapper and IContextAttribute[], so the wrapped
		/// entry always stores the plain framework array.
		/// </summary>
		[DispId(3)]
		public IContextAttributeArray ContextAttributes { get { return (IContextAttributeArray)_WellKnownServiceTypeEntry.ContextAttributes;} set { _WellKnownServiceTypeEntry.ContextAttributes = (System.Runtime.Remoting.Contexts.IContextAttribute[])value;} }

		[DispId(4)]
		public string TypeName { get { return _WellKnownServiceTypeEntry.TypeName;} set { _WellKnownServiceTypeEntry.TypeName = value;} }
		[DispId(5)]
		public string AssemblyName { get { return _WellKnownServiceTypeEntry.AssemblyName;} set { _WellKnownServiceTypeEntry.AssemblyName = value;} }
		#endregion



		#region Constructors

			/// <summary>
			/// Keeps the given reference without checking it. The implicit operator below guards
			/// against null before calling this, but direct callers must pass a non-null entry for
			/// the members to work.
			/// </summary>
			public WellKnownServiceTypeEntry(System.Runtime.Remoting.WellKnownServiceTypeEntry wellKnownServiceTypeEntry) { _WellKnownServiceTypeEntry = wellKnownServiceTypeEntry; }
			public WellKnownServiceTypeEntry(string typeName, string assemblyName, string objectUri, WellKnownObjectMode mode) { _WellKnownServiceTypeEntry = new System.Runtime.Remoting.WellKnownServiceTypeEntry(typeName, assemblyName, objectUri, mode); }
			public WellKnownServiceTypeEntry(Type type, string objectUri, WellKnownObjectMode mode) { _WellKnownServiceTypeEntry = new System.Runtime.Remoting.WellKnownServiceTypeEntry((System.Type)type, objectUri, mode); }
			/// <summary>
			/// Unwraps a general TypeEntry into the specific framework entry type and then chains
			/// to the wrapping constructor.
			/// </summary>
			public WellKnownServiceTypeEntry(TypeEntry typeentry) : this(CNClrLibUtils.UnWrap<System.Runtime.Remoting.WellKnownServiceTypeEntry>(typeentry)) { }
		#endregion



		#region Operators
				/// <summary>
				/// Null maps to null, so a null framework entry never becomes a wrapper with a null
				/// field.
				/// </summary>
				public static implicit operator WellKnownServiceTypeEntry(System.Runtime.Remoting.WellKnownServiceTypeEntry wellKnownServiceTypeEntry) { return wellKnownServiceTypeEntry != null ? new WellKnownServiceTypeEntry(wellKnownServiceTypeEntry) : null; }
				/// <summary>
				/// Returns the stored instance itself instead of building a new one, so registering
				/// through this conversion passes the exact object held here.
				/// </summary>
				public static implicit operator System.Runtime.Remoting.WellKnownServiceTypeEntry(WellKnownServiceTypeEntry wellKnownServiceTypeEntry) { return wellKnownServiceTypeEntry != null ? wellKnownServiceTypeEntry._WellKnownServiceTypeEntry : null; }
				/// <summary>
				/// Accepts a generic ClrObject by unwrapping it and casting the result to the
				/// framework entry type before wrapping it.
				/// </summary>
				public static implicit operator WellKnownServiceTypeEntry(ClrObject rObject) { return rObject != (ClrObject)null ? (WellKnownServiceTypeEntry)new WellKnownServiceTypeEntry((System.Runtime.Remoting.WellKnownServiceTypeEntry)CNClrLibUtils.UnwrapObject(rObject)) : null; }
				public static implicit operator ClrObject(WellKnownServiceTypeEntry wellKnownServiceTypeEntry) { return wellKnownServiceTypeEntry != null ? CNClrLibUtils.AsClrObject(wellKnownServiceTypeEntry._WellKnownServiceTypeEntry) : null; }
		#endregion



		#region Methods

		/// <summary>
		/// 現在のオブジェクトを表す文字列を返します。
		/// </summary>
		/// <returns>
		/// 現在のオブジェクトを表す文字列。
		/// </returns>		
		[DispId(6)]
		public override string ToString()
		{
			return _WellKnownServiceTypeEntry.ToString();
		}

		/// <summary>
		/// カレント オブジェクトを等値比較します。
		/// </summary>
		/// <returns>
		/// 上位に指定したオブジェクトが現在のオブジェクトと等しい場合は true。それ以外の場合は false。
		/// </returns>		
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the comparison, so the outcome is decided by the
			// framework entry's own Equals against whatever UnwrapObject yields, not by whether
			// the wrappers are the same object.
			return _WellKnownServiceTypeEntry.Equals(CNClrLibUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// カレント オブジェクトを等値比較します。
		/// </summary>
		/// <returns>
		/// 上位に指定したオブジェクトが現在のオブジェクトと等しい場合は true。それ以外の場合は false。
		/// </returns>		
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as the object overload, kept as a separate DispId so that dispatch
			// callers holding a ClrObject can reach it.
			return _WellKnownServiceTypeEntry.Equals(CNClrLibUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// 指定されたオブジェクトのハッシュ関数として機能します。
		/// </summary>
		/// <returns>
		/// オブジェクトのハッシュ コードとして使用される値。
		/// </returns>		
		[DispId(9)]
		public override int GetHashCode()
		{
			// Taken from the wrapped entry so that it stays consistent with Equals, which also
			// compares the wrapped entry.
			return _WellKnownServiceTypeEntry.GetHashCode();
		}
		/// <summary>
		/// Gets the type entry.
		/// </summary>
		[DispId(10)]
		public TypeEntry AsTypeEntry()
		{
			return CNClrLibUtils.Wrap<TypeEntry>(_WellKnownServiceTypeEntry);
		}

		/// <summary>
		/// Gets the type of current instance.
		/// </summary>
		/// <returns>
		/// A System.Type object that represents the exact runtime type of the current instance.
		/// </returns>		
		[DispId(11)]
		public new Type GetType()
		{
			// Hides Object.GetType with new and reports the runtime type of the wrapped framework
			// entry, not of this class.
			return (Type)_WellKnownServiceTypeEntry.GetType();
		}

		/// <summary>
		/// Gets the type of this wrapper.
		/// </summary>
		/// <returns>
		/// A System.Type object that represents the exact runtime type of the current instance.
		/// </returns>		
		[DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType() skips the hiding method above and returns the type of this wrapper
			// class itself.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets wrapped instance.
		/// </summary>	
		[DispId(13)]
		public object Unwrap()
		{
			// Returns the wrapped framework entry as object, the same instance that the implicit
			// conversion to the framework type hands out.
			return _WellKnownServiceTypeEntry;
		}

		/// <summary>
		/// Gets pointer to the current instance.
		/// </summary>	
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return CNClrLibUtils.AsPointer(_WellKnownServiceTypeEntry);
		}

		/// <summary>
		/// Gets as ClrObject.
		/// </summary>	
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return CNClrLibUtils.AsClrObject(_WellKnownServiceTypeEntry);
		}
		#endregion



		}

	#endregion

}

namespace VallaRel.Runtime.Remoting
{
	#region WellKnownClientTypeEntry

		
		/// <summary>
		/// Client-side counterpart of the service entry wrapper, with the same wrapping pattern.
		/// DispIds run from 0 for the properties through 14 for the last method.
		/// </summary>
		public class WellKnownClientTypeEntry : IClrObject
		{


		#region Attributes
			
		/// <summary>
		/// Set only by the constructors and dereferenced by every member, so it must be non-null
		/// for the wrapper to be usable.
		/// </summary>
		private System.Runtime.Remoting.WellKnownClientTypeEntry _WellKnownClientTypeEntry;
		#endregion



		#region Properties

		[DispId(0)]
		public string ObjectUrl { get { return _WellKnownClientTypeEntry.ObjectUrl;} }

		[DispId(1)]
		public Type ObjectType { get { return (Type)_WellKnownClientTypeEntry.ObjectType;} }

		/// <summary>
		/// The setter writes through to the wrapped entry, so the change shows up in any
		/// registration that later uses this entry.
		/// </summary>
		[DispId(2)]
		public string ApplicationUrl { get { return _WellKnownClientTypeEntry.ApplicationUrl;} set { _WellKnownClientTypeEntry.ApplicationUrl = value;} }

		[DispId(3)]
		public string TypeName { get { return _WellKnownClientTypeEntry.TypeName;} set { _WellKnownClientTypeEntry.TypeName = value;} }
		[DispId(4)]
		public string AssemblyName { get { return _WellKnownClientTypeEntry.AssemblyName;} set { _WellKnownClientTypeEntry.AssemblyName = value;} }
		#endregion



		#region Constructors

			/// <summary>
			/// Stores the reference unchecked. The ClrObject and framework conversions below check
			/// for null first and return null instead of calling this with null.
			/// </summary>
			public WellKnownClientTypeEntry(System.Runtime.Remoting.WellKnownClientTypeEntry wellKnownClientTypeEntry) { _WellKnownClientTypeEntry = wellKnownClientTypeEntry; }
			public WellKnownClientTypeEntry(string typeName, string assemblyName, string objectUrl) { _WellKnownClientTypeEntry = new System.Runtime.Remoting.WellKnownClientTypeEntry(typeName, assemblyName, objectUrl); }
			public WellKnownClientTypeEntry(Type type, string objectUrl) { _WellKnownClientTypeEntry = new System.Runtime.Remoting.WellKnownClientTypeEntry((System.Type)type, objectUrl); }
			/// <summary>
			/// Chains through UnWrap so that a general TypeEntry yields the client-specific
			/// framework entry before it is stored.
			/// </summary>
			public WellKnownClientTypeEntry(TypeEntry typeentry) : this(CNClrLibUtils.UnWrap<System.Runtime.Remoting.WellKnownClientTypeEntry>(typeentry)) { }
		#endregion



		#region Operators
				/// <summary>
				/// This is the operator the lookup casts in RemotingConfiguration rely on to turn a
				/// missing registration into null.
				/// </summary>
				public static implicit operator WellKnownClientTypeEntry(System.Runtime.Remoting.WellKnownClientTypeEntry wellKnownClientTypeEntry) { return wellKnownClientTypeEntry != null ? new WellKnownClientTypeEntry(wellKnownClientTypeEntry) : null; }
				public static implicit operator System.Runtime.Remoting.WellKnownClientTypeEntry(WellKnownClientTypeEntry wellKnownClientTypeEntry) { return wellKnownClientTypeEntry != null ? wellKnownClientTypeEntry._WellKnownClientTypeEntry : null; }
				/// <summary>
				/// Unwraps the ClrObject and casts the result to the client entry type, so the cast
				/// fails if the object holds some other type.
				/// </summary>
				public static implicit operator WellKnownClientTypeEntry(ClrObject rObject) { return rObject != (ClrObject)null ? (WellKnownClientTypeEntry)new WellKnownClientTypeEntry((System.Runtime.Remoting.WellKnownClientTypeEntry)CNClrLibUtils.UnwrapObject(rObject)) : null; }
				public static implicit operator ClrObject(WellKnownClientTypeEntry wellKnownClientTypeEntry) { return wellKnownClientTypeEntry != null ? CNClrLibUtils.AsClrObject(wellKnownClientTypeEntry._WellKnownClientTypeEntry) : null; }
		#endregion



		#region Methods

		/// <summary>
		/// 現在のオブジェクトを表す文字列を返します。
		/// </summary>
		/// <returns>
		/// 現在のオブジェクトを表す文字列。
		/// </returns>		
		[DispId(5)]
		public override string ToString()
		{
			return _WellKnownClientTypeEntry.ToString();
		}

		/// <summary>
		/// カレント オブジェクトを等値比較します。
		/// </summary>
		/// <returns>
		/// 上位に指定したオブジェクトが現在のオブジェクトと等しい場合は true。それ以外の場合は false。
		/// </returns>		
		[DispId(6)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so equality is decided by the wrapped client entry's
			// Equals.
			return _WellKnownClientTypeEntry.Equals(CNClrLibUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// カレント オブジェクトを等値比較します。
		/// </summary>
		/// <returns>
		/// 上位に指定したオブジェクトが現在のオブジェクトと等しい場合は true。それ以外の場合は false。
		/// </returns>		
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _WellKnownClientTypeEntry.Equals(CNClrLibUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// 指定されたオブジェクトのハッシュ関数として機能します。
		/// </summary>
		/// <returns>
		/// オブジェクトのハッシュ コードとして使用される値。
		/// </returns>		
		[DispId(8)]
		public override int GetHashCode()
		{
			return _WellKnownClientTypeEntry.GetHashCode();
		}
		/// <summary>
		/// Gets the type entry.
		/// </summary>
		[DispId(9)]
		public TypeEntry AsTypeEntry()
		{
			return CNClrLibUtils.Wrap<TypeEntry>(_WellKnownClientTypeEntry);
		}

		/// <summary>
		/// Gets the type of current instance.
		/// </summary>
		/// <returns>
		/// A System.Type object that represents the exact runtime type of the current instance.
		/// </returns>		
		[DispId(10)]
		public new Type GetType()
		{
			// Reports the wrapped entry's runtime type, while GetWrappedType below reports this
			// wrapper's own type.
			return (Type)_WellKnownClientTypeEntry.GetType();
		}

		/// <summary>
		/// Gets the type of this wrapper.
		/// </summary>
		/// <returns>
		/// A System.Type object that represents the exact runtime type of the current instance.
		/// </returns>		
		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Gets wrapped instance.
		/// </summary>	
		[DispId(12)]
		public object Unwrap()
		{
			return _WellKnownClientTypeEntry;
		}

		/// <summary>
		/// Gets pointer to the current instance.
		/// </summary>	
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return CNClrLibUtils.AsPointer(_WellKnownClientTypeEntry);
		}

		/// <summary>
		/// Gets as ClrObject.
		/// </summary>	
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			// Converts the wrapped entry, not this wrapper, so the result matches what the
			// implicit ClrObject operator produces.
			return CNClrLibUtils.AsClrObject(_WellKnownClientTypeEntry);
		}
		#endregion



		}

	#endregion

}
