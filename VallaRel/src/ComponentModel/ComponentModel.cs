/*
 * Wraps three System.ComponentModel classes (ComponentResourceManager, Container and
 * ContainerFilterService) in same-named classes that implement IClrObject. Each wrapper holds one
 * framework instance in a private field and forwards every member call to it. Arguments arrive as
 * wrappers or ClrObject values and are turned back into framework objects through ClrUtils or
 * casts before the call, and results come back either directly or through ClrObject. Implicit
 * operators convert in both directions between wrapper, framework type and ClrObject, and map null
 * to null. DispId attributes give each public member a fixed dispatch number, counted from zero
 * within each class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Resources;
using VallaRel.Globalization;
using VallaRel.IO;



namespace VallaRel.ComponentModel
{
    #region ComponentResourceManager

    /// <summary>
    /// Adapter over one System.ComponentModel.ComponentResourceManager. A constructor sets the
    /// wrapped instance and nothing replaces it afterwards, so every member below reads and writes
    /// the same framework object.
    /// </summary>
    public class ComponentResourceManager : IClrObject
    {
        /// <summary>
        /// Backing instance for all forwarding members. It is null only if the public constructor
        /// is handed null, and then member calls fail when they dereference it.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager _ComponentResourceManager;

        public ComponentResourceManager(System.ComponentModel.ComponentResourceManager componentResourceManager)
        {
            _ComponentResourceManager = componentResourceManager;
        }

        /// <summary>
        /// Lets framework instances be passed where this wrapper is expected. A null input yields
        /// null rather than a wrapper around null. Each non-null conversion allocates a new
        /// wrapper, so two wrappers of one instance are different references; compare them with
        /// Equals instead.
        /// </summary>
        public static implicit operator ComponentResourceManager(System.ComponentModel.ComponentResourceManager componentResourceManager)
        {
            return (componentResourceManager != null) ? new ComponentResourceManager(componentResourceManager) : (ComponentResourceManager)null;
        }

        /// <summary>
        /// Returns the inner instance itself, so a change such as IgnoreCase made through either
        /// side is seen by both.
        /// </summary>
        public static implicit operator System.ComponentModel.ComponentResourceManager(ComponentResourceManager componentResourceManager)
        {
            return (componentResourceManager != null) ? componentResourceManager._ComponentResourceManager : (System.ComponentModel.ComponentResourceManager)null;
        }

        public static implicit operator ComponentResourceManager(ClrObject rObject)
        {
            // The ClrObject casts make the null test use ClrObject's equality operator. The
            // unwrapped object is then cast to the framework type, which throws
            // InvalidCastException if it holds any other type.
            return !((ClrObject)rObject == (ClrObject)null) ? new ComponentResourceManager((System.ComponentModel.ComponentResourceManager)ClrUtils.UnwrapObject(rObject)) : (ComponentResourceManager)null;
        }

        public static implicit operator ClrObject(ComponentResourceManager componentResourceManager)
        {
            return componentResourceManager != null ? ClrUtils.AsClrObject((object)componentResourceManager._ComponentResourceManager) : (ClrObject)null;
        }

        public ComponentResourceManager(Type t)
        {
            _ComponentResourceManager = new System.ComponentModel.ComponentResourceManager(t);
        }

        /// <summary>
        /// Chains to the wrapping constructor by unwrapping the ResourceManager argument as a
        /// framework ComponentResourceManager through ClrUtils.UnWrap.
        /// </summary>
        public ComponentResourceManager(ResourceManager resourcemanager) : this(ClrUtils.UnWrap<System.ComponentModel.ComponentResourceManager>((object)resourcemanager))
        {
        }
        public ComponentResourceManager():this(new System.ComponentModel.ComponentResourceManager()) { }
        /// <summary>
        /// Overloads get separate numbers so each stays reachable by its own ID. For example, the
        /// four ApplyResources forms use 3 to 6.
        /// </summary>
        [DispId(0)]
        public string BaseName
        {
            get
            {
                return _ComponentResourceManager.BaseName;
            }
        }

        [DispId(1)]
        public bool IgnoreCase
        {
            get
            {
                return _ComponentResourceManager.IgnoreCase;
            }
            set
            {
                _ComponentResourceManager.IgnoreCase = value;
            }
        }

        [DispId(2)]
        public Type ResourceSetType
        {
            get
            {
                return _ComponentResourceManager.ResourceSetType;
            }
        }
        

        [DispId(3)]
        public void ApplyResources(object value, string objectName)
        {
            // The value is unwrapped before forwarding, so the framework sets properties on the
            // underlying object from resource entries keyed by objectName.
            _ComponentResourceManager.ApplyResources(ClrUtils.UnwrapObject(value), objectName);
        }

        [DispId(4)]
        public void ApplyResources(ClrObject value, string objectName)
        {
            _ComponentResourceManager.ApplyResources(ClrUtils.UnwrapObject(value), objectName);
        }

        [DispId(5)]
        public void ApplyResources(object value, string objectName, VallaRel.Globalization.CultureInfo culture)
        {
            // The VallaRel culture is cast to System.Globalization.CultureInfo before the call.
            // The overloads without a culture leave the choice to the framework, which uses the
            // current UI culture.
            _ComponentResourceManager.ApplyResources(ClrUtils.UnwrapObject(value), objectName, (System.Globalization.CultureInfo)culture);
        }

        [DispId(6)]
        public void ApplyResources(ClrObject value, string objectName, VallaRel.Globalization.CultureInfo culture)
        {
            _ComponentResourceManager.ApplyResources(ClrUtils.UnwrapObject(value), objectName, (System.Globalization.CultureInfo)culture);
        }

        [DispId(7)]
        public void ReleaseAllResources()
        {
            _ComponentResourceManager.ReleaseAllResources();
        }

        [DispId(8)]
        public VallaRel.Resources.ResourceSet GetResourceSet(VallaRel.Globalization.CultureInfo culture, bool createIfNotExists, bool tryParents)
        {
            // createIfNotExists and tryParents pass through unchanged. The framework ResourceSet
            // result is converted to the VallaRel type required by the declared return type.
            return _ComponentResourceManager.GetResourceSet((System.Globalization.CultureInfo)culture, createIfNotExists, tryParents);
        }

        [DispId(9)]
        public string GetString(string name)
        {
            return _ComponentResourceManager.GetString(name);
        }

        [DispId(10)]
        public string GetString(string name, VallaRel.Globalization.CultureInfo culture)
        {
            return _ComponentResourceManager.GetString(name, (System.Globalization.CultureInfo)culture);
        }

        [DispId(11)]
        public object GetObject(string name)
        {
            return _ComponentResourceManager.GetObject(name);
        }

        [DispId(12)]
        public ClrObject GetObject_(string name)
        {
            // Does the same lookup as GetObject(string), but sends the result through
            // ClrUtils.AsClrObject so callers receive a ClrObject instead of a plain object.
            return ClrUtils.AsClrObject(_ComponentResourceManager.GetObject(name));
        }

        [DispId(13)]
        public object GetObject(string name, VallaRel.Globalization.CultureInfo culture)
        {
            return _ComponentResourceManager.GetObject(name, (System.Globalization.CultureInfo)culture);
        }

        [DispId(14)]
        public ClrObject GetObject_(string name, VallaRel.Globalization.CultureInfo culture)
        {
            return ClrUtils.AsClrObject(_ComponentResourceManager.GetObject(name, (System.Globalization.CultureInfo)culture));
        }

        [DispId(15)]
        public VallaRel.IO.UnmanagedMemoryStream GetStream(string name)
        {
            // The framework stream is returned through the VallaRel.IO return type, which relies
            // on a conversion from the framework stream type.
            return _ComponentResourceManager.GetStream(name);
        }

        [DispId(16)]
        public VallaRel.IO.UnmanagedMemoryStream GetStream(string name, VallaRel.Globalization.CultureInfo culture)
        {
            return _ComponentResourceManager.GetStream(name, (System.Globalization.CultureInfo)culture);
        }

        [DispId(17)]
        public override string ToString()
        {
            return _ComponentResourceManager.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the inner instance's Equals decides equality,
            // not wrapper identity. GetHashCode below also delegates, which keeps the two
            // consistent.
            return _ComponentResourceManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _ComponentResourceManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return _ComponentResourceManager.GetHashCode();
        }

        [DispId(21)]
        public VallaRel.Resources.ResourceManager AsResourceManager()
        {
            // Re-exposes the same inner object as a VallaRel ResourceManager wrapper, for callers
            // that expect the base resource manager type.
            return ClrUtils.Wrap<VallaRel.Resources.ResourceManager>(_ComponentResourceManager);
        }

        /// <summary>
        /// Hides object.GetType with new, so callers see the wrapped framework type. The hiding
        /// applies only when the call is made through this static type; a call through object still
        /// returns the wrapper's type.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return _ComponentResourceManager.GetType();
        }
        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            // object, not the type of the inner instance.
            return base.GetType();
        }
        [DispId(24)]
        public object Unwrap()
        {
            // Hands out the inner instance directly, and callers holding it bypass the wrapper
            // entirely.
            return _ComponentResourceManager;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ComponentResourceManager);
        }
        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ComponentResourceManager);
        }
    }

    #endregion



    #region Container

    /// <summary>
    /// Adapter over a System.ComponentModel.Container, built with the same conversion and
    /// forwarding pattern as the resource manager wrapper.
    /// </summary>
    public class Container : IClrObject
    {
        private System.ComponentModel.Container _Container;

        public Container(System.ComponentModel.Container container)
        {
            _Container = container;
        }
        /// <summary>
        /// Creates and wraps a fresh, empty framework container.
        /// </summary>
        public Container():this(new System.ComponentModel.Container())
        {
        }

        public static implicit operator Container(System.ComponentModel.Container container)
        {
            return (container != null) ? new Container(container) : (Container)null;
        }

        public static implicit operator System.ComponentModel.Container(Container container)
        {
            return (container != null) ? container._Container : (System.ComponentModel.Container)null;
        }

        public static implicit operator Container(ClrObject rObject)
        {
            return !((ClrObject)rObject == (ClrObject)null) ? new Container((System.ComponentModel.Container)ClrUtils.UnwrapObject(rObject)) : (Container)null;
        }

        public static implicit operator ClrObject(Container container)
        {
            return container != null ? ClrUtils.AsClrObject((object)container._Container) : (ClrObject)null;
        }


        [DispId(0)]
        public ComponentCollection Components
        {
            get
            {
                // Components is a framework ComponentCollection, and the cast converts it to the
                // ComponentCollection type resolved in this namespace.
                return (ComponentCollection)_Container.Components;
            }
        }


        [DispId(1)]
        public void Add(IComponent component)
        {
            // Components are unwrapped to the framework IComponent before Add, so the container
            // stores, and later disposes, the underlying component.
            _Container.Add(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(2)]
        public void Add(IComponent component, string name)
        {
            // Forwarding the name lets the framework refuse a second component with the same name
            // in this container by throwing ArgumentException.
            _Container.Add(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), name);
        }

        [DispId(3)]
        public void Dispose()
        {
            // Disposes the framework container, which also disposes the components added to it.
            _Container.Dispose();
        }

        [DispId(4)]
        public void Remove(IComponent component)
        {
            // Unwraps the component the same way Add does, so removal matches the object that Add
            // stored.
            _Container.Remove(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(5)]
        public override string ToString()
        {
            return _Container.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _Container.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _Container.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _Container.GetHashCode();
        }

        [DispId(9)]
        public VallaRel.ComponentModel.IContainer AsIContainer()
        {
            // This method and AsIDisposable below give two views of the same inner container,
            // wrapped as the VallaRel IContainer and as IDisposable.
            return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_Container);
        }

        [DispId(10)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Container);
        }

        [DispId(11)]
        public new Type GetType()
        {
            return _Container.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(13)]
        public object Unwrap()
        {
            return _Container;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Container);
        }
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Container);
        }
    }




    #endregion

    #region ContainerFilterService

    /// <summary>
    /// Adapter over a System.ComponentModel.ContainerFilterService, following the same pattern as
    /// the other two wrappers.
    /// </summary>
    public class ContainerFilterService : IClrObject
    {
        private System.ComponentModel.ContainerFilterService _ContainerFilterService;

        public ContainerFilterService(System.ComponentModel.ContainerFilterService containerFilterService)
        {
            _ContainerFilterService = containerFilterService;
        }

        public static implicit operator ContainerFilterService(System.ComponentModel.ContainerFilterService containerFilterService)
        {
            return (containerFilterService != null) ? new ContainerFilterService(containerFilterService) : (ContainerFilterService)null;
        }

        public static implicit operator System.ComponentModel.ContainerFilterService(ContainerFilterService containerFilterService)
        {
            return (containerFilterService != null) ? containerFilterService._ContainerFilterService : (System.ComponentModel.ContainerFilterService)null;
        }

        public static implicit operator ContainerFilterService(ClrObject rObject)
        {
            return !((ClrObject)rObject == (ClrObject)null) ? new ContainerFilterService((System.ComponentModel.ContainerFilterService)ClrUtils.UnwrapObject(rObject)) : (ContainerFilterService)null;
        }

        public static implicit operator ClrObject(ContainerFilterService containerFilterService)
        {
            return containerFilterService != null ? ClrUtils.AsClrObject((object)containerFilterService._ContainerFilterService) : (ClrObject)null;
        }


        [DispId(0)]
        public ComponentCollection FilterComponents(ComponentCollection components)
        {
            // Converts the collection to the framework type, forwards it, and converts the
            // filtered result back. The framework's base filter returns its input unchanged, so
            // the wrapped instance's own type decides what gets removed.
            return (ComponentCollection)_ContainerFilterService.FilterComponents((System.ComponentModel.ComponentCollection)components);
        }

        [DispId(1)]
        public override string ToString()
        {
            return _ContainerFilterService.ToString();
        }

        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _ContainerFilterService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _ContainerFilterService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _ContainerFilterService.GetHashCode();
        }

        [DispId(5)]
        public new Type GetType()
        {
            return _ContainerFilterService.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(7)]
        public object Unwrap()
        {
            return _ContainerFilterService;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContainerFilterService);
        }
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject operator without its null check,
            // because this instance is known not to be null here.
            return ClrUtils.AsClrObject(_ContainerFilterService);
        }
    }

    #endregion

   
}
