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
	/// Represents an authentication context that will be used in an authentication statement.
	/// </summary>
	[ComVisible(true)]
	public class Saml2AuthenticationContext: IClrObject
	{
		/// <summary>
		/// All state lives in this inner context; the wrapper holds no copies of its own.
		/// </summary>
		private IT.Saml2AuthenticationContext _Saml2AuthenticationContext;
		/// <summary>
		/// Stores the reference as given, so the caller and this wrapper share one context.
		/// </summary>
		public Saml2AuthenticationContext(System.IdentityModel.Tokens.Saml2AuthenticationContext saml2AuthenticationContext)
		{
			_Saml2AuthenticationContext = saml2AuthenticationContext;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2AuthenticationContext(IT.Saml2AuthenticationContext saml2AuthenticationContext)
		{
			// Null stays null so an unset AuthenticationContext reads back as null, not as an
			// empty context.
			if (saml2AuthenticationContext!=null)
			{
				return new Saml2AuthenticationContext(saml2AuthenticationContext: saml2AuthenticationContext);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2AuthenticationContext(Saml2AuthenticationContext saml2AuthenticationContext)
		{
			if (saml2AuthenticationContext!=null)
			{
				// Hands out the inner instance itself, so edits made on the result show through
				// this wrapper too.
				return saml2AuthenticationContext._Saml2AuthenticationContext;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2AuthenticationContext(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// Throws InvalidCastException if the ClrObject does not hold a
				// Saml2AuthenticationContext.
				return new Saml2AuthenticationContext(saml2AuthenticationContext: (System.IdentityModel.Tokens.Saml2AuthenticationContext)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2AuthenticationContext saml2AuthenticationContext)
		{
			if (saml2AuthenticationContext!=null)
			{
				return ClrUtils.AsClrObject(saml2AuthenticationContext._Saml2AuthenticationContext);
			}
			return null;
		}

		#endregion
		///<summary>
		///Enumeration of authenticated authorities.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public GenericCollection AuthenticatingAuthorities
		{
			get
			{
				// A fresh wrapper is made on every read over the same live collection, so two
				// reads are two wrappers of one list.
				return ClrUtils.Wrap<GenericCollection>(_Saml2AuthenticationContext.AuthenticatingAuthorities);
			}
		}
		///<summary>
		///Gets or sets the class reference.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(1)]
		public Uri ClassReference
		{
			get
			{
				return _Saml2AuthenticationContext.ClassReference;
			}
			set
			{
				// Passed straight through; any checks on the URI are left to the inner context.
				_Saml2AuthenticationContext.ClassReference = value;
			}
		}
		///<summary>
		///Gets or sets the declaration reference.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(2)]
		public Uri DeclarationReference
		{
			get
			{
				return _Saml2AuthenticationContext.DeclarationReference;
			}
			set
			{
				_Saml2AuthenticationContext.DeclarationReference = value;
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2AuthenticationContext.
		/// </summary>
		public Saml2AuthenticationContext()
		{
			_Saml2AuthenticationContext = new IT.Saml2AuthenticationContext();
		}

		/// <summary>
		/// Creates a new Saml2AuthenticationContext.
		/// </summary>
		/// <param name="classReference">The class reference.</param>
		public Saml2AuthenticationContext(Uri classReference)
		{
			_Saml2AuthenticationContext = new IT.Saml2AuthenticationContext(classReference: classReference);
		}

		/// <summary>
		/// Creates a new Saml2AuthenticationContext.
		/// </summary>
		/// <param name="classReference">The class reference.</param>
		/// <param name="declarationReference">The declaration reference.</param>
		public Saml2AuthenticationContext(Uri classReference, Uri declarationReference)
		{
			_Saml2AuthenticationContext = new IT.Saml2AuthenticationContext(classReference: classReference, declarationReference: declarationReference);
		}
		/// <summary>
		/// Returns an id for the 'Saml2AuthenticationContext'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(3)]
		public override string ToString() { return _Saml2AuthenticationContext.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthenticationContext</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(4)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2AuthenticationContext.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthenticationContext</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(5)]
		public bool Equals(ClrObject obj) { return _Saml2AuthenticationContext.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(6)]
		public override int GetHashCode() { return _Saml2AuthenticationContext.GetHashCode(); }
		#endregion VisualStudio
		#region Reflection
		/// <summary>
		/// Reports the wrapped type so scripting callers can reason about the IdentityModel object
		/// rather than the wrapper.
		/// </summary>
		[DispId(7)]
		public new Type GetType()
		{
			return _Saml2AuthenticationContext.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			// Gives this wrapper's own class, the opposite of GetType.
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return _Saml2AuthenticationContext;
		}
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2AuthenticationContext);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2AuthenticationContext);
		}
		#endregion Reflection
	}
}
