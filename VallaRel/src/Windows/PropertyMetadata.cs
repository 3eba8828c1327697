/*
 * Wraps WPF PropertyMetadata and exposes DependencyProperty registration, so dependency properties
 * can be defined from late-bound code. PropertyMetadata holds the WPF metadata and adapts
 * callbacks in both directions. Each VallaRel delegate handed in is captured in a lambda of the
 * WPF delegate type, which converts the DependencyObject and event arguments before calling it,
 * and the getters build the reverse adapter. DependencyPropertyHelper forwards to the static
 * DependencyProperty methods and relies on PropertyMetadata's implicit conversion to pass the WPF
 * metadata. The usual order is to build the metadata and then register it, after which WPF seals
 * the metadata.
 */
using VallaRel.Common;
using VallaRel.Windows;
using Microsoft.Win32;
using System;

namespace VallaRel.Windows
{
    public class PropertyMetadata : IClrObject
    {
        /// <summary>
        /// The WPF metadata that every member reads or writes; the wrapper keeps no other state, so
        /// a change made through either side is seen by both.
        /// </summary>
        private System.Windows.PropertyMetadata _PropertyMetadata;

        public PropertyMetadata(System.Windows.PropertyMetadata propertyMetadata)
        {
            _PropertyMetadata = propertyMetadata;
        }

        /// <summary>
        /// Builds fresh WPF metadata with no callbacks set.
        /// </summary>
        public PropertyMetadata()
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata();
        }

