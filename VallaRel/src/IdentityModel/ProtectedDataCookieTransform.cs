/*
 * Wraps a System.IdentityModel.ProtectedDataCookieTransform. The wrapper either adopts an existing
 * transform, pulls one out of a CookieTransform wrapper, or creates a new default one. Encode and
 * Decode convert ByteArray to byte[] and back around the framework methods of the same names. The
 * implicit operators map null to null and otherwise convert between the wrapper, the framework
 * type and ClrObject.
 */
using System;
using System.IdentityModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.Runtime;


  
namespace VallaRel.IdentityModel
{
    public class ProtectedDataCookieTransform : IClrObject
    {
	#region Internal Block
	/// <summary>
	/// The wrapped transform that every member forwards to. The adopting constructor stores it
	/// without a null check.
	/// </summary>
	private System.IdentityModel.ProtectedDataCookieTransform _ProtectedDataCookieTransform;
	#endregion

	#region Public Constructors

	public ProtectedDataCookieTransform(System.IdentityModel.ProtectedDataCookieTransform protectedDataCookieTransform)
	{
		_ProtectedDataCookieTransform = protectedDataCookieTransform;
	}

	public ProtectedDataCookieTransform()
	{
		_ProtectedDataCookieTransform = new System.IdentityModel.ProtectedDataCookieTransform();
	}
	/// <summary>
	/// Extracts the framework transform from a CookieTransform wrapper with UnWrap, then hands it
	/// to the adopting constructor.
	/// </summary>
	public ProtectedDataCookieTransform(CookieTransform cookietransform) : this(cookietransform.UnWrap<System.IdentityModel.ProtectedDataCookieTransform>()) { }
	#endregion

	#region Public Implicit Operators
	public static implicit operator ProtectedDataCookieTransform(System.IdentityModel.ProtectedDataCookieTransform protectedDataCookieTransform)
	{
		if (protectedDataCookieTransform != null)
			return new ProtectedDataCookieTransform(protectedDataCookieTransform);
		return null;
	}
	/// <summary>
	/// Returns the held transform itself, so both references share one instance.
	/// </summary>
	public static implicit operator System.IdentityModel.ProtectedDataCookieTransform(ProtectedDataCookieTransform protectedDataCookieTransform)
	{
		if (protectedDataCookieTransform != null)
			return protectedDataCookieTransform._ProtectedDataCookieTransform;
		return null;
	}

	/// <summary>
	/// The cast throws InvalidCastException when the ClrObject holds another type.
	/// </summary>
	public static implicit operator ProtectedDataCookieTransform(ClrObject rObject)
	{
		if (rObject != null)
			return new ProtectedDataCookieTransform((System.IdentityModel.ProtectedDataCookieTransform)ClrUtils.UnwrapObject(rObject));
		return null;
	}

	public static implicit operator ClrObject(ProtectedDataCookieTransform protectedDataCookieTransform)
	{
		if (protectedDataCookieTransform != null)
			return protectedDataCookieTransform._ProtectedDataCookieTransform.AsClrObject();
		return null;
	}
	#endregion

	#region Public Methods
	[System.Runtime.InteropServices.DispId(0)]
	public ByteArray Decode(ByteArray encoded)
	{
		// Casts the wrapper array to byte[] for the framework call and casts the returned byte[]
		// back to a ByteArray. Decode is meant for data produced by Encode.
		return (ByteArray)_ProtectedDataCookieTransform.Decode((byte[])encoded);
	}

	[System.Runtime.InteropServices.DispId(1)]
	public ByteArray Encode(ByteArray value)
	{
		// Same conversion path as Decode, in the encoding direction.
		return (ByteArray)_ProtectedDataCookieTransform.Encode((byte[])value);
	}

	[System.Runtime.InteropServices.DispId(2)]
	public override string ToString()
	{
		return _ProtectedDataCookieTransform.ToString();
	}

	[System.Runtime.InteropServices.DispId(3)]
	public override bool Equals(object obj)
	{
		// Unwraps obj so that comparisons use the underlying transform instances.
		return _ProtectedDataCookieTransform.Equals(ClrUtils.UnwrapObject(obj));
	}
	[System.Runtime.InteropServices.DispId(4)]
	public bool Equals(ClrObject obj)
	{
		return _ProtectedDataCookieTransform.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(5)]
	public override int GetHashCode()
	{
		return _ProtectedDataCookieTransform.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(6)]
	public CookieTransform AsCookieTransform()
	{
		// Returns a view of the same transform typed as its CookieTransform base.
		return _ProtectedDataCookieTransform.Wrap<CookieTransform>();
	}

	[System.Runtime.InteropServices.DispId(7)]
	public Type GetType()
	{
		return (Type)_ProtectedDataCookieTransform.GetType();
	}

	[System.Runtime.InteropServices.DispId(8)]
	public Type GetWrappedType()
	{
		// Returns this wrapper's own type, unlike GetType above.
		return (Type)base.GetType();
	}
	[System.Runtime.InteropServices.DispId(9)]
	public object Unwrap()
	{
		return _ProtectedDataCookieTransform;
	}

	[System.Runtime.InteropServices.DispId(10)]
	public IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_ProtectedDataCookieTransform);
	}

	[System.Runtime.InteropServices.DispId(11)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_ProtectedDataCookieTransform);
	}
	#endregion
	}
}
