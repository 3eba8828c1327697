/*
 * Wraps a System.Speech SemanticValue, the tree of keyed values a grammar produces for a
 * recognition, as an IClrObject with numbered dispatch ids. Constructors either wrap an existing
 * node or build one from a value, with an optional key name and confidence. Their ClrObject
 * overloads unwrap the value first. Child nodes are read and written through the string indexer,
 * which converts between the wrapper and the System.Speech type on each access. The node can also
 * be viewed as a VallaRel IEnumerable over its pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Speech.Recognition;


namespace VallaRel.Speech.Recognition
{
 public class SemanticValue : IClrObject
 {
   private System.Speech.Recognition.SemanticValue _SemanticValue;
   
   public SemanticValue(System.Speech.Recognition.SemanticValue semanticValue)
   { _SemanticValue = semanticValue; }
   
   public SemanticValue(string keyName, object value, float confidence)
   { _SemanticValue = new System.Speech.Recognition.SemanticValue(keyName, value, confidence); }
   
   /// <summary>
   /// The value is run through ClrUtils.UnwrapObject before the node is built, so System.Speech
   /// stores what that call returns rather than the ClrObject itself.
   /// </summary>
   public SemanticValue(string keyName, ClrObject value, float confidence)
   { _SemanticValue = new System.Speech.Recognition.SemanticValue(keyName, VallaRel.Common.ClrUtils.UnwrapObject(value), confidence); }
   
   /// <summary>
   /// Builds a node from a value alone; the key name and confidence are left to System.Speech's own
   /// constructor.
   /// </summary>
   public SemanticValue(object value)
   { _SemanticValue = new System.Speech.Recognition.SemanticValue(value); }
   
   public SemanticValue(ClrObject value)
   { _SemanticValue = new System.Speech.Recognition.SemanticValue(VallaRel.Common.ClrUtils.UnwrapObject(value)); }

   public static implicit operator SemanticValue(System.Speech.Recognition.SemanticValue semanticValue)
	{
		if (semanticValue != null)
		{
			return new SemanticValue(semanticValue);
		}
		return null;
	}

	public static implicit operator System.Speech.Recognition.SemanticValue(SemanticValue semanticValue)
	{
		if (semanticValue != null)
		{
			return semanticValue._SemanticValue;
		}
		return null;
	}

	/// <summary>
	/// If the unwrapped object is not a SemanticValue, the explicit cast throws
	/// InvalidCastException rather than returning null.
	/// </summary>
	public static implicit operator SemanticValue(ClrObject rObject)
	{
    if(rObject != null)
			return new SemanticValue((System.Speech.Recognition.SemanticValue)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
	  else
	    return null;
	}
	public static implicit operator ClrObject(SemanticValue semanticValue)
	{
		if (semanticValue != null)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(semanticValue._SemanticValue);
		}
		return null;
	}
   
   [DispId(0)]
   public object Value
   { get { return _SemanticValue.Value; } }

   /// <summary>
   /// Value returns the raw object, while this property returns the same object wrapped as a
   /// ClrObject.
   /// </summary>
   [DispId(1)]
   public ClrObject Value_
   { get { return VallaRel.Common.ClrUtils.AsClrObject(_SemanticValue.Value); } }
   
   [DispId(2)]
   public float Confidence
   { get { return _SemanticValue.Confidence; } }
   
   /// <summary>
   /// The getter wraps the child through the implicit conversion, so each read gives a new wrapper;
   /// the setter converts the wrapper back, and assigning null passes null on to System.Speech.
   /// </summary>
   [DispId(3)]
   public SemanticValue this[string key]
   { get { return (SemanticValue)_SemanticValue[key]; }
   set{ _SemanticValue[key] = (System.Speech.Recognition.SemanticValue)value; }}
   
   /// <summary>
   /// The number of child entries directly under this node.
   /// </summary>
   [DispId(4)]
   public int Count
   { get { return _SemanticValue.Count; } }
   
   [DispId(5)]
   public override bool Equals(object obj)
   { return _SemanticValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(6)]
   public bool Equals(ClrObject obj)
   { return _SemanticValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
   
   [DispId(7)]
   public override int GetHashCode()
   { return _SemanticValue.GetHashCode(); }
   
   [DispId(8)]
   public bool Contains(VallaRel.Collections.Generic.GenericKeyValuePair item)
   { 
    // Unboxes to KeyValuePair<string, System.Speech SemanticValue>; if UnwrapObject returns any
    // other type the cast throws InvalidCastException, and if it returns null the cast throws
    // NullReferenceException.
    var item_ = (System.Collections.Generic.KeyValuePair<string, System.Speech.Recognition.SemanticValue>)VallaRel.Common.ClrUtils.UnwrapObject(item);
    return _SemanticValue.Contains(item_); 
   }
   
   [DispId(9)]
   public bool ContainsKey(string key)
   { return _SemanticValue.ContainsKey(key); }
   
   [DispId(10)]
   public override string ToString()
   { return _SemanticValue.ToString(); }
   
   /// <summary>
   /// System.Speech SemanticValue enumerates its key and child pairs, so this wraps the same node
   /// under that interface view.
   /// </summary>
   [DispId(11)]
   public VallaRel.Collections.IEnumerable AsIEnumerable() 
   { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SemanticValue); }

   /// <summary>
   /// Reports the wrapped System.Speech type; GetWrappedType reports this wrapper's own type
   /// through object.GetType.
   /// </summary>
   [DispId(12)]
   public Type GetType()
   { return (Type)_SemanticValue.GetType(); }

   [DispId(13)]
   public Type GetWrappedType()
   { return (Type)base.GetType(); }

   [DispId(14)]
   public object Unwrap()
   { return _SemanticValue; }

   [DispId(15)]
   public IntPtr AsPointer()
   { return VallaRel.Common.ClrUtils.AsPointer(_SemanticValue); }

   /// <summary>
   /// For a non-null wrapper this matches the implicit ClrObject conversion, because both call
   /// ClrUtils.AsClrObject on the wrapped node.
   /// </summary>
   [DispId(16)]
   public ClrObject AsClrObject()
   { return VallaRel.Common.ClrUtils.AsClrObject(_SemanticValue); }
  
 }
}
