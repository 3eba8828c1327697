using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.Xml {
	/// <summary>
	/// Implements a dictionary used to optimize XML reader and writer implementations.
	/// </summary>
	public class XmlDictionary : IClrObject {
		/// <summary>
		/// Holds the framework dictionary every member forwards to. Like the declaration wrapper,
		/// it shares the dictionary and never copies it.
		/// </summary>
		private System.Xml.XmlDictionary			_XmlDictionary;

		public XmlDictionary(System.Xml.XmlDictionary xmlDictionary) {
			_XmlDictionary = xmlDictionary;
		}

		/// <summary>
		/// Capacity only presizes the framework dictionary, and the framework rejects a negative
		/// value.
		/// </summary>
		public XmlDictionary(int capacity) {
			_XmlDictionary = new System.Xml.XmlDictionary(capacity);
		}

		public XmlDictionary() {
			_XmlDictionary = new System.Xml.XmlDictionary();
		}

		/// <summary>
		/// A null dictionary converts to a null wrapper, not to a wrapper around null.
		/// </summary>
		public static implicit operator XmlDictionary(System.Xml.XmlDictionary xmlDictionary) {
			if (xmlDictionary != null)	{
				return new XmlDictionary(xmlDictionary);
			}
			return null;
		}

		public static implicit operator System.Xml.XmlDictionary(XmlDictionary xmlDictionary) {
			return (xmlDictionary != null) ? xmlDictionary._XmlDictionary : null;
		}

		public static implicit operator XmlDictionary(ClrObject rObject) {
			// The cast throws if the handle's object is not a framework XmlDictionary; only a null
			// handle gives null.
			return rObject != null ? new XmlDictionary((System.Xml.XmlDictionary) VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(XmlDictionary xmlDictionary) {
			return (xmlDictionary != null) ? VallaRel.Common.ClrUtils.AsClrObject(xmlDictionary._XmlDictionary) : null;
		}

		/// <summary>
		/// Creates an XmlDictionaryString for the specified value.
		/// </summary>
		/// <param name="value">A string value.</param>
		[DispId(0)]
		public XmlDictionaryString 	Add(string value)
			{
			return _XmlDictionary.Add(value);
			}


		/// <summary>
		/// Tries to look up the specified string.
		/// </summary>
		/// <param name="value">A string value.</param>
		/// <param name="result">An XmlDictionaryString that is obtained when the specified string is added to the collection.</param>
		[DispId(1)]
		public bool 				TryLookup(string value, out XmlDictionaryString result)
			{
			// The out parameter is cleared first so that a failed lookup always leaves result
			// null.
			result = null;
			System.Xml.XmlDictionaryString res;
			if (_XmlDictionary.TryLookup(value, out res) == true)
				{
				// The framework string is converted to the exposed XmlDictionaryString type only
				// after a successful lookup.
				result = res;
				return true;
				}
			return false;
			}


		/// <summary>
		/// Tries to look up the specified key.
		/// </summary>
		/// <param name="key">The key for a string.</param>
		/// <param name="result">An XmlDictionaryString that corresponds to the specified key.</param>
		[DispId(2)]
		public bool 				TryLookup(int key, out XmlDictionaryString result)
			{
			// On a key that is not found, result stays null and the method returns false.
			result = null;
			System.Xml.XmlDictionaryString res;
			if (_XmlDictionary.TryLookup(key, out res) == true)
				{
				result = res;
				return true;
				}
			return false;
			}


		/// <summary>
		/// Tries to look up the specified XmlDictionaryString.
		/// </summary>
		/// <param name="value">An XmlDictionaryString.</param>
		/// <param name="result">The XmlDictionaryString that is associated with the specified value. </param>
		[DispId(3)]
		public bool 				TryLookup(XmlDictionaryString value, out XmlDictionaryString result)
			{
			// Same pattern as the string lookup. A string from another dictionary may not resolve
			// here and then gives false.
			result = null;
			System.Xml.XmlDictionaryString res;
			if (_XmlDictionary.TryLookup(value, out res) == true)
				{
				result = res;
				return true;
				}
			return false;
			}
	
		/// <summary>
		/// Returns a string representation of this object.
		/// </summary>
		[DispId(4)]
		public override string		ToString()
			{
			return _XmlDictionary.ToString();
			}


		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified object.
		/// </summary>
		/// <param name="obj">an object</param>
		[DispId(5)]
		public override bool		Equals(object obj)
			{
			// Unwraps the argument so that a wrapper and its inner dictionary compare equal.
			return _XmlDictionary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}


		[DispId(6)]
		public bool					Equals(ClrObject obj)
			{
			return _XmlDictionary.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
			}

		
		/// <summary>
		/// Returns the hashcode for the object.
		/// </summary>
		[DispId(7)]
		public override int 		GetHashCode()
			{
			return _XmlDictionary.GetHashCode();
			}


		[DispId(8)]
		public IXmlDictionary		AsIXmlDictionary()
			{
			return VallaRel.Common.ClrUtils.Wrap<IXmlDictionary>(_XmlDictionary);
			}


		/// <summary>
		/// Gets the Type of the inner object.
		/// </summary>
		[DispId(9)]
		public Type					GetType()
			{
			// Hides object.GetType to report the framework dictionary's type.
			return _XmlDictionary.GetType();
			}
		
		
		/// <summary>
		/// Gets the Type of this wrapper.
		/// </summary>
		[DispId(10)]
		public Type					GetWrappedType()
			{
			return base.GetType();
			}
		

		/// <summary>
		/// Gets the inner object.
		/// </summary>
		[DispId(11)]
		public object				Unwrap()
			{
			return _XmlDictionary;
			}
		

		/// <summary>
		/// Gets a pointer to the inner object.
		/// </summary>
		[DispId(12)]
		public IntPtr				AsPointer()
			{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlDictionary);
			}


		/// <summary>
		/// Returns this object as an IClrObject.
		/// </summary>
		[DispId(13)]
		public ClrObject			AsClrObject()
			{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlDictionary);
			}
		}

	/// <summary>
	/// Gives scripting clients the framework's static empty dictionary through an instance
	/// property, because they call members on an object.
	/// </summary>
	public class XmlDictionaryHelper {
		/// <summary>
		/// Represents an empty XmlDictionary.
		/// </summary>
		[DispId(0)]
		public IXmlDictionary		Empty
			{
			// Each read wraps the same shared framework instance again, so every caller sees one
			// empty dictionary.
			get { return VallaRel.Common.ClrUtils.Wrap<IXmlDictionary>(System.Xml.XmlDictionary.Empty); }
			}
		}
	}
