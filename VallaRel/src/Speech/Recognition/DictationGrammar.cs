/*
 * Wraps one System.Speech dictation grammar so COM clients and ClrObject handles can drive it.
 * Every property and method forwards to the single private inner object, and the wrapper keeps no
 * other state. Implicit conversions move between the wrapper, the raw System.Speech object and
 * ClrObject, and turn null into null in every direction. AsGrammar and the Grammar constructor
 * cross to the base Grammar wrapper by passing the inner object to ClrUtils.
 */
using VallaRel;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Speech.Recognition
{
	public class DictationGrammar : IClrObject
	{
		#region Content
		/// <summary>
		/// The only state, set by a constructor and never reassigned. It fixes which System.Speech
		/// grammar every member acts on.
		/// </summary>
		private System.Speech.Recognition.DictationGrammar _DictationGrammar;
		#endregion

		#region Constructors
		/// <summary>
		/// Stores the object as given, with no null check. If null is passed, every property and
		/// method throws NullReferenceException when first used.
		/// </summary>
		public DictationGrammar (System.Speech.Recognition.DictationGrammar dictationGrammar)
		{
			_DictationGrammar = dictationGrammar;
		}

		public DictationGrammar ()
		{
			_DictationGrammar = new System.Speech.Recognition.DictationGrammar ();
		}

		public DictationGrammar (string topic)
		{
			_DictationGrammar = new System.Speech.Recognition.DictationGrammar (topic);
		}

		/// <summary>
		/// Gets the inner object out of a Grammar wrapper through ClrUtils.UnWrap typed as a
		/// System.Speech DictationGrammar, then stores it through the first constructor.
		/// </summary>
		public DictationGrammar (Grammar grammar)
			: this (ClrUtils.UnWrap<System.Speech.Recognition.DictationGrammar> (grammar))
		{
		}
		#endregion

		#region Implicit Operators
		/// <summary>
		/// Each non-null conversion builds a new wrapper. Converting one grammar twice therefore
		/// gives two distinct wrappers, and they still compare equal through Equals.
		/// </summary>
		public static implicit operator DictationGrammar (System.Speech.Recognition.DictationGrammar dictationGrammar)
		{
			if (dictationGrammar != null)
				return new DictationGrammar (dictationGrammar);
			else
				return null;
		}


		public static implicit operator System.Speech.Recognition.DictationGrammar (DictationGrammar dictationGrammar)
		{
			if (dictationGrammar != null)
				return dictationGrammar._DictationGrammar;
			else
				return null;
		}

		public static implicit operator DictationGrammar (ClrObject rObject)
		{
			if (!(rObject == null))
				return new DictationGrammar ((System.Speech.Recognition.DictationGrammar)ClrUtils.UnwrapObject (rObject));
			else
				return null;
		}

		public static implicit operator ClrObject (DictationGrammar dictationGrammar)
		{
			if (dictationGrammar != null)
				return ClrUtils.AsClrObject (dictationGrammar._DictationGrammar);
			else
				return null;
		}
		#endregion

		#region Properties

		/// <summary>
		/// DispId numbers run from 0 in declaration order across properties and methods. Clients
		/// that bind by dispatch ID depend on them, so inserting a member shifts what later IDs
		/// reach.
		/// </summary>
		[DispId (0)]
		public bool Enabled
		{
			get { return _DictationGrammar.Enabled; }
			set { _DictationGrammar.Enabled = value; }
		}

		[DispId (1)]
		public float Weight
		{
			get { return _DictationGrammar.Weight; }
			set { _DictationGrammar.Weight = value; }
		}

		[DispId (2)]
		public int Priority
		{
			get { return _DictationGrammar.Priority; }
			set { _DictationGrammar.Priority = value; }
		}

		[DispId (3)]
		public string Name
		{
			get { return _DictationGrammar.Name; }
			set { _DictationGrammar.Name = value; }
		}

		[DispId (4)]
		public string RuleName
		{
			get { return _DictationGrammar.RuleName; }
		}

		[DispId (5)]
		public bool Loaded
		{
			get { return _DictationGrammar.Loaded; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Registers the callback with the shared ClrEventCallbacks instance under the event name
		/// "SpeechRecognized". The registration is keyed on the inner System.Speech grammar, not on
		/// this wrapper.
		/// </summary>
		[DispId (6)]
		public void Add_SpeechRecognized (IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("SpeechRecognized", _DictationGrammar, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// Only the event name, the inner grammar and the pointer are passed here. The DelphiObject
		/// given at registration is not passed.
		/// </summary>
		[DispId (7)]
		public void Remove_SpeechRecognized (IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SpeechRecognized", _DictationGrammar, FunctionPointer);
		}
		
		[DispId (8)]
		public void Add_SpeechRecognized (IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack ("SpeechRecognized", _DictationGrammar, DelphiObject, ADelegate);
		}
		
		[DispId (9)]
		public void Remove_SpeechRecognized (Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack ("SpeechRecognized", _DictationGrammar, ADelegate);
		}

		[DispId (10)]
		public void SetDictationContext (string precedingText, string subsequentText)
		{
			_DictationGrammar.SetDictationContext (precedingText, subsequentText);
		}
		
		[DispId (11)]
		public override string ToString ()
		{
			return _DictationGrammar.ToString ();
		}

		/// <summary>
		/// Unwraps the argument first, so the comparison is between inner objects rather than
		/// wrappers. GetHashCode also forwards to the inner object, which keeps it consistent with
		/// Equals.
		/// </summary>
		[DispId (12)]
		public override bool Equals (object obj)
		{
			return _DictationGrammar.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (13)]
		public bool Equals (ClrObject obj)
		{
			return _DictationGrammar.Equals (ClrUtils.UnwrapObject (obj));
		}

		[DispId (14)]
		public override int GetHashCode ()
		{
			return _DictationGrammar.GetHashCode ();
		}

		/// <summary>
		/// DictationGrammar derives from Grammar in System.Speech, so this same inner object is
		/// handed to ClrUtils.Wrap as a Grammar.
		/// </summary>
		[DispId (15)]
		public Grammar AsGrammar ()
		{
			return ClrUtils.Wrap<Grammar> (_DictationGrammar);
		}

		[DispId (16)]
		public Type GetType ()
		{
			return (Type) _DictationGrammar.GetType ();
		}
		
		[DispId (17)]
		public Type GetWrappedType ()
		{
			return (Type) base.GetType ();
		}
		
		[DispId (18)]
		public object Unwrap ()
		{
			return _DictationGrammar;
		}
		
		[DispId (19)]
		public VallaRel.IntPtr AsPointer ()
		{
			return ClrUtils.AsPointer (_DictationGrammar);
		}
		
		[DispId (20)]
		public ClrObject AsClrObject ()
		{
			return ClrUtils.AsClrObject (_DictationGrammar);
		}   
		#endregion
	}
}
