/*
 * Wraps a System.Speech SrgsRulesCollection, the keyed collection of grammar rules reached both by
 * position and by rule id, for dispatch clients. Each method converts VallaRel rule wrappers to
 * System.Speech rules through the SrgsRule conversion operators, calls the held collection, and
 * converts the results back. Both Add overloads end in the collection's array-taking Add, so
 * single and bulk adds follow the same rules. The As* methods return the same collection wrapped
 * as other collection types, and DispIds give every overload its own dispatch id.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Speech.Recognition.SrgsGrammar
{
	public class SrgsRulesCollection : IClrObject
	{
		private System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection _SrgsRulesCollection;
		public SrgsRulesCollection(System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection srgsRulesCollection)
		{
			this._SrgsRulesCollection = srgsRulesCollection;
		}
		/// <summary>
		/// Starts an empty rule collection held by this wrapper.
		/// </summary>
		public SrgsRulesCollection()
		{
			this._SrgsRulesCollection = new System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection();
			
		}
		/// <summary>
		/// Unwraps the generic keyed collection to the System.Speech type and chains to the
		/// adopting constructor, so both paths set the field the same way.
		/// </summary>
		public SrgsRulesCollection(VallaRel.Collections.ObjectModel.GenericKeyedCollection keyedcollection) : this(Common.ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection>(keyedcollection))
		{
			
		}
		[DispId(0)]
		public VallaRel.Collections.Generic.GenericIEqualityComparer Comparer
		{
			get
			{
				// Returns the key comparer that the keyed collection uses to match rule ids,
				// wrapped for dispatch.
				return (VallaRel.Collections.Generic.GenericIEqualityComparer)Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEqualityComparer>(this._SrgsRulesCollection.Comparer);
			
			}
		}
		[DispId(1)]
		public VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule this[System.String key]
		{
			get
			{
				System.Speech.Recognition.SrgsGrammar.SrgsRule result_;
				// Looks a rule up by id. KeyedCollection's indexer throws KeyNotFoundException
				// when no rule has that id, so check Contains(key) first when the id may be
				// absent. The result becomes a new VallaRel SrgsRule wrapper.
				result_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)this._SrgsRulesCollection[key];
				
				return (VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule)result_;
			
			}
		}
		[DispId(2)]
		public int Count
		{
			get
			{
				return this._SrgsRulesCollection.Count;
			
			}
		}
		[DispId(3)]
		public VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule this[int index]
		{
			get
			{
				System.Speech.Recognition.SrgsGrammar.SrgsRule result_;
				// Position must run from 0 to Count - 1, otherwise Collection<T> throws
				// ArgumentOutOfRangeException; with Count 3, index 3 throws.
				result_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)this._SrgsRulesCollection[index];
				
				return (VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule)result_;
			
			}
			set
			{
				System.Speech.Recognition.SrgsGrammar.SrgsRule value_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)value;
				
				// Writes go through the keyed collection, which keys the slot by the new rule's
				// id.
				this._SrgsRulesCollection[index] = value_;
			
			}
		
		}
		[DispId(4)]
		public void Add(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRuleArray rules)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule[] rules_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule[])rules;
			
			// Adds every rule in the converted array. A rule whose id is already present makes the
			// keyed collection throw ArgumentException.
			this._SrgsRulesCollection.Add(rules_);
			
		}
		[DispId(5)]
		public bool Contains(System.String key)
		{
			// Tests by rule id, unlike the overload that takes an SrgsRule and tests by item.
			return this._SrgsRulesCollection.Contains(key);
			
		}
		[DispId(6)]
		public bool Remove(System.String key)
		{
			// Returns false and changes nothing when no rule has that id.
			return this._SrgsRulesCollection.Remove(key);
			
		}
		[DispId(7)]
		public void Add(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule item)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule item_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)item;
			
			// Puts the single rule into a one-element array so it goes through the same
			// array-taking Add as the bulk overload, with the same duplicate-id behavior.
			this._SrgsRulesCollection.Add(new System.Speech.Recognition.SrgsGrammar.SrgsRule[] { item_ });
			
		}
		[DispId(8)]
		public void Clear()
		{
			this._SrgsRulesCollection.Clear();
		
		}
		[DispId(9)]
		public void CopyTo(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRuleArray array, int index)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule[] array_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule[])array;
			
			// Copies rules into the converted array starting at index. The target needs Count
			// slots from index onward; for example, Count 2 into an array of length 5 allows an
			// index of at most 3.
			this._SrgsRulesCollection.CopyTo(array_, index);
			
		}
		[DispId(10)]
		public bool Contains(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule item)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule item_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)item;
			
			// Searches by item equality, not by id, so a different rule instance with a matching
			// id may not be found.
			return this._SrgsRulesCollection.Contains(item_);
			
		}
		[DispId(11)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			System.Collections.Generic.IEnumerator<System.Speech.Recognition.SrgsGrammar.SrgsRule> result_;
			result_ = this._SrgsRulesCollection.GetEnumerator();
			
			// The typed IEnumerator<SrgsRule> is wrapped as a GenericIEnumerator for dispatch
			// clients.
			return (VallaRel.Collections.Generic.GenericIEnumerator)Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(result_);
		
		}
		[DispId(12)]
		public int IndexOf(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule item)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule item_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)item;
			
			// Returns the zero-based position, or -1 when the rule is not in the collection.
			return this._SrgsRulesCollection.IndexOf(item_);
			
		}
		[DispId(13)]
		public void Insert(int index, VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule item)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule item_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)item;
			
			// Valid indexes run from 0 to Count. With Count 3, inserting at 1 moves the rules at 1
			// and 2 to 2 and 3. The inserted rule's id must not already be present.
			this._SrgsRulesCollection.Insert(index, item_);
			
		}
		[DispId(14)]
		public bool Remove(VallaRel.Speech.Recognition.SrgsGrammar.SrgsRule item)
		{
			System.Speech.Recognition.SrgsGrammar.SrgsRule item_ = (System.Speech.Recognition.SrgsGrammar.SrgsRule)item;
			
			return this._SrgsRulesCollection.Remove(item_);
			
		}
		[DispId(15)]
		public void RemoveAt(int index)
		{
			// Index must be from 0 to Count - 1; the rules after it move down by one.
			this._SrgsRulesCollection.RemoveAt(index);
		
		}
		[DispId(16)]
		public override string ToString()
		{
			return this._SrgsRulesCollection.ToString();
		
		}
		[DispId(17)]
		public override bool Equals(System.Object obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsRulesCollection.Equals(obj_);
			
		}
		[DispId(18)]
		public bool Equals(ClrObject obj)
		{
			System.Object obj_ = Common.ClrUtils.UnwrapObject(obj);
			return this._SrgsRulesCollection.Equals(obj_);
			
		}
		[DispId(19)]
		public override int GetHashCode()
		{
			return this._SrgsRulesCollection.GetHashCode();
		
		}
		[DispId(20)]
		public VallaRel.Collections.ObjectModel.GenericKeyedCollection AsGenericKeyedCollection()
		{
			// Each As* method wraps the same held collection through ClrUtils.Wrap under another
			// collection type, so clients can use interface-based members.
			return (VallaRel.Collections.ObjectModel.GenericKeyedCollection)Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericKeyedCollection>(this._SrgsRulesCollection);
		
		}
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return (VallaRel.Collections.IEnumerable)Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._SrgsRulesCollection);
		
		}
		[DispId(22)]
		public VallaRel.Collections.IList AsIList()
		{
			return (VallaRel.Collections.IList)Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._SrgsRulesCollection);
		
		}
		[DispId(23)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return (VallaRel.Collections.ICollection)Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._SrgsRulesCollection);
		
		}
		[DispId(24)]
		public Type GetType()
		{
			// Hides object.GetType so that it reports the collection's type; GetWrappedType
			// returns the wrapper's own type.
			return (Type)this._SrgsRulesCollection.GetType();
		
		}
		[DispId(25)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		
		}
		[DispId(26)]
		public Object Unwrap()
		{
			return _SrgsRulesCollection;
		}
		[DispId(27)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_SrgsRulesCollection);
		}
		[DispId(28)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_SrgsRulesCollection);
		}
		public static implicit operator SrgsRulesCollection(System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection srgsRulesCollection)
		{
			if(srgsRulesCollection == null) return null;
			return new SrgsRulesCollection(srgsRulesCollection);
		
		}
		public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection(SrgsRulesCollection srgsRulesCollection)
		{
			if(srgsRulesCollection == null) return null;
			return srgsRulesCollection._SrgsRulesCollection;
		
		}
		public static implicit operator SrgsRulesCollection(VallaRel.ClrObject rObject)
		{
			if(rObject == null) return null;
			// Throws InvalidCastException when the unwrapped value is not an SrgsRulesCollection.
			return new SrgsRulesCollection((System.Speech.Recognition.SrgsGrammar.SrgsRulesCollection)Common.ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator VallaRel.ClrObject(SrgsRulesCollection srgsRulesCollection)
		{
			if(srgsRulesCollection == null) return null;
			return Common.ClrUtils.AsClrObject(srgsRulesCollection._SrgsRulesCollection);
		}
} }
