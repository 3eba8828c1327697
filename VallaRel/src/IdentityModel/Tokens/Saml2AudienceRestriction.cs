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
	/// Represents a restriction on the validity of a Saml2Assertion based on Saml2AudienceUris.
	/// </summary>
	[ComVisible(true)]
	public class Saml2AudienceRestriction: IClrObject
	{
		/// <summary>
		/// Every member forwards to this wrapped instance; it is shared with whoever passed it in,
		/// so changes made through either side show on both.
		/// </summary>
		private IT.Saml2AudienceRestriction _Saml2AudienceRestriction;
		/// <summary>
		/// Keeps the given instance as is, without copying; a null argument is accepted here and
		/// only fails when a member is later used.
		/// </summary>
		public Saml2AudienceRestriction(System.IdentityModel.Tokens.Saml2AudienceRestriction saml2AudienceRestriction)
		{
			_Saml2AudienceRestriction = saml2AudienceRestriction;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2AudienceRestriction(IT.Saml2AudienceRestriction saml2AudienceRestriction)
		{
			// A null token maps to a null wrapper so that missing optional parts stay null across
			// the cast instead of becoming an empty wrapper.
			if (saml2AudienceRestriction!=null)
			{
				return new Saml2AudienceRestriction(saml2AudienceRestriction: saml2AudienceRestriction);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2AudienceRestriction(Saml2AudienceRestriction saml2AudienceRestriction)
		{
			// Returns the same inner object rather than a copy, so a cast back and forth keeps
			// identity.
			if (saml2AudienceRestriction!=null)
			{
				return saml2AudienceRestriction._Saml2AudienceRestriction;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2AudienceRestriction(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// The unwrapped value is cast directly, so a ClrObject that holds another type
				// throws InvalidCastException here.
				return new Saml2AudienceRestriction(saml2AudienceRestriction: (System.IdentityModel.Tokens.Saml2AudienceRestriction)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2AudienceRestriction saml2AudienceRestriction)
		{
			if (saml2AudienceRestriction!=null)
			{
				return ClrUtils.AsClrObject(saml2AudienceRestriction._Saml2AudienceRestriction);
			}
			return null;
		}

		#endregion
		///<summary>
		///Enumeration of audience restrictions.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public GenericCollection Audiences
		{
			get
			{
				// Each read builds a new wrapper around the live Audiences collection; items added
				// through it land in the inner restriction.
				return ClrUtils.Wrap<GenericCollection>(_Saml2AudienceRestriction.Audiences);
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2AudienceRestriction.
		/// </summary>
		public Saml2AudienceRestriction()
		{
			_Saml2AudienceRestriction = new IT.Saml2AudienceRestriction();
		}

		/// <summary>
		/// Creates a new Saml2AudienceRestriction.
		/// </summary>
		/// <param name="audience">Containing a single audience uri.</param>
		public Saml2AudienceRestriction(Uri audience)
		{
			_Saml2AudienceRestriction = new IT.Saml2AudienceRestriction(audience: audience);
		}

		/// <summary>
		/// Creates a new Saml2AudienceRestriction.
		/// </summary>
		/// <param name="audiences">Audiences the validity is restricted to.</param>
		public Saml2AudienceRestriction(GenericIEnumerable audiences)
		{
			// The argument must unwrap to an IEnumerable of Uri; anything else throws
			// InvalidCastException before the inner constructor runs.
			_Saml2AudienceRestriction = new IT.Saml2AudienceRestriction(audiences: (SC.IEnumerable<System.Uri>)ClrUtils.UnwrapObject(rObject: audiences));
		}
		/// <summary>
		/// Returns an id for the 'Saml2AudienceRestriction'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(1)]
		public override string ToString() { return _Saml2AudienceRestriction.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AudienceRestriction</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(2)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2AudienceRestriction.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AudienceRestriction</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(3)]
		public bool Equals(ClrObject obj) { return _Saml2AudienceRestriction.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(4)]
		public override int GetHashCode() { return _Saml2AudienceRestriction.GetHashCode(); }
		#endregion VisualStudio
		#region Reflection
		/// <summary>
		/// Hides object.GetType so scripting clients see the wrapped IdentityModel type rather than
		/// this wrapper.
		/// </summary>
		[DispId(5)]
		public new Type GetType()
		{
			return _Saml2AudienceRestriction.GetType();
		}
		/// <summary>
		/// base.GetType gives the wrapper class, the reverse of what GetType returns above.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(7)]
		public object Unwrap()
		{
			return _Saml2AudienceRestriction;
		}
		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2AudienceRestriction);
		}
		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2AudienceRestriction);
		}
		#endregion Reflection
	}
}
