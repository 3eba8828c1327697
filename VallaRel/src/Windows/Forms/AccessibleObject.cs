using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wrapper type for Windows.Forms.AccessibleObject
    /// </summary>
    ///
    public class AccessibleObject : IClrObject
    {
        /// <summary>
        /// Holds the native accessibility object that every member forwards to. It is assigned only
        /// in the constructors.
        /// </summary>
        System.Windows.Forms.AccessibleObject _AccessibleObject = null;
        
        /// <summary>
        /// Initializes a new instance with the supplied <see cref="System.Windows.Forms.AccessibleObject"/>instance.
        /// </summary>
        /// <param name="accessibleObject">[<see cref="System.Windows.Forms.AccessibleObject"/>] instance.</param>
        public AccessibleObject(System.Windows.Forms.AccessibleObject accessibleObject)
        {
            // Stored by reference, so changes to Name or Value through this wrapper affect the
            // same native object.
            _AccessibleObject = accessibleObject;
        }

        /// <summary> Initializes a new instance of default parameters. </summary>

        public AccessibleObject()
        {
            // The parameterless constructor creates its own native object, so a wrapper created
            // this way never holds null.
            _AccessibleObject = new System.Windows.Forms.AccessibleObject();
        }
        
        /// <summary>
        /// Initializes a new instance using the supplied <see cref="VallaRel.Runtime.InteropServices.StandardOleMarshalObject">standardolemarshalobject value</see>.
        /// </summary>
        /// <param name="standardolemarshalobject">[<see cref="VallaRel.Runtime.InteropServices.StandardOleMarshalObject">StandardOleMarshalObject object]</see> value.</param>
        public AccessibleObject(VallaRel.Runtime.InteropServices.StandardOleMarshalObject standardolemarshalobject) : this(ClrUtils.UnWrap<System.Windows.Forms.AccessibleObject>(standardolemarshalobject))
        {
        }
        
        /// <summary>
        /// Implicitly converts the [System.Windows.Forms.AccessibleObject] argument to the [AccessibleObject] type.
        /// </summary>
        /// <param name="accessibleObject">The [System.Windows.Forms.AccessibleObject] instance to convert to [AccessibleObject]</param>
        /// <returns>Wrapped [AccessibleObject]</returns>
        public static implicit operator AccessibleObject(System.Windows.Forms.AccessibleObject accessibleObject)
        {
            // A null native value maps to a null wrapper, which lets properties such as Parent
            // return null when the native object has no parent.
            if (accessibleObject == null) return null;

            return new AccessibleObject(accessibleObject);
        }

        /// <summary>
        /// Implicitly converts the [AccessibleObject] argument to the [System.Windows.Forms.AccessibleObject] type.
        /// </summary>
        /// <param name="accessibleObject">The [AccessibleObject] instance to convert to [System.Windows.Forms.AccessibleObject]</param>
        /// <returns>Unwrapped [System.Windows.Forms.AccessibleObject]</returns>
        public static implicit operator System.Windows.Forms.AccessibleObject(AccessibleObject accessibleObject)
        {
            if (accessibleObject == null) return null;

            // Returns the held native object itself, with no copy.
            return accessibleObject._AccessibleObject;
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [AccessibleObject]
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns>[AccessibleObject]</returns>
        public static implicit operator AccessibleObject(ClrObject rObject)
        {
            if (rObject == null) return null;
            // The unwrapped value is cast directly, so a shared object holding another native type
            // throws an invalid cast. One that unwraps to null gives a wrapper around null.
            return new AccessibleObject((System.Windows.Forms.AccessibleObject)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly converts the supplied argument to [ClrObject]
        /// </summary>
        /// <param name="accessibleObject">[AccessibleObject]</param>
        /// <returns>[ClrObject]</returns>
        public static implicit operator ClrObject(AccessibleObject accessibleObject)
        {
            // A null wrapper becomes a null shared object rather than being passed to the helper.
            if (accessibleObject == null) return (ClrObject)null;
            return ClrUtils.AsClrObject(((AccessibleObject)accessibleObject)._AccessibleObject);
        }

        /// <summary>
        /// Gets the [Rectangle] of the current [VallaRel.Windows.Forms.AccessibleObject]
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Drawing.Rectangle Bounds
        {
             get
             {
                // The native rectangle is converted through the library's Drawing rectangle type
                // conversion, so clients receive that wrapper type.
                return (VallaRel.Drawing.Rectangle)_AccessibleObject.Bounds;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="String"/> representing the default action of the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/>
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(1)]
        public string DefaultAction
        {
             get
             {
                return _AccessibleObject.DefaultAction;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="String"/> representing the description of the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/>.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(2)]
        public string Description
        {
             get
             {
                return _AccessibleObject.Description;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="String"/> representing path to Help for the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(3)]
        public string Help
        {
             get
             {
                return _AccessibleObject.Help;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="String"/> representing the keyboard shortcut for the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(4)]
        public string KeyboardShortcut
        {
             get
             {
                return _AccessibleObject.KeyboardShortcut;
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref="String"/> representing the name of the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/>
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(5)]
        public string Name
        {
             get
             {
                return _AccessibleObject.Name;
            }
             set
             {
                 // Forwards to the native setter without validation, so null or empty names are
                 // accepted or rejected by the native object alone.
                 _AccessibleObject.Name = value;
            }
        }
        
        /// <summary>
        /// Gets the parent [VallaRel.Windows.Forms.AccessibleObject] of the current [VallaRel.Windows.Forms.AccessibleObject] instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(6)]
        public AccessibleObject Parent
        {
             get
             {
                // Goes through the implicit conversion, so a native null parent comes back as
                // null, not as a wrapper around null. Each call creates a new wrapper.
                return (AccessibleObject)_AccessibleObject.Parent;
            }
        }
        
        /// <summary>
        /// Gets the [AccessibleRole] value indicating the role of the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(7)]
        public System.Windows.Forms.AccessibleRole Role
        {
             get
             {
                return _AccessibleObject.Role;
            }
        }
        
        /// <summary>
        /// Gets the [AccessibleStates] which indicate the state of the current [VallaRel.Windows.Forms.AccessibleObject] instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(8)]
        public System.Windows.Forms.AccessibleStates State
        {
             get
             {
                return _AccessibleObject.State;
            }
        }
        
        /// <summary>
        /// Gets or sets the [String] representing the value of the current [VallaRel.Windows.Forms.AccessibleObject] instance.
        /// </<summary>
        ///
        /// <value></value>
        [System.Runtime.InteropServices.DispId(9)]
        public string Value
        {
             get
             {
                return _AccessibleObject.Value;
            }
             set
             {
                 // Forwards to the native setter with no checks in this layer.
                 _AccessibleObject.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the child [VallaRel.Windows.Forms.AccessibleObject] at the index specified.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public AccessibleObject GetChild(int index)
        {
            // An index out of range is handled by the native object; a null child becomes a null
            // wrapper through the conversion.
            return (AccessibleObject)_AccessibleObject.GetChild(index);
        }
        
        /// <summary>
        /// Returns the number of child [VallaRel.Windows.Forms.AccessibleObject] objects that belong to the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int GetChildCount()
        {
            return _AccessibleObject.GetChildCount();
        }
        
        /// <summary>
        /// Gets the currently focused child object. If a child object is focused, the returned object is the child. If the object itself is focused, the returned value is the [VallaRel.Windows.Forms.AccessibleObject] instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public AccessibleObject GetFocused()
        {
            // The native result may be this object itself, so the wrapper returned can hold the
            // same native object as the caller while being a different wrapper instance.
            return (AccessibleObject)_AccessibleObject.GetFocused();
        }
        
        /// <summary>
        /// Returns the ID for the current instance in a help file based on the help topic specified by the current [VallaRel.Windows.Forms.AccessibleObject] instance.
        /// </summary>
        ///
        /// <param name="fileName">The name of the Help file.</param>
        [System.Runtime.InteropServices.DispId(13)]
        public int GetHelpTopic(out string fileName)
        {
            // The out parameter is passed straight through, so the file name is set by the native
            // call.
            return _AccessibleObject.GetHelpTopic(out fileName);
        }
        
        /// <summary>
        /// Retrieves the currently selected child object. If a child object is selected, the returned object is the child itself. If the object itself is selected, the returned value is the [VallaRel.Windows.Forms.AccessibleObject] instance itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public AccessibleObject GetSelected()
        {
            // As with GetFocused, the result may wrap the same native object as this instance;
            // compare with Equals, not by reference.
            return (AccessibleObject)_AccessibleObject.GetSelected();
        }
        
        /// <summary>
        /// Returns the [VallaRel.Windows.Forms.AccessibleObject] at the given screen coordinates.
        /// </summary>
        ///
        /// <param name="x">The horizontal screen coordinate, in pixels, for the point to be checked.</param>
        ///
        /// <param name="y">The vertical screen coordinate, in pixels, for the point to be checked.</param>
        [System.Runtime.InteropServices.DispId(15)]
        public AccessibleObject HitTest(int x, int y)
        {
            // Coordinates are passed unchanged, so they must already be screen coordinates in
            // pixels.
            return (AccessibleObject)_AccessibleObject.HitTest(x, y);
        }
        
        /// <summary>
        /// Performs the default action associated with this [VallaRel.Windows.Forms.AccessibleObject] instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void DoDefaultAction()
        {
            _AccessibleObject.DoDefaultAction();
        }
        
        /// <summary>
        /// Navigates to another accessible object.
        /// </summary>
        ///
        /// <param name="navdir">One of the [System.Windows.Forms.AccessibleNavigation] values indicating in which direction to navigate.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public AccessibleObject Navigate(System.Windows.Forms.AccessibleNavigation navdir)
        {
            // A native null result, meaning there is nothing in that direction, is returned as
            // null.
            return (AccessibleObject)_AccessibleObject.Navigate(navdir);
        }
        
        /// <summary>
        /// Modifies the selection.
        /// </summary>
        ///
        /// <param name="flags">Specifies which accessible object is selected and how it responds to be added to the selection.</param>
        [System.Runtime.InteropServices.DispId(18)]
        public void Select(System.Windows.Forms.AccessibleSelection flags)
        {
            _AccessibleObject.Select(flags);
        }
        
        /// <summary>
        /// Retrieves an object that controls the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object GetLifetimeService()
        {
            // Returns the raw lifetime object; the underscore variant returns the same value as a
            // shared object for clients that need that type.
            return _AccessibleObject.GetLifetimeService();
        }
        
        /// <summary>
        /// Retrieves an object that controls the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject GetLifetimeService_()
        {
            // Same value as GetLifetimeService, converted to the shared object type.
            return ClrUtils.AsClrObject(_AccessibleObject.GetLifetimeService());
        }
        
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object InitializeLifetimeService()
        {
            return _AccessibleObject.InitializeLifetimeService();
        }
        
        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject InitializeLifetimeService_()
        {
            // Same value as InitializeLifetimeService, converted to the shared object type.
            return ClrUtils.AsClrObject(_AccessibleObject.InitializeLifetimeService());
        }
        
        /// <summary>
        /// Creates an object that contains all the relevant information required to generate a proxy used to communicate with a remote object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The requested type is converted to the native type before the call and the result is
            // converted to the library's ObjRef wrapper.
            return (VallaRel.Runtime.Remoting.ObjRef)_AccessibleObject.CreateObjRef((System.Type)requestedType);
        }
        
        /// <summary>
        /// Returns a <see cref="String"/> representing the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public override string ToString()
        {
            return _AccessibleObject.ToString();
        }
        
        /// <summary>
        /// Compares this [Windows.Forms.AccessibleObject] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Windows.Forms.AccessibleObject] is an instance of [Windows.Forms.AccessibleObject] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(25)]
        public override bool Equals(System.Object obj)
        {
            // Unwrapping the argument lets a wrapper, a shared object or a native object be
            // compared by their native objects.
            return _AccessibleObject.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        
        /// <summary>
        /// Compares this [Windows.Forms.AccessibleObject] instance to another.
        /// </summary>
        ///
        /// <param name="obj">The object to compare to this instance.</param>
        ///
        /// <returns>"true" if [Windows.Forms.AccessibleObject] is an instance of [Windows.Forms.AccessibleObject] and is equal to this instance, otherwise, false.</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, exposed under its own dispatch number.
            return _AccessibleObject.Equals((System.Object)(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
        }
        
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        ///
        /// <returns>[A hash code for the current instance]</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public override int GetHashCode()
        {
            // Uses the native hash so the result agrees with Equals.
            return _AccessibleObject.GetHashCode();
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance as an instance of [StandardOleMarshalObject]
        /// </summary>
        ///
        /// <returns> <see cref="VallaRel.Runtime.InteropServices.StandardOleMarshalObject">An instance of StandardOleMarshalObject</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(28)]
        public VallaRel.Runtime.InteropServices.StandardOleMarshalObject AsStandardOleMarshalObject()
        {
            // The interface views are produced from the native object, so calls through them act
            // on the same accessibility object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.StandardOleMarshalObject>(_AccessibleObject);
        }
        
        /// <summary>
        /// Reinterprets the current <see cref="VallaRel.Windows.Forms.AccessibleObject"/> instance as an instance of [IReflect]
        /// </summary>
        ///
        /// <returns> <see cref="VallaRel.Reflection.IReflect">An instance of IReflect</see> representing this instance.</returns>
        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.Reflection.IReflect AsIReflect()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Reflection.IReflect>(_AccessibleObject);
        }
        
        /// <summary>
        /// Gets the [Type] of this instance.
        /// <returns>[Type] instance referencing the current native assembly type.</returns>
        [System.Runtime.InteropServices.DispId(30)]
        new public Type GetType()
        {
            // Hides the inherited GetType and reports the native type; GetWrappedType reports this
            // class.
            return (Type)_AccessibleObject.GetType();
        }

        /// <summary>
        /// Gets the type of the [AccessibleObject] instance 
        /// </summary>
        /// <returns>[Type] instance referencing [ AccessibleObject ] </returns>
        [System.Runtime.InteropServices.DispId(31)]
        public Type GetWrappedType()
        {
            // base.GetType reaches this wrapper's real runtime type, which the hiding GetType
            // above no longer returns.
            return (Type)base.GetType();
        }
 
       /// <summary>
       /// Gets the native object referenced internally by this instance.
       /// </summary>
       /// <returns>System.Object instance representing the native object wrapped by this instance.</returns>
        [System.Runtime.InteropServices.DispId(32)]
        public object Unwrap()
        {
            // Returns the stored reference itself, not a copy.
            return _AccessibleObject;
        }

        /// <summary>
        /// Gets the <see cref="IntPtr">handle</see> of the encapsulated component.
        /// </summary>
        /// <returns>"the handle"</returns>
        [System.Runtime.InteropServices.DispId(33)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the native object, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_AccessibleObject);
        }

        /// <summary>
        /// Reinterprets the current [AccessibleObject] instance as an instance of type [ClrObject].
        /// </summary>
        /// <returns>"the current instance" - Reinterprets the current instance as an instance of type [ClrObject].</returns>
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AccessibleObject);
        }		
    }
}
