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
	/// Represents the subject locality class for an authentication statement.
	/// </summary>
	[ComVisible(true)]
	public class Saml2SubjectLocality: IClrObject
	{
		/// <summary>
		/// All locality data is kept here; the wrapper holds nothing else.
		/// </summary>
		private IT.Saml2SubjectLocality _Saml2SubjectLocality;
		/// <summary>
		/// Stored without copying, so the wrapper and the caller share one locality.
		/// </summary>
		public Saml2SubjectLocality(System.IdentityModel.Tokens.Saml2SubjectLocality saml2SubjectLocality)
		{
			_Saml2SubjectLocality = saml2SubjectLocality;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2SubjectLocality(IT.Saml2SubjectLocality saml2SubjectLocality)
		{
			// Null maps to null, so an authentication statement without a locality reads back as
			// null.
			if (saml2SubjectLocality!=null)
			{
				return new Saml2SubjectLocality(saml2SubjectLocality: saml2SubjectLocality);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2SubjectLocality(Saml2SubjectLocality saml2SubjectLocality)
		{
			if (saml2SubjectLocality!=null)
			{
				return saml2SubjectLocality._Saml2SubjectLocality;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2SubjectLocality(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// Throws InvalidCastException if the ClrObject holds anything other than a
				// Saml2SubjectLocality.
				return new Saml2SubjectLocality(saml2SubjectLocality: (System.IdentityModel.Tokens.Saml2SubjectLocality)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2SubjectLocality saml2SubjectLocality)
		{
			if (saml2SubjectLocality!=null)
			{
				return ClrUtils.AsClrObject(saml2SubjectLocality._Saml2SubjectLocality);
			}
			return null;
		}

		#endregion
		///<summary>
		///Gets or sets the ::Address attribute of the ::SubjectLocality element. This is an IP address of the
		///computer that the subject used when authenticating to the authority.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public string Address
		{
			get
			{
				return _Saml2SubjectLocality.Address;
			}
			set
			{
				// Stored as given; the string is not parsed or checked as an address here.
				_Saml2SubjectLocality.Address = value;
			}
		}
		///<summary>
		///Gets or sets the ::DnsName attribute of the ::SubjectLocality element.  This is the DNS name of the computer that
		///the subject used when authenticating to the authority.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(1)]
		public string DnsName
		{
			get
			{
				return _Saml2SubjectLocality.DnsName;
			}
			set
			{
				_Saml2SubjectLocality.DnsName = value;
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2SubjectLocality.
		/// </summary>
		public Saml2SubjectLocality()
		{
			_Saml2SubjectLocality = new IT.Saml2SubjectLocality();
		}

		/// <summary>
		/// Creates a new Saml2SubjectLocality.
		/// </summary>
		/// <param name="address">IP address of the computer that the subject used when authenticating to the authority.</param>
		/// <param name="dnsName">DnsName of the computer that the subject used when authenticating to the authority.</param>
		public Saml2SubjectLocality(string address, string dnsName)
		{
			// Both strings go to the inner constructor unchanged, so its own rules for null or
			// empty values apply.
			_Saml2SubjectLocality = new IT.Saml2SubjectLocality(address: address, dnsName: dnsName);
		}
		/// <summary>
		/// Returns an id for the 'Saml2SubjectLocality'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(2)]
		public override string ToString() { return _Saml2SubjectLocality.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2SubjectLocality</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(3)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2SubjectLocality.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2SubjectLocality</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(4)]
		public bool Equals(ClrObject obj) { return _Saml2SubjectLocality.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(5)]
		public override int GetHashCode() { return _Saml2SubjectLocality.GetHashCode(); }
		#endregion VisualStudio
		#region Reflection
		[DispId(6)]
		public new Type GetType()
		{
			return _Saml2SubjectLocality.GetType();
		}
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(8)]
		public object Unwrap()
		{
			return _Saml2SubjectLocality;
		}
		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2SubjectLocality);
		}
		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2SubjectLocality);
		}
		#endregion Reflection
	}
}
