/*
 * Wraps a System.Management.ManagementPath, the parsed form of a management object path, so it can
 * travel through the ClrObject layer and COM dispatch. The string properties and flags read and
 * write the one inner path object. SetAsClass and SetAsSingleton are the only members here that
 * change the kind of path the flags report. Implicit conversions to and from the raw type and
 * ClrObject pass null through as null.
 */
using System;
using System.Management;
using VallaRel.Common;
namespace VallaRel.Management
{
    public class ManagementPath: IClrObject
    {
        /// <summary>
        /// The single inner path. Wrappers created by the conversions below share it with the
        /// source object rather than copying it.
        /// </summary>
        System.Management.ManagementPath _ManagementPath;
        
        public ManagementPath(System.Management.ManagementPath managementPath)
        {
            _ManagementPath = managementPath;
        }
        
        public ManagementPath()
        {
            _ManagementPath = new System.Management.ManagementPath();
        }
        
        /// <summary>
        /// Hands the string to the System.Management constructor, which parses it. Any parsing
        /// error surfaces from that call.
        /// </summary>
        public ManagementPath(string path)
        {
            _ManagementPath = new System.Management.ManagementPath(path);
        }
        
        /// <summary>
        /// Allocates a new wrapper around the existing path object each time. Edits through either
        /// reference are visible through both.
        /// </summary>
        public static implicit operator ManagementPath(System.Management.ManagementPath managementPath)
        {
            if (managementPath != null)
                return new ManagementPath(managementPath);
            return null;
        }
        
        public static implicit operator System.Management.ManagementPath(ManagementPath managementPath)
        {
            if (managementPath != null)
                return managementPath._ManagementPath;
            return null;
        }
        
        /// <summary>
        /// Casts whatever ClrUtils.UnwrapObject returns to ManagementPath, so a ClrObject holding
        /// another type throws InvalidCastException.
        /// </summary>
        public static implicit operator ManagementPath(ClrObject rObject)
        {
            if (rObject != null)
                return new ManagementPath((System.Management.ManagementPath)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        
        public static implicit operator ClrObject(ManagementPath managementPath)
        {
            if (managementPath != null)
                return ClrUtils.AsClrObject(managementPath._ManagementPath);
            return null;
        }

        /// <summary>
        /// Path, RelativePath, Server, NamespacePath and ClassName are all views of one inner path.
        /// Setting one of them can change what the others return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Path
        {
            get
            {
                return _ManagementPath.Path;
            }
            set
            {
                _ManagementPath.Path = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string RelativePath
        {
            get
            {
                return _ManagementPath.RelativePath;
            }
            set
            {
                _ManagementPath.RelativePath = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string Server
        {
            get
            {
                return _ManagementPath.Server;
            }
            set
            {
                _ManagementPath.Server = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string NamespacePath
        {
            get
            {
                return _ManagementPath.NamespacePath;
            }
            set
            {
                _ManagementPath.NamespacePath = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string ClassName
        {
            get
            {
                return _ManagementPath.ClassName;
            }
            set
            {
                _ManagementPath.ClassName = value;
            }
        }

        /// <summary>
        /// IsClass, IsInstance and IsSingleton are read-only here. Change the kind of path through
        /// SetAsClass, SetAsSingleton or by assigning a new path string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool IsClass
        {
            get
            {
                return _ManagementPath.IsClass;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool IsInstance
        {
            get
            {
                return _ManagementPath.IsInstance;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsSingleton
        {
            get
            {
                return _ManagementPath.IsSingleton;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override string ToString()
        {
            return _ManagementPath.ToString();
        }

        /// <summary>
        /// Unlike the other wrappers' Clone, this one is typed. The cast runs the implicit operator
        /// above, so the caller gets a new wrapper around the inner path's copy rather than around
        /// this wrapper's own object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public ManagementPath Clone()
        {
            return (ManagementPath)_ManagementPath.Clone();
        }

        /// <summary>
        /// Forwards directly to the inner path, so every wrapper sharing that object sees the
        /// change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void SetAsClass()
        {
            _ManagementPath.SetAsClass();
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void SetAsSingleton()
        {
            _ManagementPath.SetAsSingleton();
        }

        /// <summary>
        /// Unwraps the argument before comparing, so wrapper, ClrObject and raw path arguments all
        /// reach the inner object's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override bool Equals(object obj)
        {
            return _ManagementPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool Equals(ClrObject obj)
        {
            return _ManagementPath.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override int GetHashCode()
        {
            return _ManagementPath.GetHashCode();
        }

        /// <summary>
        /// Offers the inner path through the ICloneable wrapper type via ClrUtils.Wrap. It passes
        /// the same instance rather than a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ManagementPath);
        }

        /// <summary>
        /// Hides object.GetType, reporting the inner System.Management type only through this
        /// class. GetWrappedType returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public Type GetType()
        {
            return (Type)_ManagementPath.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner reference, the same object the implicit conversion to
        /// System.Management.ManagementPath gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public object Unwrap()
        {
            return _ManagementPath;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManagementPath);
        }

        /// <summary>
        /// Repeats what the implicit ClrObject conversion does, but as an instance call that needs
        /// no null check on the caller's side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManagementPath);
        }
    }
};
