using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing.Printing{
	/// <summary>
	/// Wraps a System.Drawing.Printing.Margins so COM and scripting clients can read and change it;
	/// every member forwards to that one instance.
	/// </summary>
	public class Margins : IClrObject{
			
		private System.Drawing.Printing.Margins _Margins;
		public Margins(System.Drawing.Printing.Margins margins){
			// Keeps the given instance as is, so changes made through this wrapper show up in
			// every other holder of the same Margins.
			_Margins = margins;
		}
		public Margins(int left, int right, int top, int bottom){
			_Margins = new System.Drawing.Printing.Margins(left, right, top, bottom);
		}
		public Margins(){
			_Margins = new System.Drawing.Printing.Margins();
		}
		
		/// <summary>
		/// A null Margins maps to a null wrapper, so conversions never yield a wrapper around null.
		/// </summary>
		public static implicit operator Margins(System.Drawing.Printing.Margins margins){
			if(margins == null) return null;
			else return new Margins(margins);
		}
		
		/// <summary>
		/// Hands back the wrapped instance itself, not a copy.
		/// </summary>
		public static implicit operator System.Drawing.Printing.Margins(Margins margins){
			if(margins != null) return margins._Margins;
			return null;
		}
		
		public static implicit operator Margins(ClrObject rObject){
			// The cast throws InvalidCastException when the unwrapped object is not a Margins.
			if(rObject != null) return new Margins((System.Drawing.Printing.Margins)ClrUtils.UnwrapObject(rObject));
			else return null;
		}
		
		public static implicit operator ClrObject(Margins margins){
			if(margins != null) return ClrUtils.AsClrObject(margins._Margins);
			return null;
		}

		[DispId(0)]
		public int Left{
			get{ return _Margins.Left;}
			set{ _Margins.Left = value;}
		}
		[DispId(1)]
		public int Right{
			get{ return _Margins.Right;}
			set{ _Margins.Right = value;}
		}
		[DispId(2)]
		public int Top{
			get{ return _Margins.Top;}
			set{ _Margins.Top = value;}
		}
		[DispId(3)]
		public int Bottom{
			get{ return _Margins.Bottom;}
			set{ _Margins.Bottom = value;}
		}
		[DispId(4)]
		public object Clone(){
			return _Margins.Clone();
		}
		[DispId(5)]
		public ClrObject Clone_(){
			return ClrUtils.AsClrObject(_Margins.Clone());
		}
		[DispId(6)]
		public override bool Equals(object obj){
			// The argument is unwrapped first, so a wrapper is compared by the Margins it holds
			// rather than by wrapper identity.
			return _Margins.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Equals(ClrObject obj){
			return _Margins.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override int GetHashCode(){
			// Hashes the wrapped instance so that it agrees with Equals.
			return _Margins.GetHashCode();
		}
		[DispId(9)]
		public override string ToString(){
			return _Margins.ToString();
		}
		/// <summary>
		/// Returns an object that implements the VallaRel.ICloneable interface.
		/// </summary>
		[DispId(10)]
		public ICloneable AsICloneable(){
			return ClrUtils.Wrap<ICloneable>(_Margins); 
		}		
		/// <summary>
		/// Returns the type of the object that is wrapped by this object.
		/// </summary>
		[DispId(11)]
		public Type GetType() {return (Type)_Margins.GetType();}
		/// <summary>
		/// Returns the type of this object.
		/// </summary>
		[DispId(12)]
		public new Type GetWrappedType() {return (Type)base.GetType();}
		/// <summary>
		/// Returns the object that is wrapped by this object.
		/// </summary>
		[DispId(13)]
		public object Unwrap(){return _Margins;}
		/// <summary>
		/// Returns a memory address that points to the object this object wraps.
		/// </summary>
		[DispId(14)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_Margins); }
		/// <summary>
		/// Returns an object that implements the VallaRel.ClrObject interface.
		/// </summary>
		[DispId(15)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Margins); } 
	}
}
