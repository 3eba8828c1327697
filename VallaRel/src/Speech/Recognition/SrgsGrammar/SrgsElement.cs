/*
 * Wraps a System.Speech SrgsElement for dispatch clients and forwards each member to the held
 * element. Besides the shared equality, type and conversion members, it exposes the element's
 * MarshalByRefObject lifetime and remoting calls. Each lifetime call comes in two forms: the raw
 * object, and an underscore-suffixed form wrapped as VallaRel.ClrObject. No constructor creates a
 * new element; instances come from an existing element or from the implicit conversions.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
	public class SrgsElement : IClrObject
	{
		private System.Speech.Recognition.SrgsGrammar.SrgsElement _SrgsElement;
		public SrgsElement(System.Speech.Recognition.SrgsGrammar.SrgsElement srgsElement)
		{
			this._SrgsElement = srgsElement;
		}
		[DispId(0)]
		public object GetLifetimeService()
		{
			return this._SrgsElement.GetLifetimeService();
		
		}
		[DispId(1)]
		public VallaRel.ClrObject GetLifetimeService_()
		{
			return (VallaRel.ClrObject)Common.ClrUtils.AsClrObject(this._SrgsElement.GetLifetimeService());
		
		}
		[DispId(2)]
		public object InitializeLifetimeService()
		{
			return this._SrgsElement.InitializeLifetimeService();
		
		}
		[DispId(3)]
		public VallaRel.ClrObject InitializeLifetimeService_()
		{
			return (VallaRel.ClrObject)Common.ClrUtils.AsClrObject(this._SrgsElement.InitializeLifetimeService());
		
		}
		[DispId(4)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			System.Type requestedType_ = (System.Type)requestedType;
			
			System.Runtime.Remoting.ObjRef result_;
			result_ = this._SrgsElement.CreateObjRef(requestedType_);
			
			// The System ObjRef that the element returns is converted to the VallaRel ObjRef
			// wrapper on the way out.
			return (VallaRel.Runtime.Remoting.ObjRef)result_;
			
		}
		[DispId(5)]
		public override string ToString()
		{
			return this._SrgsElement.ToString();
		
		}
		[DispId(6)]
		public override bool Equals(System.Object obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsElement.Equals(obj_);
			
		}
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsElement.Equals(obj_);
			
		}
		[DispId(8)]
		public override int GetHashCode()
		{
			return this._SrgsElement.GetHashCode();
		
		}
		[DispId(9)]
		public MarshalByRefObject AsMarshalByRefObject()
		{
			// Returns the same element seen as its MarshalByRefObject base, wrapped through
			// ClrUtils.Wrap, for clients that work with that base type.
			return (MarshalByRefObject)Common.ClrUtils.Wrap<MarshalByRefObject>(this._SrgsElement);
		
		}
		[DispId(10)]
		public Type GetType()
		{
			return (Type)this._SrgsElement.GetType();
		
		}
		[DispId(11)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		
		}
		[DispId(12)]
		public Object Unwrap()
		{
			return _SrgsElement;
		}
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_SrgsElement);
		}
		[DispId(14)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_SrgsElement);
		}
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper on each conversion, so repeated
		/// conversions of one element give distinct wrapper references.
		/// </summary>
		public static implicit operator SrgsElement(System.Speech.Recognition.SrgsGrammar.SrgsElement srgsElement)
		{
			if(srgsElement == null) return null;
			return new SrgsElement(srgsElement);
		
		}
		public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsElement(SrgsElement srgsElement)
		{
			if(srgsElement == null) return null;
			return srgsElement._SrgsElement;
		
		}
		public static implicit operator SrgsElement(VallaRel.ClrObject rObject)
		{
			if(rObject == null) return null;
			// A ClrObject whose unwrapped value is not an SrgsElement makes this cast throw
			// InvalidCastException.
			return new SrgsElement((System.Speech.Recognition.SrgsGrammar.SrgsElement)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(SrgsElement srgsElement)
		{
			if(srgsElement == null) return null;
			return Common.ClrUtils.AsClrObject(srgsElement._SrgsElement);
		}
} }
