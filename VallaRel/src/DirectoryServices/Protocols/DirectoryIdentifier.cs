/*
 * Wraps a framework directory identifier, the abstract base of the identifiers a connection
 * reports, and exposes only identity members and the conversions. Each member forwards to the
 * single stored instance; the implicit operators map null to null and otherwise build a new
 * wrapper or hand back the stored instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryIdentifier
	public class DirectoryIdentifier : IClrObject
	{
		private System.DirectoryServices.Protocols.DirectoryIdentifier _DirectoryIdentifier;
		
		public DirectoryIdentifier(System.DirectoryServices.Protocols.DirectoryIdentifier directoryIdentifier) 
		{
			// No null check here; the implicit operators test for null first, and every member
			// dereferences the stored instance.
			_DirectoryIdentifier = directoryIdentifier;
		}
		
		// Conversion
		public static implicit operator DirectoryIdentifier(System.DirectoryServices.Protocols.DirectoryIdentifier directoryIdentifier)
		{
			if (directoryIdentifier != null) return new DirectoryIdentifier(directoryIdentifier);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryIdentifier(DirectoryIdentifier directoryIdentifier)
		{
			if (directoryIdentifier != null) return directoryIdentifier._DirectoryIdentifier;
			return null;
		}
		
		public static implicit operator DirectoryIdentifier(ClrObject rObject)
		{
			// The cast throws InvalidCastException when UnwrapObject yields an object that is not
			// a framework directory identifier.
			if (rObject != null) return new DirectoryIdentifier((System.DirectoryServices.Protocols.DirectoryIdentifier)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryIdentifier directoryIdentifier)
		{
			if (directoryIdentifier != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryIdentifier._DirectoryIdentifier);
			return null;
		}
		
		// Methods
		[DispId(0)]
		public override string ToString() 
		{
			return _DirectoryIdentifier.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj) 
		{
			// obj is unwrapped first, so the comparison is made against what ClrUtils.UnwrapObject
			// returns rather than against the wrapper itself.
			return _DirectoryIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(2)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode() 
		{
			return _DirectoryIdentifier.GetHashCode();
		}
		
		[DispId(4)]
		public new Type GetType()
		{
		    return _DirectoryIdentifier.GetType();
		}
		
		[DispId(5)]
		public Type GetWrappedType()
		{
		    return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{			
			return _DirectoryIdentifier;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryIdentifier);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryIdentifier);
		}		
	}
}
