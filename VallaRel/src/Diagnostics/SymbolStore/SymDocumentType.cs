/*
 * Wraps a System.Diagnostics.SymbolStore.SymDocumentType, aliased DT, for COM clients. Text,
 * equality and hashing all defer to the wrapped instance. Implicit conversions move between DT,
 * ClrObject and this wrapper, mapping null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using DT =  System.Diagnostics.SymbolStore.SymDocumentType;

//------------------------------------------------------------
//  <<STRUCTURE>> (VallaRel.Diagnostics.SymbolStore.SymDocumentType.cs)
//------------------------------------------------------------
namespace VallaRel.Diagnostics.SymbolStore
{
	//  class <<CLASS-ATTRIBUTES>>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class SymDocumentType : IClrObject
	{
		#region Member Variables, Properties, and Constructors
		private DT _SymDocumentType;

		#endregion
		#region Constructors

		public SymDocumentType(DT symDocumentType)
		{
			this._SymDocumentType = symDocumentType;
		}
		/// <summary>
		/// The parameterless form wraps a new DT, so this wrapper never starts with a null inner
		/// object.
		/// </summary>
		public SymDocumentType()
		{
			this._SymDocumentType = new DT();
		}
		#endregion
		#region Operators

		public static implicit operator SymDocumentType(DT symDocumentType)
		{
			if (symDocumentType == null)
				return null;
			else 
				return new SymDocumentType(symDocumentType);
		}

		public static implicit operator DT(SymDocumentType symDocumentType)
		{
			if (symDocumentType == null)
				return null;
			else 
				return symDocumentType._SymDocumentType;
		}

		/// <summary>
		/// Throws InvalidCastException when the unwrapped value is not a DT.
		/// </summary>
		public static implicit operator SymDocumentType(ClrObject rObject)
		{
			if (rObject == (ClrObject) null)
			{
				return null;
			}
			else 
				return new SymDocumentType((DT) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SymDocumentType symDocumentType)
		{
			if (symDocumentType == null)
			{
				return null;
			}
			else 
				return ClrUtils.AsClrObject(symDocumentType._SymDocumentType);
		}
		#endregion
		#region System.Object Interface
		//---------------------------------------------
		// <<METHODS>>
		//---------------------------------------------

		//-- (ToString)
		[DispId(0)] 
		public override string ToString()
		{
			return _SymDocumentType.ToString();
		}

		//-- (Equals)
		[DispId(1)] 
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject, and the result is left to the inner
			// DT's Equals.
			return _SymDocumentType.Equals(ClrUtils.UnwrapObject(obj)); 
		}
		/// <summary>
		/// Separate overload for callers holding a ClrObject, with the same unwrapping as the
		/// object form.
		/// </summary>
		[DispId(2)] 
		public bool Equals(ClrObject obj)
		{
			return _SymDocumentType.Equals(ClrUtils.UnwrapObject(obj)); 
		}

		//-- (GetHashCode)
		[DispId(3)] 
		public override int GetHashCode()
		{
			// Forwards to the inner object so hashing agrees with the forwarded Equals.
			return _SymDocumentType.GetHashCode(); 
		}
		#endregion
		#region IClrObject Interface

		[DispId(4)]
		public Type GetType()
		{
			return (Type) this._SymDocumentType.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return this._SymDocumentType;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SymDocumentType);
		}
		
		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SymDocumentType);
		}
		#endregion
	}
}
