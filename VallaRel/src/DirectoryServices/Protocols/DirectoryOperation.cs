/*
 * Wraps a framework directory operation, the abstract base shared by directory requests and
 * responses, exposing only identity members and the conversions. Each member forwards to the one
 * stored instance, whose runtime type is the concrete request or response.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryOperation
	public class DirectoryOperation : IClrObject
	{
		/// <summary>
		/// Stored as given; the implicit operators check for null before building a wrapper.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryOperation _DirectoryOperation;
		
		public DirectoryOperation(System.DirectoryServices.Protocols.DirectoryOperation directoryOperation) 
		{
			_DirectoryOperation = directoryOperation;
		}
		
		// Conversion
		public static implicit operator DirectoryOperation(System.DirectoryServices.Protocols.DirectoryOperation directoryOperation)
		{
			if (directoryOperation != null) return new DirectoryOperation(directoryOperation);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryOperation(DirectoryOperation directoryOperation)
		{
			if (directoryOperation != null) return directoryOperation._DirectoryOperation;
			return null;
		}
		
		public static implicit operator DirectoryOperation(ClrObject rObject)
		{
			// The cast throws InvalidCastException when UnwrapObject yields something that is not
			// a framework directory operation.
			if (rObject != null) return new DirectoryOperation((System.DirectoryServices.Protocols.DirectoryOperation)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryOperation directoryOperation)
		{
			if (directoryOperation != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryOperation._DirectoryOperation);
			return null;
		}
		
		// Methods
		[DispId(0)]
		public override string ToString() 
		{
			return _DirectoryOperation.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj) 
		{
			return _DirectoryOperation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(2)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryOperation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode() 
		{
			return _DirectoryOperation.GetHashCode();
		}
		
		[DispId(4)]
		public new Type GetType()
		{
		    // Reports the concrete request or response type held, and only through a reference of
		    // this class, because new hides rather than overrides.
		    return _DirectoryOperation.GetType();
		}
		
		[DispId(5)]
		public Type GetWrappedType()
		{
		    return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{			
			// Returns the stored instance itself rather than a new object.
			return _DirectoryOperation;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryOperation);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryOperation);
		}		
	}
}
