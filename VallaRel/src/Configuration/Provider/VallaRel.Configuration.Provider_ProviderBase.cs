/*
 * Wraps a System.Configuration.Provider.ProviderBase so COM clients can use it, with every member
 * forwarding to the held instance. Implicit operators convert between the wrapper, the framework
 * type and ClrObject, each mapping null to null, so any of the three can be passed where another
 * is expected.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration.Provider
{
	/// <summary>
	/// AutoDual exposes the public members to COM for both early and late binding, and each DispId
	/// fixes a member's dispatch number.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ProviderBase : IClrObject
	{
		#region Private Fields

		/// <summary>
		/// Set only by the constructor, so every member forwards to the same framework instance.
		/// </summary>
		private System.Configuration.Provider.ProviderBase _ProviderBase;

		#endregion //Private Fields


		#region Constructors

		public ProviderBase( System.Configuration.Provider.ProviderBase providerBase )
		{
			_ProviderBase = providerBase;
		}

		#endregion //Constructors

		#region Operators

		public static implicit operator ProviderBase( System.Configuration.Provider.ProviderBase providerBase )
		{
			return ( providerBase == null ) ? null : new ProviderBase( providerBase );
		}
		public static implicit operator System.Configuration.Provider.ProviderBase( ProviderBase providerBase )
		{
			return ( providerBase == null ) ? null : providerBase._ProviderBase;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework ProviderBase, so an object of another type
		/// throws InvalidCastException instead of giving null.
		/// </summary>
		public static implicit operator ProviderBase( ClrObject rObject )
		{
			return ( rObject == null ) ? null : new ProviderBase( (System.Configuration.Provider.ProviderBase)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) );
		}
		public static implicit operator ClrObject( ProviderBase providerBase )
		{
			return ( providerBase == null ) ? null : VallaRel.Common.ClrUtils.AsClrObject( providerBase._ProviderBase );
		}

		#endregion //Operators

		#region Properties

		[DispId( 0 )]
		public String Name { get { return _ProviderBase.Name; } }
		[DispId( 1 )]
		public String Description { get { return _ProviderBase.Description; } }

		#endregion //Properties

		#region Methods

		[DispId( 2 )]
		public void Initialize( string name, VallaRel.Collections.Specialized.NameValueCollection config )
		{
			// The wrapper collection goes through its explicit conversion to the framework
			// NameValueCollection before being forwarded.
			_ProviderBase.Initialize( name, (System.Collections.Specialized.NameValueCollection)config );
		}
		// Object
		[DispId( 3 )]
		public override string ToString() { return _ProviderBase.ToString(); }
		/// <summary>
		/// The argument is unwrapped first, so a wrapped argument is compared as the object it
		/// holds, in line with the forwarded GetHashCode.
		/// </summary>
		[DispId( 4 )]
		public override bool Equals( object obj ) { return _ProviderBase.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); }
		[DispId( 5 )]
		public bool Equals( ClrObject obj ) { return _ProviderBase.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) ); }
		[DispId( 6 )]
		public override int GetHashCode() { return _ProviderBase.GetHashCode(); }
		/// <summary>
		/// Hides object.GetType so COM sees the provider's type, while GetWrappedType uses
		/// base.GetType to report the wrapper's own type.
		/// </summary>
		[DispId( 7 )]
		public new Type GetType() { return _ProviderBase.GetType(); }

		// IWrapper

		[DispId( 8 )]
		public Type GetWrappedType() { return base.GetType(); }
		[DispId( 9 )]
		public Object Unwrap() { return _ProviderBase; }

		// IPointers
		[DispId( 10 )]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer( _ProviderBase );
		}

		// IClrObject
		[DispId( 11 )]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject( _ProviderBase );
		}


		#endregion //Methods
	}
}
