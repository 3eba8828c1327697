using C = VallaRel.Common;
using D = VallaRel.Diagnostics;
using FDD = System.Drawing.Design;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// This wraps a System.Drawing.Design ToolboxItemCreator and also converts implicitly to and
    /// from the framework type, so it can be passed wherever either type is expected.
    /// </summary>
    public class ToolboxItemCreator : IClrObject
    {
        private FDD.ToolboxItemCreator _ToolboxItemCreator;

        public ToolboxItemCreator(FDD.ToolboxItemCreator toolboxItemCreator)
        {
            this._ToolboxItemCreator = toolboxItemCreator;
        }

        /// <summary>
        /// Null maps to null in both directions, so conversions never build a wrapper around null.
        /// </summary>
        public static implicit operator ToolboxItemCreator(FDD.ToolboxItemCreator toolboxItemCreator)
        {
            if (toolboxItemCreator != null) return new ToolboxItemCreator(toolboxItemCreator);
            else return null;
        }

        public static implicit operator FDD.ToolboxItemCreator(ToolboxItemCreator toolboxItemCreator)
        {
            if (toolboxItemCreator != null) return toolboxItemCreator._ToolboxItemCreator;
            else return null;
        }

        public static implicit operator ToolboxItemCreator(ClrObject rObject)
        {
            // This throws InvalidCastException when the unwrapped object is not a
            // ToolboxItemCreator.
            if (rObject != null) return new ToolboxItemCreator((FDD.ToolboxItemCreator)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        public static implicit operator ClrObject(ToolboxItemCreator toolboxItemCreator)
        {
            if (toolboxItemCreator != null) return C.ClrUtils.AsClrObject(toolboxItemCreator._ToolboxItemCreator);
            else return null;
        }


        /// <summary>
        /// gets the format associated with this creator object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Format
        {
            get { return _ToolboxItemCreator.Format; }
        }


        /// <summary>
        /// Creates a Toolbox item for this component.
        /// The toolbox item is serialized into the data object in a format that is 
        /// equal to the value of the Format propery.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ToolboxItem Create(Windows.Forms.IDataObject_Forms data)
        {
            // UnWrap turns the data object wrapper back into the framework interface the creator
            // expects. The return value relies on a conversion to this library's ToolboxItem.
            return _ToolboxItemCreator.Create(C.ClrUtils.UnWrap<System.Windows.Forms.IDataObject>(data));
        }

        
        /// <summary>
        /// Retrieves the name of this item
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _ToolboxItemCreator.ToString();
        }

        /// <summary>
        /// Returns whether the value of the given object is equal to the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code come from the inner object, so a wrapper compares equal
            // to its unwrapped target and to other wrappers around the same target.
            return _ToolboxItemCreator.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns whether the value of the given object is equal to the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ToolboxItemCreator.Equals(C.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code for this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ToolboxItemCreator.GetHashCode();
        }

        /// <summary>
        /// Gets the type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            // This hides object.GetType and reports the type of the inner object.
            return _ToolboxItemCreator.GetType();
        }

        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps and retrieves the source object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _ToolboxItemCreator;
        }

        /// <summary>
        /// Unwraps and retrieves the source object as an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_ToolboxItemCreator);
        }

        /// <summary>
        /// Unwraps and retrieves the source object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_ToolboxItemCreator);
        }
    }
}
