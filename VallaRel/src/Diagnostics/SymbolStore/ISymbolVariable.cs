/*
 * Wraps one System.Diagnostics.SymbolStore.ISymbolVariable for COM clients, with each property and
 * GetSignature forwarding straight to that reference. Conversions to and from ClrObject let the
 * wrapper travel through the ClrObject layer. Going in creates a fresh wrapper each time, while
 * going out converts the inner variable rather than the wrapper.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	[Guid("03063946-A953-40a7-9865-8A7F569E6FB9")]
	public class ISymbolVariable : IClrObject
	{
		#region Member Variables and Properties
		private System.Diagnostics.SymbolStore.ISymbolVariable _ISymbolVariable;

		#endregion
		#region Constructors

		public ISymbolVariable(System.Diagnostics.SymbolStore.ISymbolVariable iSymbolVariable)
		{
			_ISymbolVariable = iSymbolVariable;
		}

		#endregion
		#region Operators

		/// <summary>
		/// The unwrapped object is cast to ISymbolVariable, so any other kind of value throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator ISymbolVariable(ClrObject rObject)
		{
			if (rObject == (ClrObject) null)
			{
				return null;
			}
			else 
				return new ISymbolVariable((System.Diagnostics.SymbolStore.ISymbolVariable) ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ISymbolVariable iSymbolVariable)
		{
			if (iSymbolVariable == null)
			{
				return null;
			}
			else 
				return ClrUtils.AsClrObject(iSymbolVariable._ISymbolVariable);
		}

		/// <summary>
		/// Gives other code in this assembly the raw interface without going through Unwrap.
		/// </summary>
		internal System.Diagnostics.SymbolStore.ISymbolVariable AsObject 
		{
			get 
			{
				return this._ISymbolVariable;
			}
		}

		#endregion


		#region SYSTEM.DIAGNOSTICS.SYMBOLSTORE.ISYMBOLVARIABLE INTERFACE
		//---------------------------------------------
		// [COMINTERFACE PROPERTIES]
		//---------------------------------------------

		// PROPERTY
		[DispId(0)]
		public string Name
		{
			get 
			{
				return _ISymbolVariable.Name;

			}
		}

		// PROPERTY
		[DispId(1)]
		public object Attributes
		{
			get 
			{
				return _ISymbolVariable.Attributes;

			}
		}

		// PROPERTY
		[DispId(2)]
		public ClrObject Attributes_
		{
			// Same value as Attributes, routed through ClrUtils.AsClrObject for callers working in
			// ClrObject.
			get 
			{
				return ClrUtils.AsClrObject(_ISymbolVariable.Attributes);

			}
		}

		// PROPERTY
		[DispId(3)]
		public System.Diagnostics.SymbolStore.SymAddressKind AddressKind
		{
			// AddressKind tells how AddressField1 to AddressField3 are to be read.
			get 
			{
				return _ISymbolVariable.AddressKind;

			}
		}

		// PROPERTY
		[DispId(4)]
		public int AddressField1
		{
			get 
			{
				return _ISymbolVariable.AddressField1;

			}
		}

		// PROPERTY
		[DispId(5)]
		public int AddressField2
		{
			get 
			{
				return _ISymbolVariable.AddressField2;

			}
		}

		// PROPERTY
		[DispId(6)]
		public int AddressField3
		{
			get 
			{
				return _ISymbolVariable.AddressField3;

			}
		}

		// PROPERTY
		[DispId(7)]
		public int StartOffset
		{
			get 
			{
				return _ISymbolVariable.StartOffset;

			}
		}

		// PROPERTY
		[DispId(8)]
		public int EndOffset
		{
			get 
			{
				return _ISymbolVariable.EndOffset;

			}
		}

		//---------------------------------------------
		// [COMINTERFACE METHODS]
		//---------------------------------------------

		// MEMBER
		[DispId(9)]
		public ByteArray GetSignature()
		{
			// The byte[] from GetSignature is turned into a ByteArray through that type's
			// conversion.
			return (ByteArray)_ISymbolVariable.GetSignature();
		}
		#endregion
		#region IClrObject Interface

		[DispId(10)]
		public Type GetType()
		{
			// Reports the inner variable's runtime type; GetWrappedType gives this wrapper's own
			// class.
			return (Type) this._ISymbolVariable.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type) base.GetType();
		}

		[DispId(12)]
		public object Unwrap()
		{
			return this._ISymbolVariable;
		}

		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ISymbolVariable);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ISymbolVariable);
		}
		#endregion
	}
}
