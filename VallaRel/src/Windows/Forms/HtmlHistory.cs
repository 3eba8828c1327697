/*
 * Wraps the Windows Forms HtmlHistory and HtmlWindowCollection objects in classes that implement
 * IClrObject. Each class holds one framework instance in a private field and forwards its members
 * to it. Implicit operators convert in both directions between the wrapper, the framework object
 * and ClrObject, mapping null to null. Arguments and results with framework types are converted at
 * the boundary by casts or by ClrUtils. The DispId numbers give each public member a fixed
 * dispatch ID for late-bound COM callers.
 */
using System;
using VallaRel.Collections;

using VallaRel.Common;

namespace VallaRel.Windows.Forms {
    /// <summary>
    /// Holds one framework HtmlHistory and caches nothing, so each property read goes to the
    /// framework object.
    /// </summary>
    public class HtmlHistory : IClrObject {
        private System.Windows.Forms.HtmlHistory _HtmlHistory;
        /// <summary>
        /// Takes the framework object without a null check, so a wrapper built around null throws
        /// NullReferenceException from any member that touches the field.
        /// </summary>
        public HtmlHistory(System.Windows.Forms.HtmlHistory htmlHistory) {
            _HtmlHistory = htmlHistory;
        }
        /// <summary>
        /// Null maps to null, so converting a missing history never yields a wrapper around null.
        /// </summary>
        public static implicit operator HtmlHistory(System.Windows.Forms.HtmlHistory htmlHistory) {
            if (htmlHistory != null) {
                return new HtmlHistory(htmlHistory);
            }

            return null;
        }
        /// <summary>
        /// Hands back the same framework instance the wrapper holds.
        /// </summary>
        public static implicit operator System.Windows.Forms.HtmlHistory(HtmlHistory htmlHistory) {
            if (htmlHistory != null) {
                return htmlHistory._HtmlHistory;
            }

            return null;
        }
        /// <summary>
        /// The object returned by ClrUtils.UnwrapObject is cast to the framework HtmlHistory. A
        /// value of another type makes the cast throw InvalidCastException, and a null result
        /// produces a wrapper around null.
        /// </summary>
        public static implicit operator HtmlHistory(ClrObject rObject) {
            if (rObject != null) {
                return new HtmlHistory((System.Windows.Forms.HtmlHistory)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        /// <summary>
        /// Builds the ClrObject from the inner framework object rather than from the wrapper
        /// itself.
        /// </summary>
        public static implicit operator ClrObject(HtmlHistory htmlHistory) {
            if (htmlHistory != null) {
                return ClrUtils.AsClrObject(htmlHistory._HtmlHistory);
            }

            return null;
        }
        
        /// <summary>
        /// DispId values run from 0 in declaration order. Late-bound callers that address members
        /// by these IDs would reach different members if the numbers change.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public int Length {
            get {
                return _HtmlHistory.Length;
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public object DomHistory {
            get {
                return _HtmlHistory.DomHistory;
            }
        }
        
        /// <summary>
        /// Returns the same value as DomHistory, passed through ClrUtils.AsClrObject so callers
        /// receive it as a ClrObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public ClrObject DomHistory_ {
            get {
                return ClrUtils.AsClrObject(_HtmlHistory.DomHistory);
            }
        }
        
        /// <summary>
        /// Disposes the framework object, but the wrapper keeps its reference, so later calls still
        /// reach the disposed instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Dispose() {
            _HtmlHistory.Dispose();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Back(int numberBack) {
            _HtmlHistory.Back(numberBack);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Forward(int numberForward) {
            _HtmlHistory.Forward(numberForward);
        }
        
        /// <summary>
        /// The three Go overloads map one-to-one onto the framework overloads taking a Uri, a
        /// string and an int; the Uri is first cast to System.Uri.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Go(Uri url) {
            _HtmlHistory.Go((System.Uri)url);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Go(string urlString) {
            _HtmlHistory.Go(urlString);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Go(int relativePosition) {
            _HtmlHistory.Go(relativePosition);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() {
            return _HtmlHistory.ToString();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj) {
            return _HtmlHistory.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(ClrObject obj) {
            return _HtmlHistory.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the inner object's hash so that it agrees with both Equals methods, which also
        /// compare the inner object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode() {
            return _HtmlHistory.GetHashCode();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_HtmlHistory);
        }
        
        /// <summary>
        /// Hides object.GetType with new. Through an HtmlHistory-typed reference it returns the
        /// wrapped framework type, but through an object reference the runtime's GetType still
        /// reports the wrapper class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public new Type GetType() {
            return (Type)_HtmlHistory.GetType();
        }
        
        /// <summary>
        /// Returns the wrapper's own runtime type via base.GetType(), while GetType above reports
        /// the framework type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        public object Unwrap() {
            return _HtmlHistory;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_HtmlHistory);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_HtmlHistory);
        }
    }
    
    /// <summary>
    /// Wraps the framework's collection of frames. The indexers and the enumerator convert items as
    /// they are read, so no wrapped copies are kept.
    /// </summary>
    public class HtmlWindowCollection : IClrObject {
        private System.Windows.Forms.HtmlWindowCollection _HtmlWindowCollection;
        public HtmlWindowCollection(System.Windows.Forms.HtmlWindowCollection htmlWindowCollection) {
            _HtmlWindowCollection = htmlWindowCollection;
        }
        public static implicit operator HtmlWindowCollection(System.Windows.Forms.HtmlWindowCollection htmlWindowCollection) {
            if (htmlWindowCollection != null) {
                return new HtmlWindowCollection(htmlWindowCollection);
            }

            return null;
        }
        public static implicit operator System.Windows.Forms.HtmlWindowCollection(HtmlWindowCollection htmlWindowCollection) {
            if (htmlWindowCollection != null) {
                return htmlWindowCollection._HtmlWindowCollection;
            }

            return null;
        }
        public static implicit operator HtmlWindowCollection(ClrObject rObject) {
            if (rObject != null) {
                return new HtmlWindowCollection((System.Windows.Forms.HtmlWindowCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(HtmlWindowCollection htmlWindowCollection) {
            if (htmlWindowCollection != null) {
                return ClrUtils.AsClrObject(htmlWindowCollection._HtmlWindowCollection);
            }

            return null;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public HtmlWindow this[int index] {
            get {
                return (HtmlWindow)_HtmlWindowCollection[index];
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public HtmlWindow this[string windowId] {
            get {
                return (HtmlWindow)_HtmlWindowCollection[windowId];
            }
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public int Count {
            get {
                return _HtmlWindowCollection.Count;
            }
        }
        
        /// <summary>
        /// IEnumerator here is VallaRel.Collections.IEnumerator, because System.Collections is not
        /// imported. The framework enumerator is wrapped through ClrUtils.Wrap so callers see that
        /// interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_HtmlWindowCollection.GetEnumerator());
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public override string ToString() {
            return _HtmlWindowCollection.ToString();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public override bool Equals(object obj) {
            return _HtmlWindowCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Equals(ClrObject obj) {
            return _HtmlWindowCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public override int GetHashCode() {
            return _HtmlWindowCollection.GetHashCode();
        }
        
        /// <summary>
        /// AsICollection and AsIEnumerable return wrappers of the same inner collection, typed as
        /// the VallaRel.Collections interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HtmlWindowCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HtmlWindowCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public new Type GetType() {
            return (Type)_HtmlWindowCollection.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public object Unwrap() {
            return _HtmlWindowCollection;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_HtmlWindowCollection);
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_HtmlWindowCollection);
        }
    }
}
