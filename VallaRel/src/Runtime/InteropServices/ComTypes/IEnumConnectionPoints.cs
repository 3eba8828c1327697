/*
 * Wraps a COM connection-point enumerator so it can be called through the VallaRel object model,
 * each method forwarding straight to the held enumerator. Next fills an IConnectionPointArray by
 * handing the enumerator that wrapper's backing array, and Clone returns a second enumerator in
 * its own wrapper. Next, Skip and Reset all move the position of the one underlying enumerator, so
 * calls through this wrapper and through any other reference to that enumerator affect each other.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
	/// <summary>
	/// Wraps System.Runtime.InteropServices.ComTypes IEnumConnectionPoints 
	/// </summary>
 	public class IEnumConnectionPoints : VallaRel.IClrObject
	{ 
		#region Fields
		private System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints _IEnumConnectionPoints;
		#endregion

		#region Constructors
		public IEnumConnectionPoints(System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints iEnumConnectionPoints)
                  : base()
        { _IEnumConnectionPoints = iEnumConnectionPoints; }
		#endregion
		#region Implicit Conversion Operators
		/// <summary>
		/// Throws InvalidCastException if the unwrapped object is not a connection-point
		/// enumerator.
		/// </summary>
		public static implicit operator IEnumConnectionPoints(VallaRel.ClrObject rObject)
			{ return rObject == null ? null : new IEnumConnectionPoints((System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
		/// <summary>
		/// Unlike IConnectionPointArray, the ClrObject produced here holds the raw enumerator, not
		/// this wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(IEnumConnectionPoints iEnumConnectionPoints)
			{ return iEnumConnectionPoints == null ? null : VallaRel.Common.ClrUtils.AsClrObject(iEnumConnectionPoints._IEnumConnectionPoints); }
		#endregion

		#region  Properties
		internal System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints AsObject { get { return _IEnumConnectionPoints; } }
		#endregion

		#region Methods
		[DispId(000)]
		public int Next(int celt, VallaRel.Runtime.InteropServices.ComTypes.IConnectionPointArray rgelt, IntPtr pceltFetched)
		{
			// The implicit conversion yields rgelt's own backing array, so fetched connection
			// points land directly in it, and it needs at least celt slots. The HRESULT is 0 when
			// all celt were fetched and 1 when fewer were.
			return _IEnumConnectionPoints.Next(celt, (System.Runtime.InteropServices.ComTypes.IConnectionPoint[])rgelt, pceltFetched);
		}
		[DispId(001)]
		public int Skip (int celt)
		{
			return _IEnumConnectionPoints.Skip(celt);
		}
		[DispId(002)]
		public void Reset()
		{
			_IEnumConnectionPoints.Reset();
		}
		[DispId(003)]
		public void Clone(out VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppenum)
		{
			ppenum = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints>();
			System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints i_ppenum = VallaRel.Common.ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints>();
			// The clone starts at this enumerator's current position and afterwards moves
			// independently of it.
			_IEnumConnectionPoints.Clone(out i_ppenum);
			ppenum = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ComTypes.IEnumConnectionPoints>(i_ppenum);
		}
		[DispId(004)]
		new public Type GetType()
		{
			System.Type retVal = _IEnumConnectionPoints.GetType();
			System.Type _retVal = retVal;
			return _retVal;
		}
		[DispId(005)]
		new public Type GetWrappedType()
		{
			System.Type retVal = base.GetType();
			System.Type _retVal = retVal;
			return _retVal;
		}
		[DispId(006)]
		public object Unwrap()
		{
			object retVal = _IEnumConnectionPoints;
			return retVal;
		}
		[DispId(007)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IEnumConnectionPoints);
		}
		[DispId(008)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IEnumConnectionPoints);
		}
		#endregion
	}
}
