using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using IT = System.IdentityModel.Tokens;
using SC = System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// Represents an authentication statement.
	/// </summary>
	/// <remarks>
	///<para>Refer to: <see href="http://docs.oasis-open.org/security/saml/v2.0/saml-core-2.0-os.pdf"/>
	///for definition of a Saml2AuthenticationStatement</para>
	///<para><see href="https://tools.ietf.org/html/rfc3986"/> for information about Uri format</para>
	///</remarks>
	[ComVisible(true)]
	public class Saml2AuthenticationStatement: IClrObject
	{
		/// <summary>
		/// The one source of state; each property reads and writes this statement directly.
		/// </summary>
		private IT.Saml2AuthenticationStatement _Saml2AuthenticationStatement;
		/// <summary>
		/// Keeps the given instance without copying, so changes are visible to every holder of it.
		/// </summary>
		public Saml2AuthenticationStatement(System.IdentityModel.Tokens.Saml2AuthenticationStatement saml2AuthenticationStatement)
		{
			_Saml2AuthenticationStatement = saml2AuthenticationStatement;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2AuthenticationStatement(IT.Saml2AuthenticationStatement saml2AuthenticationStatement)
		{
			// Maps null to null so an absent statement does not turn into an empty wrapper.
			if (saml2AuthenticationStatement!=null)
			{
				return new Saml2AuthenticationStatement(saml2AuthenticationStatement: saml2AuthenticationStatement);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2AuthenticationStatement(Saml2AuthenticationStatement saml2AuthenticationStatement)
		{
			if (saml2AuthenticationStatement!=null)
			{
				return saml2AuthenticationStatement._Saml2AuthenticationStatement;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2AuthenticationStatement(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// The ClrObject must hold an authentication statement; any other statement type
				// throws InvalidCastException.
				return new Saml2AuthenticationStatement(saml2AuthenticationStatement: (System.IdentityModel.Tokens.Saml2AuthenticationStatement)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2AuthenticationStatement saml2AuthenticationStatement)
		{
			if (saml2AuthenticationStatement!=null)
			{
				return ClrUtils.AsClrObject(saml2AuthenticationStatement._Saml2AuthenticationStatement);
			}
			return null;
		}

		#endregion
		///<summary>
		///Gets or sets the authentication context for the statement.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public Saml2AuthenticationContext AuthenticationContext
		{
			get
			{
				// Converted by the implicit operator, so a null inner context reads back as null
				// and each read gives a new wrapper over the same object.
				return _Saml2AuthenticationStatement.AuthenticationContext;
			}
			set
			{
				// The implicit cast stores the wrapper's inner context itself, so later edits to
				// that wrapper change this statement.
				_Saml2AuthenticationStatement.AuthenticationContext = value;
			}
		}
		///<summary>
		///Gets or sets the authentication instant.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(1)]
		public System.DateTime AuthenticationInstant
		{
			get
			{
				return _Saml2AuthenticationStatement.AuthenticationInstant;
			}
			set
			{
				_Saml2AuthenticationStatement.AuthenticationInstant = value;
			}
		}
		///<summary>
		///Gets or sets the session index.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(2)]
		public string SessionIndex
		{
			get
			{
				return _Saml2AuthenticationStatement.SessionIndex;
			}
			set
			{
				_Saml2AuthenticationStatement.SessionIndex = value;
			}
		}
		///<summary>
		///Gets or sets the session not on or after.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(3)]
		public GenericNullable SessionNotOnOrAfter
		{
			get
			{
				// Wrapped as GenericNullable because COM has no nullable DateTime; an unset value
				// comes back wrapping null.
				return ClrUtils.Wrap<GenericNullable>(_Saml2AuthenticationStatement.SessionNotOnOrAfter);
			}
			set
			{
				// The value must unwrap to a nullable DateTime, so clearing the expiry means
				// passing a wrapper holding null.
				_Saml2AuthenticationStatement.SessionNotOnOrAfter = ClrUtils.UnWrap<System.DateTime?>(value);
			}
		}
		///<summary>
		///Gets or sets subject locality.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(4)]
		public Saml2SubjectLocality SubjectLocality
		{
			get
			{
				// A null locality reads back as null through the implicit cast, and each read
				// gives a new wrapper.
				return _Saml2AuthenticationStatement.SubjectLocality;
			}
			set
			{
				_Saml2AuthenticationStatement.SubjectLocality = value;
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2AuthenticationStatement.
		/// </summary>
		public Saml2AuthenticationStatement(Saml2AuthenticationContext authenticationContext)
		{
			// The context goes through the implicit cast, so a null wrapper reaches the inner
			// constructor as null.
			_Saml2AuthenticationStatement = new IT.Saml2AuthenticationStatement(authenticationContext: authenticationContext);
		}

		/// <summary>
		/// Creates a new Saml2AuthenticationStatement.
		/// </summary>
		/// <param name="authenticationContext">The authentication context.</param>
		/// <param name="authenticationInstant">The authentication instant.</param>
		public Saml2AuthenticationStatement(Saml2AuthenticationContext authenticationContext, System.DateTime authenticationInstant)
		{
			_Saml2AuthenticationStatement = new IT.Saml2AuthenticationStatement(authenticationContext: authenticationContext, authenticationInstant: authenticationInstant);
		}

		/// <summary>
		/// Creates a new Saml2AuthenticationStatement.
		/// </summary>
		/// <param name="saml2statement">The saml2 statement.</param>
		public Saml2AuthenticationStatement(Saml2Statement saml2statement): this(saml2AuthenticationStatement: ClrUtils.UnWrap<IT.Saml2AuthenticationStatement>(saml2statement))
		{ }
		/// <summary>
		/// Returns an id for the 'Saml2AuthenticationStatement'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(5)]
		public override string ToString() { return _Saml2AuthenticationStatement.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthenticationStatement</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(6)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2AuthenticationStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthenticationStatement</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(7)]
		public bool Equals(ClrObject obj) { return _Saml2AuthenticationStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(8)]
		public override int GetHashCode() { return _Saml2AuthenticationStatement.GetHashCode(); }
		#endregion VisualStudio
		#region Interface
		[DispId(9)]
		public Saml2Statement AsSaml2Statement()
		{
			// Returns a Saml2Statement view over the same inner object, so edits through either
			// wrapper show in the other.
			return ClrUtils.Wrap<Saml2Statement>(_Saml2AuthenticationStatement);
		}
		#endregion Interface
		#region Reflection
		/// <summary>
		/// Gives the IdentityModel type that is wrapped, not this class.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return _Saml2AuthenticationStatement.GetType();
		}
		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(12)]
		public object Unwrap()
		{
			return _Saml2AuthenticationStatement;
		}
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2AuthenticationStatement);
		}
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2AuthenticationStatement);
		}
		#endregion Reflection
	}
}