        /// <summary>
        /// A plain value is stored as the default as it is; the cast to System.Object changes
        /// nothing.
        /// </summary>
        public PropertyMetadata(Object defaultValue)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata((System.Object)defaultValue);
        }

        /// <summary>
        /// A ClrObject argument binds here instead and goes through ClrUtils.UnwrapObject, so WPF
        /// receives the unwrapped value as the default. At registration, WPF rejects a default
        /// whose type does not match the property type.
        /// </summary>
        public PropertyMetadata(ClrObject defaultValue)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata(Common.ClrUtils.UnwrapObject(defaultValue));
        }

        /// <summary>
        /// WPF stores the adapter lambda, not the caller's delegate. Each time a change is raised,
        /// the lambda casts the sender to the VallaRel DependencyObject and the arguments to the
        /// VallaRel event args type, then calls the captured delegate.
        /// </summary>
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata(
                new System.Windows.PropertyChangedCallback(
                (d, e) =>
                {
                    propertyChangedCallback((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                })
            );
        }

        public PropertyMetadata(Object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata((System.Object)defaultValue,new System.Windows.PropertyChangedCallback(
                (d, e) =>
                {
                    propertyChangedCallback((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                })
            );
        }

        public PropertyMetadata(ClrObject defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata(Common.ClrUtils.UnwrapObject(defaultValue), new System.Windows.PropertyChangedCallback(
                (d, e) =>
                {
                    propertyChangedCallback((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                })
            );
        }

        /// <summary>
        /// Adds a coerce adapter: baseValue reaches the callback unconverted, and the callback's
        /// return value goes back to WPF unchanged as the coerced value.
        /// </summary>
        public PropertyMetadata(Object defaultValue, PropertyChangedCallback propertyChangedCallback,CoerceValueCallback coerceValueCallback)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata((System.Object)defaultValue, new System.Windows.PropertyChangedCallback(
                (d, e) =>
                {
                    propertyChangedCallback((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                }),new System.Windows.CoerceValueCallback(
                (d,baseValue)=>
                {
                   return coerceValueCallback((DependencyObject)d,baseValue); 
                }));
        }

        /// <summary>
        /// Same as the previous constructor, except that the default value is first unwrapped from
        /// the ClrObject.
        /// </summary>
        public PropertyMetadata(ClrObject defaultValue, PropertyChangedCallback propertyChangedCallback, CoerceValueCallback coerceValueCallback)
        {
            _PropertyMetadata = new System.Windows.PropertyMetadata(Common.ClrUtils.UnwrapObject(defaultValue), new System.Windows.PropertyChangedCallback(
                (d, e) =>
                {
                    propertyChangedCallback((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                }), new System.Windows.CoerceValueCallback(
                (d, baseValue) =>
                {
                    return coerceValueCallback((DependencyObject)d, baseValue);
                }));
        }

        /// <summary>
        /// Null maps to null; otherwise each conversion creates a new wrapper, so converting one
        /// WPF instance twice yields two distinct wrapper objects around the same metadata.
        /// </summary>
        public static implicit operator PropertyMetadata(System.Windows.PropertyMetadata propertyMetadata)
        {
            return propertyMetadata == null ? null : new PropertyMetadata(propertyMetadata);
        }

        /// <summary>
        /// Lets a wrapper be passed wherever WPF expects PropertyMetadata, as the Register calls
        /// below do; a null wrapper becomes null metadata.
        /// </summary>
        public static implicit operator System.Windows.PropertyMetadata(PropertyMetadata propertyMetadata)
        {
            return propertyMetadata == null ? null : propertyMetadata._PropertyMetadata;
        }

        public static implicit operator PropertyMetadata(VallaRel.ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped ClrObject is not WPF
            // PropertyMetadata.
            return rObject == null ? null : new PropertyMetadata((System.Windows.PropertyMetadata)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(PropertyMetadata propertyMetadata)
        {
            return propertyMetadata == null ? null : Common.ClrUtils.AsClrObject(propertyMetadata._PropertyMetadata);
        }


        /// <summary>
        /// Reads and writes the WPF default directly. Once the metadata has been used in a
        /// registration, WPF has sealed it and the setter throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Object DefaultValue
        {
            get
            {
                return _PropertyMetadata.DefaultValue;
            }
            set
            {
                _PropertyMetadata.DefaultValue = value;
            }
        }

        /// <summary>
        /// ClrObject form of DefaultValue: the getter wraps the stored value and the setter unwraps
        /// a value before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject DefaultValue_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(_PropertyMetadata.DefaultValue);
            }
            set
            {
                _PropertyMetadata.DefaultValue = Common.ClrUtils.UnwrapObject(value);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public PropertyChangedCallback PropertyChangedCallback
        {
            // Builds a new VallaRel delegate around the stored WPF callback on every read, so the
            // result is never the delegate that was assigned. Assigning the result back wraps it
            // in one more adapter layer.
            get
            {
                System.Windows.PropertyChangedCallback callback = _PropertyMetadata.PropertyChangedCallback;
                if (callback == null)
                    return null;
                else
                    return new PropertyChangedCallback(
                        (d,e)=>
                        {
                            callback((System.Windows.DependencyObject)d, (System.Windows.DependencyPropertyChangedEventArgs)e);
                        });
            }
            set
            {
                // Null clears the WPF callback instead of storing an adapter around a null
                // delegate.
                if (value == null)
                    _PropertyMetadata.PropertyChangedCallback = null;
                else
                    _PropertyMetadata.PropertyChangedCallback = new System.Windows.PropertyChangedCallback(
                        (d, e) =>
                        {
                            value((DependencyObject)d, (DependencyPropertyChangedEventArgs)e);
                        });
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public CoerceValueCallback CoerceValueCallback
        {
            // Works like the change-callback getter: a null WPF callback reads as null. Otherwise
            // a fresh adapter converts the sender to the WPF type, while baseValue and the result
            // pass through unchanged.
            get
            {
                System.Windows.CoerceValueCallback callback = _PropertyMetadata.CoerceValueCallback;
                if (callback == null)
                    return null;
                else
                    return new CoerceValueCallback(
                        (d,baseValue)=>
                        {
                            return callback((System.Windows.DependencyObject)d, baseValue);
                        });
            }
            set
            {
                if (value == null)
                    _PropertyMetadata.CoerceValueCallback = null;
                else
                    _PropertyMetadata.CoerceValueCallback = new System.Windows.CoerceValueCallback(
                        (d, baseValue) =>
                        {
                            return value((DependencyObject)d, baseValue);
                        });
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override String ToString()
        {
            return _PropertyMetadata.ToString();
        }


        #region IClrObject Members

        /// <summary>
        /// Compares the WPF metadata with the unwrapped argument; GetHashCode below hashes the same
        /// metadata, keeping the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _PropertyMetadata.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _PropertyMetadata.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _PropertyMetadata.GetHashCode();
        }

        /// <summary>
        /// Returns the WPF metadata's runtime type; GetWrappedType returns this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)_PropertyMetadata.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Object Unwrap()
        {
            return _PropertyMetadata;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_PropertyMetadata);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_PropertyMetadata);
        }

        #endregion
    }

    /// <summary>
    /// A stateless front for the static DependencyProperty members, so registrations can be made
    /// through an instance; every result is cast to its VallaRel wrapper type.
    /// </summary>
    public class DependencyPropertyHelper
    {
        /// <summary>
        /// WPF's sentinel for "no value", returned as it is here and through ClrUtils.AsClrObject
        /// by UnsetValue_. A coerce callback can return it to reject a new value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Object UnsetValue
        {
            get
            {
                return System.Windows.DependencyProperty.UnsetValue;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject UnsetValue_
        {
            get
            {
                return Common.ClrUtils.AsClrObject(System.Windows.DependencyProperty.UnsetValue);
            }
        }

        /// <summary>
        /// WPF throws ArgumentException if the same name is already registered for the same owner
        /// type, so each name and owner pair can be registered only once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public DependencyProperty Register(String name, Type propertyType, Type ownerType)
        {
            var result = System.Windows.DependencyProperty.Register(name, (System.Type)propertyType, (System.Type)ownerType);
            return (DependencyProperty)result;
        }

        /// <summary>
        /// typeMetadata converts implicitly to the WPF metadata it wraps, so the WPF property
        /// shares that instance, and registration seals it against later changes through the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public DependencyProperty Register(String name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            var result = System.Windows.DependencyProperty.Register(name, (System.Type)propertyType, (System.Type)ownerType, typeMetadata);
            return (DependencyProperty)result;
        }

        /// <summary>
        /// The validate adapter passes the raw value to the caller's delegate; if the delegate
        /// returns false, WPF rejects the value with ArgumentException, and this also applies to
        /// the default at registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public DependencyProperty Register(String name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata, ValidateValueCallback validateValueCallback)
        {
            var result = System.Windows.DependencyProperty.Register(name, (System.Type)propertyType, (System.Type)ownerType, typeMetadata, new System.Windows.ValidateValueCallback(
                value=>
                {
                    return validateValueCallback(value);
                }));
            return (DependencyProperty)result;
        }

        /// <summary>
        /// Read-only registration returns a key instead of a property; the key is what permits
        /// setting the value, while its DependencyProperty serves as the public handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public DependencyPropertyKey RegisterReadOnly(String name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            var result = System.Windows.DependencyProperty.RegisterReadOnly(name, (System.Type)propertyType, (System.Type)ownerType, typeMetadata);
            return (DependencyPropertyKey)result;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DependencyPropertyKey RegisterReadOnly(String name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata,ValidateValueCallback validateValueCallback)
        {
            var result = System.Windows.DependencyProperty.RegisterReadOnly(name, (System.Type)propertyType, (System.Type)ownerType, typeMetadata,new System.Windows.ValidateValueCallback(
                value=>
                {
                    return validateValueCallback(value);
                }));
            return (DependencyPropertyKey)result;
        }

        /// <summary>
        /// Attached read-only form, where the metadata is the default for all types rather than
        /// metadata for the owner type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public DependencyPropertyKey RegisterAttachedReadOnly(String name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            var result = System.Windows.DependencyProperty.RegisterAttachedReadOnly(name, (System.Type)propertyType, (System.Type)ownerType, defaultMetadata);
            return (DependencyPropertyKey)result;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public DependencyPropertyKey RegisterAttachedReadOnly(String name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata,ValidateValueCallback validateValueCallback)
        {
            var result = System.Windows.DependencyProperty.RegisterAttachedReadOnly(name, (System.Type)propertyType, (System.Type)ownerType, defaultMetadata, new System.Windows.ValidateValueCallback(
                value=>
                {
                    return validateValueCallback(value);
                }));
            return (DependencyPropertyKey)result;
        }

        /// <summary>
        /// Registers an attached property owned by ownerType that can be set on other dependency
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public DependencyProperty RegisterAttached(String name, Type propertyType, Type ownerType)
        {
            var result = System.Windows.DependencyProperty.RegisterAttached(name, (System.Type)propertyType, (System.Type)ownerType);
            return (DependencyProperty)result;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public DependencyProperty RegisterAttached(String name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            var result = System.Windows.DependencyProperty.RegisterAttached(name, (System.Type)propertyType, (System.Type)ownerType, defaultMetadata);
            return (DependencyProperty)result;
        }

        /// <summary>
        /// Uses the same validation adapter as the other overloads, passing the value through
        /// unconverted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public DependencyProperty RegisterAttached(String name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata, ValidateValueCallback validateValueCallback)
        {
            var result = System.Windows.DependencyProperty.RegisterAttached(name, (System.Type)propertyType, (System.Type)ownerType, defaultMetadata,new System.Windows.ValidateValueCallback(
                value=>
                {
                    return validateValueCallback(value);
                }));
            return (DependencyProperty)result;
        }
    }
}
