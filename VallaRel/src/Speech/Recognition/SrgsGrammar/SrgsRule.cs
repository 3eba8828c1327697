/*
 * Wraps a System.Speech SrgsRule so dispatch clients can build and edit grammar rules. They set
 * the id, scope and script hooks through forwarding properties, then append elements with Add. The
 * constructors either adopt an existing rule or create one from an id and, optionally, elements.
 * The Elements property returns the rule's element collection wrapped as a GenericCollection.
 * Every member reads or writes the one held rule, so any wrapper of the same rule acts on that
 * rule.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
	public class SrgsRule : IClrObject
	{
		private System.Speech.Recognition.SrgsGrammar.SrgsRule _SrgsRule;
		public SrgsRule(System.Speech.Recognition.SrgsGrammar.SrgsRule srgsRule)
		{
			this._SrgsRule = srgsRule;
		}
		/// <summary>
		/// Creates a new underlying rule from the id alone; elements are appended later through
		/// Add.
		/// </summary>
		public SrgsRule(System.String id)
		{
			this._SrgsRule = new System.Speech.Recognition.SrgsGrammar.SrgsRule((System.String)id);
			
		}
		public SrgsRule(System.String id, VallaRel.Speech.Recognition.SrgsGrammar.SrgsElementArray elements)
		{
			// The SrgsElementArray is turned into a System.Speech element array by a conversion on
			// that type before the rule is built.
			System.Speech.Recognition.SrgsGrammar.SrgsElement[] elements_ = (System.Speech.Recognition.SrgsGrammar.SrgsElement[])elements;
			
			this._SrgsRule = new System.Speech.Recognition.SrgsGrammar.SrgsRule((System.String)id, elements_);
			
		}
		[DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericCollection Elements
		{
			get
			{
				// Each read wraps the rule's Elements collection anew through ClrUtils.Wrap.
				return (VallaRel.Collections.ObjectModel.GenericCollection)Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._SrgsRule.Elements);
			
			}
		}
		[DispId(1)]
		public string Id
		{
			get
			{
				return this._SrgsRule.Id;
			
			}
			set
			{
				this._SrgsRule.Id = value;
			
			}
		
		}
		[DispId(2)]
		public System.Speech.Recognition.SrgsGrammar.SrgsRuleScope Scope
		{
			get
			{
				return this._SrgsRule.Scope;
			
			}
			set
			{
				this._SrgsRule.Scope = value;
			
			}
		
		}
		[DispId(3)]
		public string BaseClass
		{
			get
			{
				return this._SrgsRule.BaseClass;
			
			}
			set
			{
				this._SrgsRule.BaseClass = value;
			
			}
		
		}
		[DispId(4)]
		public string Script
		{
			get
			{
				return this._SrgsRule.Script;
			
			}
			set
			{
				this._SrgsRule.Script = value;
			
			}
		
		}
		[DispId(5)]
		public string OnInit
		{
			get
			{
				return this._SrgsRule.OnInit;
			
			}
			set
			{
				this._SrgsRule.OnInit = value;
			
			}
		
		}
		[DispId(6)]
		public string OnParse
		{
			get
			{
				return this._SrgsRule.OnParse;
			
			}
			set
			{
				this._SrgsRule.OnParse = value;
			
			}
		
		}
		[DispId(7)]
		public string OnError
		{
			get
			{
				return this._SrgsRule.OnError;
			
			}
			set
			{
				this._SrgsRule.OnError = value;
			
			}
		
		}
		[DispId(8)]
		public string OnRecognition
		{
			get
			{
				return this._SrgsRule.OnRecognition;
			
			}
			set
			{
				this._SrgsRule.OnRecognition = value;
			
			}
		
		}
		[DispId(9)]
		public void Add(VallaRel.Speech.Recognition.SrgsGrammar.SrgsElement element)
		{
			// The cast unwraps the VallaRel element through its conversion operator; a null
			// element reaches SrgsRule.Add as null.
			System.Speech.Recognition.SrgsGrammar.SrgsElement element_ = (System.Speech.Recognition.SrgsGrammar.SrgsElement)element;
			
			this._SrgsRule.Add(element_);
			
		}
		[DispId(10)]
		public override string ToString()
		{
			return this._SrgsRule.ToString();
		
		}
		[DispId(11)]
		public override bool Equals(System.Object obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsRule.Equals(obj_);
			
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsRule.Equals(obj_);
			
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return this._SrgsRule.GetHashCode();
		
		}
		[DispId(14)]
		public Type GetType()
		{
			return (Type)this._SrgsRule.GetType();
		
		}
		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		
		}
		[DispId(16)]
		public Object Unwrap()
		{
			return _SrgsRule;
		}
		[DispId(17)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_SrgsRule);
		}
		[DispId(18)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_SrgsRule);
		}
		public static implicit operator SrgsRule(System.Speech.Recognition.SrgsGrammar.SrgsRule srgsRule)
		{
			if(srgsRule == null) return null;
			return new SrgsRule(srgsRule);
		
		}
		public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsRule(SrgsRule srgsRule)
		{
			if(srgsRule == null) return null;
			return srgsRule._SrgsRule;
		
		}
		public static implicit operator SrgsRule(VallaRel.ClrObject rObject)
		{
			if(rObject == null) return null;
			// Throws InvalidCastException when the ClrObject holds something other than an
			// SrgsRule.
			return new SrgsRule((System.Speech.Recognition.SrgsGrammar.SrgsRule)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(SrgsRule srgsRule)
		{
			if(srgsRule == null) return null;
			return Common.ClrUtils.AsClrObject(srgsRule._SrgsRule);
		}
} }
