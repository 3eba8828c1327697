/*
 * Wraps a System.ComponentModel.PropertyDescriptor in a COM-visible class so late-bound callers
 * can read its metadata and can get, set, reset and watch property values. Every member forwards
 * to the single wrapped descriptor held in _PropertyDescriptor. Arguments arrive either as plain
 * objects or as ClrObject handles, and they pass through ClrUtils.UnwrapObject before they reach
 * the framework. Implicit conversions move between the wrapper, the framework descriptor and
 * ClrObject, and each maps null to null. Value-change handlers are registered with
 * ClrEventCallbacks under the property name, the component and the handler, so RemoveValueChanged
 * must be called with the same component and handler that AddValueChanged received.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections.Generic;
using VallaRel.Windows.Forms;
using VallaRel.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Resources;


namespace VallaRel.ComponentModel
{
    /// <summary>
    /// AutoDispatch exposes the class only through IDispatch, so callers reach members by the
    /// DispId numbers below. Keep those numbers stable when adding or reordering members, and give
    /// each overload its own id.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [global::Microsoft.VisualBasic.ComClassAttribute("VallaRel.PropertyDescriptor")]
    public class PropertyDescriptor : IClrObject
    {
        /// <summary>
        /// This is the wrapped framework descriptor. Members read it without a null check, so a
        /// wrapper built around null throws NullReferenceException the first time one of them is
        /// used.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor _PropertyDescriptor;

        #region ctors
        public PropertyDescriptor(System.ComponentModel.PropertyDescriptor propertyDescriptor)
        {
            _PropertyDescriptor = propertyDescriptor;
        }

        /// <summary>
        /// Unwraps the MemberDescriptor wrapper to the framework PropertyDescriptor and chains to
        /// the main constructor, so both constructors end with the same kind of stored reference.
        /// </summary>
        public PropertyDescriptor(MemberDescriptor memberdescriptor) : this(ClrUtils.UnWrap<System.ComponentModel.PropertyDescriptor>(memberdescriptor)) { }
        #endregion

        #region Implicit Conversions
        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one descriptor give distinct
        /// references. Comparing wrappers by reference therefore does not tell whether they share a
        /// descriptor.
        /// </summary>
        public static implicit operator PropertyDescriptor(System.ComponentModel.PropertyDescriptor propertyDescriptor)
        {
            return propertyDescriptor != null ? new PropertyDescriptor(propertyDescriptor) : null;
        }

        public static implicit operator System.ComponentModel.PropertyDescriptor(PropertyDescriptor propertyDescriptor)
        {
            return propertyDescriptor != null ? propertyDescriptor._PropertyDescriptor : null;
        }

        public static implicit operator PropertyDescriptor(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a framework
            // PropertyDescriptor.
            return rObject != null ? new PropertyDescriptor((System.ComponentModel.PropertyDescriptor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(PropertyDescriptor propertyDescriptor)
        {
            return propertyDescriptor != null ? ClrUtils.AsClrObject(propertyDescriptor._PropertyDescriptor) : null;
        }
        #endregion





        #region Public functions

        /// <summary>
        /// The properties in this region are read-only pass-throughs to the framework descriptor's
        /// members of the same name.
        /// </summary>
        [DispId(0)]
        public Type ComponentType
        {
            get
            {
                return _PropertyDescriptor.ComponentType;
            }
        }

        [DispId(1)]
        public TypeConverter Converter
        {
            get
            {
                return _PropertyDescriptor.Converter;
            }
        }

        [DispId(2)]
        public bool IsLocalizable
        {
            get
            {
                return _PropertyDescriptor.IsLocalizable;
            }
        }

        [DispId(3)]
        public bool IsReadOnly
        {
            get
            {
                return _PropertyDescriptor.IsReadOnly;
            }
        }

        [DispId(4)]
        public System.ComponentModel.DesignerSerializationVisibility SerializationVisibility
        {
            get
            {
                return _PropertyDescriptor.SerializationVisibility;
            }
        }

        [DispId(5)]
        public Type PropertyType
        {
            get
            {
                return _PropertyDescriptor.PropertyType;
            }
        }

        [DispId(6)]
        public bool SupportsChangeEvents
        {
            get
            {
                return _PropertyDescriptor.SupportsChangeEvents;
            }
        }





        [DispId(7)]
        public AttributeCollection Attributes
        {
            get
            {
                return _PropertyDescriptor.Attributes;
            }
        }

        [DispId(8)]
        public string Category
        {
            get
            {
                return _PropertyDescriptor.Category;
            }
        }

        [DispId(9)]
        public string Description
        {
            get
            {
                return _PropertyDescriptor.Description;
            }
        }

        [DispId(10)]
        public bool IsBrowsable
        {
            get
            {
                return _PropertyDescriptor.IsBrowsable;
            }
        }

        [DispId(11)]
        public string Name
        {
            get
            {
                return _PropertyDescriptor.Name;
            }
        }

        [DispId(12)]
        public bool DesignTimeOnly
        {
            get
            {
                return _PropertyDescriptor.DesignTimeOnly;
            }
        }

        [DispId(13)]
        public string DisplayName
        {
            get
            {
                return _PropertyDescriptor.DisplayName;
            }
        }

        #region Methods
        /// <summary>
        /// Registers a lambda that forwards to handler rather than handler itself, and hands it to
        /// ClrEventCallbacks keyed by the property name, the unwrapped component and the handler.
        /// RemoveValueChanged has to find that stored delegate again, because a new lambda built
        /// there would not equal the one that was subscribed.
        /// </summary>
        [DispId(14)]
        public void AddValueChanged(object component, EventHandler handler)
        {
            _PropertyDescriptor.AddValueChanged(
                ClrUtils.UnwrapObject(component), 
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>(_PropertyDescriptor.Name, ClrUtils.UnwrapObject(component), handler, (sender, e) => handler.Invoke(sender, e))
                );
        }

        /// <summary>
        /// Does the same registration as the object overload, with the component arriving as a
        /// ClrObject handle.
        /// </summary>
        [DispId(15)]
        public void AddValueChanged(ClrObject component, EventHandler handler)
        {
            _PropertyDescriptor.AddValueChanged(
                ClrUtils.UnwrapObject(component),
                ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>(_PropertyDescriptor.Name, ClrUtils.UnwrapObject(component), handler, (sender, e) => handler.Invoke(sender, e))
                );
        }

        [DispId(16)]
        public bool CanResetValue(object component)
        {
            return _PropertyDescriptor.CanResetValue(ClrUtils.UnwrapObject(component));
        }

        [DispId(17)]
        public bool CanResetValue(ClrObject component)
        {
            return _PropertyDescriptor.CanResetValue(ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Compares the wrapped descriptor with the unwrapped argument. GetHashCode below delegates
        /// to the same descriptor, which keeps the two consistent.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _PropertyDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _PropertyDescriptor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public PropertyDescriptorCollection GetChildProperties()
        {
            return _PropertyDescriptor.GetChildProperties();
        }        

        /// <summary>
        /// The AttributeArray is converted to System.Attribute[] through its own conversion
        /// operator before it filters the child properties.
        /// </summary>
        [DispId(21)]
        public PropertyDescriptorCollection GetChildProperties(AttributeArray filter)
        {
            return _PropertyDescriptor.GetChildProperties((System.Attribute[])filter);
        }

        [DispId(22)]
        public PropertyDescriptorCollection GetChildProperties(object instance)
        {
            return _PropertyDescriptor.GetChildProperties(ClrUtils.UnwrapObject(instance));
        }

        [DispId(23)]
        public PropertyDescriptorCollection GetChildProperties(ClrObject instance)
        {
            return _PropertyDescriptor.GetChildProperties(ClrUtils.UnwrapObject(instance));
        }

        [DispId(24)]
        public PropertyDescriptorCollection GetChildProperties(object instance, AttributeArray filter)
        {
            return _PropertyDescriptor.GetChildProperties(ClrUtils.UnwrapObject(instance), (System.Attribute[])filter);            
        }

        [DispId(25)]
        public PropertyDescriptorCollection GetChildProperties(ClrObject instance, AttributeArray filter)
        {
            return _PropertyDescriptor.GetChildProperties(ClrUtils.UnwrapObject(instance), (System.Attribute[])filter);
        }

        [DispId(26)]
        public object GetEditor(Type editorBaseType)
        {
            return _PropertyDescriptor.GetEditor(editorBaseType);
        }

        /// <summary>
        /// Returns the editor wrapped as a ClrObject. The trailing underscore is needed because C#
        /// cannot overload GetEditor on return type alone.
        /// </summary>
        [DispId(27)]
        public ClrObject GetEditor_(Type editorBaseType)
        {
            return ClrUtils.AsClrObject(_PropertyDescriptor.GetEditor(editorBaseType));
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            return _PropertyDescriptor.GetHashCode();
        }

        [DispId(29)]
        public object GetValue(object component)
        {
            return _PropertyDescriptor.GetValue(ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Unlike the object overload, this one wraps the result with ClrUtils.AsClrObject, so the
        /// caller gets a handle rather than the raw value.
        /// </summary>
        [DispId(30)]
        public ClrObject GetValue(ClrObject component)
        {
            return ClrUtils.AsClrObject(_PropertyDescriptor.GetValue(ClrUtils.UnwrapObject(component)));
        }

        /// <summary>
        /// Forwards the lambda AddValueChanged kept for the handler on this property and component.
        /// </summary>
        [DispId(31)]
        public void RemoveValueChanged(object component, EventHandler handler)
        {
            // The key arguments must match the ones AddValueChanged used: the property name, the
            // unwrapped component and the handler. If they differ, the lookup cannot pair this
            // removal with the earlier registration.
            _PropertyDescriptor.RemoveValueChanged(
                ClrUtils.UnwrapObject(component),
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>(_PropertyDescriptor.Name, ClrUtils.UnwrapObject(component), handler, (sender, e) => handler.Invoke(sender, e))
                );
        }

        [DispId(32)]
        public void RemoveValueChanged(ClrObject component, EventHandler handler)
        {
            _PropertyDescriptor.RemoveValueChanged(
                ClrUtils.UnwrapObject(component),
                ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>(_PropertyDescriptor.Name, ClrUtils.UnwrapObject(component), handler, (sender, e) => handler.Invoke(sender, e))
                );
        }

        [DispId(33)]
        public void ResetValue(object component)
        {
            _PropertyDescriptor.ResetValue(ClrUtils.UnwrapObject(component));
        }

        [DispId(34)]
        public void ResetValue(ClrObject component)
        {
            _PropertyDescriptor.ResetValue(ClrUtils.UnwrapObject(component));
        }

        [DispId(35)]
        public void SetValue(object component, object value)
        {
            _PropertyDescriptor.SetValue(ClrUtils.UnwrapObject(component), ClrUtils.UnwrapObject(value));
        }

        [DispId(36)]
        public void SetValue(ClrObject component, ClrObject value)
        {
            _PropertyDescriptor.SetValue(ClrUtils.UnwrapObject(component), ClrUtils.UnwrapObject(value));
        }

        [DispId(37)]
        public bool ShouldSerializeValue(object component)
        {
            return _PropertyDescriptor.ShouldSerializeValue(ClrUtils.UnwrapObject(component));
        }

        [DispId(38)]
        public bool ShouldSerializeValue(ClrObject component)
        {
            return _PropertyDescriptor.ShouldSerializeValue(ClrUtils.UnwrapObject(component));
        }

        [DispId(39)]
        public override string ToString()
        {
            return _PropertyDescriptor.ToString();
        }

        /// <summary>
        /// Wraps the same framework object as a MemberDescriptor wrapper. This works because the
        /// framework PropertyDescriptor derives from MemberDescriptor, and the constructor taking a
        /// MemberDescriptor reverses it.
        /// </summary>
        [DispId(40)]
        public MemberDescriptor AsMemberDescriptor()
        {
            return ClrUtils.Wrap<MemberDescriptor>(_PropertyDescriptor);
        }
        #endregion
        #endregion

        #region Interface implementations
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped framework descriptor
        /// rather than the type of this wrapper.
        /// </summary>
        [DispId(41)]
        public Type GetType()
        {
            return _PropertyDescriptor.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the hiding GetType above and returns the runtime type of this
        /// wrapper class.
        /// </summary>
        [DispId(42)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped descriptor itself, the same reference that the conversion to the
        /// framework type yields.
        /// </summary>
        [DispId(43)]
        public object Unwrap()
        {
            return _PropertyDescriptor;
        }

        [DispId(44)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PropertyDescriptor);
        }

        [DispId(45)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PropertyDescriptor);
        }
        #endregion

    }
}
