/*
 * Wraps a System.Web.ModelBinding.ModelStateDictionary, the per-key model state store, and
 * forwards its dictionary, validation and merge members under fixed DispIds. Values that cross the
 * boundary, such as ModelState and ValueProviderResult, are converted by casts between wrapper and
 * framework types. Collections and enumerators come back wrapped by ClrUtils.Wrap. Key-value items
 * and arrays arrive as wrappers and are unwrapped to KeyValuePair<string, ModelState> forms before
 * they reach the framework. Implicit conversions to and from the framework dictionary and
 * ClrObject let the same instance move between VallaRel and framework code without copying.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Web.ModelBinding
{
    public class ModelStateDictionary : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this one reference, so a change made through the
        /// wrapper or through the framework object is visible to both.
        /// </summary>
        private System.Web.ModelBinding.ModelStateDictionary _ModelStateDictionary;

        public ModelStateDictionary(System.Web.ModelBinding.ModelStateDictionary modelStateDictionary)
        {
            _ModelStateDictionary = modelStateDictionary;
        }

        public ModelStateDictionary()
        {
            // Starts with a new, empty framework dictionary.
            _ModelStateDictionary = new System.Web.ModelBinding.ModelStateDictionary();
        }

        public ModelStateDictionary(ModelStateDictionary dictionary)
        {
            // Creates a new framework dictionary initialised from the argument's held dictionary,
            // which is reached through the implicit conversion below.
            _ModelStateDictionary = new System.Web.ModelBinding.ModelStateDictionary((System.Web.ModelBinding.ModelStateDictionary)dictionary);
        }

        public static implicit operator ModelStateDictionary(System.Web.ModelBinding.ModelStateDictionary modelStateDictionary)
        {
            return modelStateDictionary != null ? new ModelStateDictionary(modelStateDictionary) : null;
        }

        public static implicit operator System.Web.ModelBinding.ModelStateDictionary(ModelStateDictionary modelStateDictionary)
        {
            // Returns the held instance itself, not a copy, so framework code that mutates it
            // changes what this wrapper reports.
            return modelStateDictionary != null ? modelStateDictionary._ModelStateDictionary : null;
        }

        public static implicit operator ModelStateDictionary(ClrObject rObject)
        {
            return rObject != null ? new ModelStateDictionary((System.Web.ModelBinding.ModelStateDictionary)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ModelStateDictionary modelStateDictionary)
        {
            return modelStateDictionary != null ? ClrUtils.AsClrObject(modelStateDictionary._ModelStateDictionary) : null;
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(0)]
        public int Count
        {
            get
            {
                return _ModelStateDictionary.Count;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _ModelStateDictionary.IsReadOnly;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsValid
        {
            get
            {
                // The framework computes this from the stored entries on each read; the wrapper
                // caches nothing.
                return _ModelStateDictionary.IsValid;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(3)]
        public GenericICollection Keys
        {
            get
            {
                // The framework's key collection is wrapped as a GenericICollection on each read.
                return ClrUtils.Wrap<GenericICollection>(_ModelStateDictionary.Keys);
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(4)]
        public ModelState this[string key]
        {
            get
            {
                return (ModelState)_ModelStateDictionary[key];
            }
            set
            {
                // The setter casts the ModelState wrapper to the framework type before storing it
                // under key.
                _ModelStateDictionary[key] = (System.Web.ModelBinding.ModelState)value;
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(5)]
        public GenericICollection Values
        {
            get
            {
                return ClrUtils.Wrap<GenericICollection>(_ModelStateDictionary.Values);
            }
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(6)]
        public void Add(GenericKeyValuePair item)
        {
            // The unwrapped item must be a boxed KeyValuePair<string, ModelState> of exactly the
            // framework types; any other value makes the unboxing cast throw InvalidCastException.
            _ModelStateDictionary.Add((System.Collections.Generic.KeyValuePair<string, System.Web.ModelBinding.ModelState>)ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Add(string key, ModelState value)
        {
            _ModelStateDictionary.Add((string)key, (System.Web.ModelBinding.ModelState)value);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void AddModelError(string key, Exception exception)
        {
            // This overload records the exception itself, while the string overload below records
            // a message; both add an error under key.
            _ModelStateDictionary.AddModelError((string)key, (System.Exception)exception);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void AddModelError(string key, string errorMessage)
        {
            _ModelStateDictionary.AddModelError((string)key, (string)errorMessage);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Clear()
        {
            _ModelStateDictionary.Clear();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(GenericKeyValuePair item)
        {
            return _ModelStateDictionary.Contains((System.Collections.Generic.KeyValuePair<string, System.Web.ModelBinding.ModelState>)ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool ContainsKey(string key)
        {
            return _ModelStateDictionary.ContainsKey((string)key);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void CopyTo(GenericArray array, int arrayIndex)
        {
            // Arrays of value types are not covariant, so the unwrapped array must be exactly a
            // KeyValuePair<string, ModelState>[] or the cast throws InvalidCastException.
            _ModelStateDictionary.CopyTo((System.Collections.Generic.KeyValuePair<string, System.Web.ModelBinding.ModelState>[])ClrUtils.UnwrapObject(array), (int)arrayIndex);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(_ModelStateDictionary.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool IsValidField(string key)
        {
            return _ModelStateDictionary.IsValidField((string)key);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Merge(ModelStateDictionary dictionary)
        {
            // The argument is converted by the implicit operator above, so a null wrapper reaches
            // the framework Merge as null.
            _ModelStateDictionary.Merge((System.Web.ModelBinding.ModelStateDictionary)dictionary);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Remove(GenericKeyValuePair item)
        {
            return _ModelStateDictionary.Remove((System.Collections.Generic.KeyValuePair<string, System.Web.ModelBinding.ModelState>)ClrUtils.UnwrapObject(item));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Remove(string key)
        {
            return _ModelStateDictionary.Remove((string)key);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void SetModelValue(string key, ValueProviderResult value)
        {
            _ModelStateDictionary.SetModelValue((string)key, (System.Web.ModelBinding.ValueProviderResult)value);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool TryGetValue(string key, out ModelState value)
        {
            // The C# out rule requires value to be assigned on every path, so it gets a default
            // before the framework call.
            value = default(ModelState);
            System.Web.ModelBinding.ModelState output = default(System.Web.ModelBinding.ModelState);
            bool result = _ModelStateDictionary.TryGetValue((string)key, out output);
            // Assigned whether or not key was found, so callers should check the returned bool
            // before using value.
            value = (ModelState)output;
            return result;
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(21)]
        public override string ToString()
        {
            return _ModelStateDictionary.ToString();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and defer to
            // the held dictionary, as GetHashCode does, so equality and hashing follow the
            // framework object.
            return _ModelStateDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ModelStateDictionary.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode()
        {
            return _ModelStateDictionary.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Exposes the same held dictionary through the non-generic
            // VallaRel.Collections.IEnumerable wrapper, for callers that only enumerate.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ModelStateDictionary);
        }
        #endregion

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType()
        {
            // Reports the held dictionary's runtime type; GetWrappedType, through base.GetType,
            // reports this wrapper class instead.
            return (Type)((object)_ModelStateDictionary).GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return _ModelStateDictionary;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ModelStateDictionary);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ModelStateDictionary);
        }
        #endregion
    }
}
