using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Provides functionality for containers. Containers are objects that logically contain zero or more components.
    /// </summary>
    /// <remarks>
    /// <para>A container is an object that encapsulates zero or more components. Components are objects that implement the <see cref="VallaRel.ComponentModel.IComponent"/> interface. 
    /// The <see cref="VallaRel.ComponentModel.IContainer"/> interface provides methods to add a component to the container, remove the component from the container, 
    /// return an array of the components, or to return a specified component by name.</para>
    /// </remarks>
    public class IContainer : IClrObject
    {
        /// <summary>
        /// Holds the wrapped container. The wrapper has no parameterless constructor, so an
        /// instance exists only around a container supplied by a caller.
        /// </summary>
        private System.ComponentModel.IContainer _IContainer;

        #region constructors and cast overloads
        /// <summary>
        /// The container is stored as given, with no null check.
        /// </summary>
        public IContainer(System.ComponentModel.IContainer iContainer)
        {
            _IContainer = iContainer;
        }

        /// <summary>
        /// Casts the unwrapped object to the System.ComponentModel.IContainer interface. Any object
        /// that does not implement it throws InvalidCastException. A null ClrObject gives a null
        /// wrapper.
        /// </summary>
        public static implicit operator IContainer(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new IContainer((System.ComponentModel.IContainer)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(IContainer iContainer)
        {
            if (iContainer != null)
                return ClrUtils.AsClrObject(iContainer._IContainer);
            else
                return null;
        } 
        #endregion //constructors and cast overloads

        /// <summary>
        /// Gives code inside this library the raw container without going through a ClrObject
        /// conversion.
        /// </summary>
        internal System.ComponentModel.IContainer AsObject { get { return _IContainer; } }

        /// <summary>
        /// Gets all the components in the <see cref="VallaRel.ComponentModel.IContainer"/>.
        /// </summary>
        /// <remarks>A collection containing the components in the <see cref="VallaRel.ComponentModel.IContainer"/>. </remarks>
        [DispId(0)]
        public VallaRel.ComponentModel.ComponentCollection Components
        {
            get
            {
                // The collection is converted to the wrapper ComponentCollection through a cast
                // operator, so each read produces a wrapper over the container's current
                // collection.
                return (VallaRel.ComponentModel.ComponentCollection)_IContainer.Components;
            }
        }

        /// <summary>
        /// Adds the specified <see cref="VallaRel.ComponentModel.IComponent"/> to the <see cref="VallaRel.ComponentModel.IContainer"/>.
        /// </summary>
        /// <param name="component">The component to add.</param>
        [DispId(1)]
        public void Add(VallaRel.ComponentModel.IComponent component)
        {
            // The host's wrapper is unwrapped first, so the container holds the native component
            // and never the COM-facing wrapper.
            _IContainer.Add(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        /// <summary>
        /// Adds the specified <see cref="VallaRel.ComponentModel.IComponent"/> to the <see cref="VallaRel.ComponentModel.IContainer"/> and assigns it a name.
        /// </summary>
        /// <param name="component">The component to add.</param>
        /// <param name="name">The unique, case-insensitive name to assign to the component, or <see langword="null"/> to leave the component unnamed.</param>
        [DispId(2)]
        public void Add(VallaRel.ComponentModel.IComponent component, string name)
        {
            // The name is passed through unchanged, so any rule on duplicate or null names comes
            // from the container's own implementation.
            _IContainer.Add(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), name);
        }

        /// <summary>
        /// Removes a component from the <see cref="VallaRel.ComponentModel.IContainer"/>.
        /// </summary>
        /// <param name="component">The component to remove.</param>
        [DispId(3)]
        public void Remove(VallaRel.ComponentModel.IComponent component)
        {
            // Unwrapped in the same way as Add, so removal matches the same native component that
            // Add stored.
            _IContainer.Remove(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        #region IClrObject
        [DispId(4)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(_IContainer);
        }

        [DispId(5)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped container, not the
            // type of this wrapper.
            return (VallaRel.Type)_IContainer.GetType();
        }

        [DispId(6)]
        public VallaRel.Type GetWrappedType()
        {
            // Reports the wrapper class itself, because base.GetType runs on this instance.
            return (VallaRel.Type)base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _IContainer;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IContainer);
        }

        [DispId(9)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IContainer);
        }
        #endregion  //IClrObject
    }
}
