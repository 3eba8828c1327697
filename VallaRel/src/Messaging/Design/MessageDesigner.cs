/*
 * Wraps a System.Messaging.Design.MessageDesigner so it can be used from COM: the class is
 * COM-visible, has no generated class interface, and gives each member a fixed DispId. Most
 * members forward to the single held designer, unwrapping VallaRel arguments through ClrUtils on
 * the way in and wrapping results on the way out. Implicit conversions move between the wrapper,
 * the raw designer and ClrObject, and null maps to null in each direction.
 */
using VallaRel.Common;
using VallaRel.Messaging.Design;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging.Design {
     [Guid("A9345482-A725-40BD-8335-9D886A142C61")]
     [ClassInterface(ClassInterfaceType.None)]
     [ComVisible(true)]
    public class MessageDesigner : IClrObject
    {
        /// <summary>
        /// The wrapped designer. Every forwarding member dereferences it, so a wrapper built around
        /// null throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Messaging.Design.MessageDesigner _MessageDesigner;
        public MessageDesigner(System.Messaging.Design.MessageDesigner messageDesigner) {
            _MessageDesigner = messageDesigner;
        }
        /// <summary>
        /// Creates and owns a new underlying designer, which has no component until Initialize is
        /// called.
        /// </summary>
        public MessageDesigner() {
            _MessageDesigner = new System.Messaging.Design.MessageDesigner();
        }
        /// <summary>
        /// Accepts the general ComponentDesigner wrapper and unwraps it to the MessageDesigner
        /// type, then chains to the wrapping constructor.
        /// </summary>
        public MessageDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner)
            : this(  ClrUtils.UnWrap<System.Messaging.Design.MessageDesigner>(componentdesigner)  ) {
        }
        
        /// <summary>
        /// Null stays null instead of becoming a wrapper around nothing, so the conversion can be
        /// applied to optional values.
        /// </summary>
        public static implicit  operator MessageDesigner(System.Messaging.Design.MessageDesigner messageDesigner) {
            if (messageDesigner != null) {
                return new MessageDesigner(messageDesigner);
            } else {
                return default(MessageDesigner);
            }
        }
        /// <summary>
        /// Hands back the instance held, not a copy, so changes made through either reference are
        /// shared.
        /// </summary>
        public static implicit operator System.Messaging.Design.MessageDesigner(MessageDesigner messageDesigner) {
            if (messageDesigner != null) {
                return messageDesigner._MessageDesigner;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped object is cast to MessageDesigner, so a ClrObject that holds any other
        /// type throws InvalidCastException here.
        /// </summary>
        public static implicit operator MessageDesigner(ClrObject rObject) {
            if (rObject != null) {
                return new MessageDesigner( (System.Messaging.Design.MessageDesigner) ClrUtils.UnwrapObject(rObject) );
            } else {
                return default(MessageDesigner);
            }
        }
        /// <summary>
        /// Converts through the inner designer, so the resulting ClrObject refers to the raw
        /// designer and not to this wrapper.
        /// </summary>
        public static implicit operator ClrObject(MessageDesigner messageDesigner) {
            if (messageDesigner != null) {
                return ClrUtils.AsClrObject(messageDesigner._MessageDesigner);
            } else {
                return null;
            }
        }
        
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists {
            get {
                // The System collection is returned where a VallaRel type is declared, so a
                // user-defined implicit conversion on that type does the wrapping.
                return _MessageDesigner.ActionLists;
            }
        }
        
        [DispId(1)]
        public VallaRel.Collections.ICollection AssociatedComponents {
            get {
                // Wrapped through ClrUtils because the underlying property yields a plain
                // System.Collections.ICollection.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_MessageDesigner.AssociatedComponents);
            }
        }
        
        [DispId(2)]
        public VallaRel.ComponentModel.IComponent Component {
            get {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_MessageDesigner.Component);
            }
        }
        
        [DispId(3)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs {
            get {
                // Like ActionLists, this relies on an implicit conversion from the System verb
                // collection to the declared VallaRel type.
                return _MessageDesigner.Verbs;
            }
        }
        
        [DispId(4)]
        public void Dispose(
            ) {
            _MessageDesigner.Dispose();
        }
        
        [DispId(5)]
        public void DoDefaultAction(
            ) {
            _MessageDesigner.DoDefaultAction();
        }
        
        [DispId(6)]
        public void Initialize(
            VallaRel.ComponentModel.IComponent component
            ) {
            // The component is unwrapped first so the underlying designer receives the System
            // interface that its Initialize expects.
            _MessageDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        
        [DispId(7)]
        public void InitializeExistingComponent(
            VallaRel.Collections.IDictionary defaultValues
            ) {
            // The dictionary is unwrapped to System.Collections.IDictionary before it reaches the
            // inner designer, and the same happens in InitializeNewComponent.
            _MessageDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        
        [DispId(8)]
        public void InitializeNewComponent(
            VallaRel.Collections.IDictionary defaultValues
            ) {
            _MessageDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        
        [DispId(9)]
        public override string ToString(
            ) {
            return _MessageDesigner.ToString();
        }
        
        [DispId(10)]
        public override bool Equals(
            object obj
            ) {
            // The comparison is between the inner designer and the unwrapped argument, not between
            // the wrapper objects themselves.
            return _MessageDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(11)]
        public bool Equals(
            ClrObject obj
            ) {
            // A separate overload with its own DispId, so COM callers holding a ClrObject get the
            // same unwrapped comparison.
            return _MessageDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public override  int GetHashCode(
            ) {
            // Delegates to the inner designer so the hash stays consistent with the unwrapped
            // Equals.
            return _MessageDesigner.GetHashCode();
        }
        
        [DispId(13)]
        public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner() {
            // Each As method re-exposes the same inner designer under the single base type or
            // interface named in its return type.
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>(_MessageDesigner);
        }
        
        [DispId(14)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_MessageDesigner);
        }
        
        [DispId(15)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_MessageDesigner);
        }
        
        [DispId(16)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_MessageDesigner);
        }
        
        [DispId(17)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_MessageDesigner);
        }
        
        [DispId(18)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_MessageDesigner);
        }
        
        [DispId(19)]
        public new Type GetType() {
            // Hides object.GetType with the new modifier and reports the inner designer's runtime
            // type rather than the wrapper's.
            return _MessageDesigner.GetType();
        }
        
        [DispId(20)]
        public Type GetWrappedType() {
            // base.GetType() here is object.GetType on the wrapper itself, so this returns the
            // wrapper class, the opposite of the GetType above.
            return base.GetType();
        }
        
        [DispId(21)]
        public object Unwrap() {
            // Returns the inner designer itself, the same instance the implicit conversion to the
            // System type yields.
            return _MessageDesigner;
        }
        
        [DispId(22)]
        public IntPtr AsPointer() {
            // The pointer is produced by ClrUtils from the inner designer, not from this wrapper.
            return ClrUtils.AsPointer(_MessageDesigner);
        }
        
        [DispId(23)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_MessageDesigner);
        }
    }
}
