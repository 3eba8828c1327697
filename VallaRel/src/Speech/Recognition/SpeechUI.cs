/*
 * Wraps one System.Speech.Recognition.SpeechUI object so a client can reach it through fixed
 * dispatch ids. Each DispId member forwards to the held object. The implicit operators convert
 * between the wrapper, the raw object and VallaRel.ClrObject. No member here changes the wrapped
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition
{
	public class SpeechUI : IClrObject
	{
		private System.Speech.Recognition.SpeechUI _SpeechUI;
		/// <summary>
		/// The argument is stored without a null check, so a null speechUI stays in the field and
		/// the first forwarded call throws NullReferenceException.
		/// </summary>
		public SpeechUI(System.Speech.Recognition.SpeechUI speechUI)
		{
			this._SpeechUI = speechUI;
		}
		[DispId(0)]
		public override string ToString()
		{
			return this._SpeechUI.ToString();
		
		}
		[DispId(1)]
		public override bool Equals(System.Object obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SpeechUI.Equals(obj_);
			
		}
		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SpeechUI.Equals(obj_);
			
		}
		[DispId(3)]
		public override int GetHashCode()
		{
			return this._SpeechUI.GetHashCode();
		
		}
		[DispId(4)]
		public Type GetType()
		{
			return (Type)this._SpeechUI.GetType();
		
		}
		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		
		}
		[DispId(6)]
		public Object Unwrap()
		{
			return _SpeechUI;
		}
		[DispId(7)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_SpeechUI);
		}
		[DispId(8)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_SpeechUI);
		}
		/// <summary>
		/// Null maps to null. Any other value gets a new wrapper on every conversion, so two
		/// conversions of one object give different references.
		/// </summary>
		public static implicit operator SpeechUI(System.Speech.Recognition.SpeechUI speechUI)
		{
			if(speechUI == null) return null;
			return new SpeechUI(speechUI);
		
		}
		public static implicit operator System.Speech.Recognition.SpeechUI(SpeechUI speechUI)
		{
			if(speechUI == null) return null;
			return speechUI._SpeechUI;
		
		}
		public static implicit operator SpeechUI(VallaRel.ClrObject rObject)
		{
			if(rObject == null) return null;
			// If the unwrapped value is not a SpeechUI, the cast throws InvalidCastException. A
			// null unwrapped value gives a wrapper that holds null.
			return new SpeechUI((System.Speech.Recognition.SpeechUI)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(SpeechUI speechUI)
		{
			if(speechUI == null) return null;
			return Common.ClrUtils.AsClrObject(speechUI._SpeechUI);
		}
} }
