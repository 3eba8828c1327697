/*
 * Wraps a WPF System.Windows.PropertyPath for COM callers. Its constructors build a new path, and
 * its members forward Path, PathParameters, equality and formatting to the wrapped object.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows
{
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("F432D336-EB6B-45da-8378-ED3FD55EB142")]
    public class PropertyPath : IClrObject
    {
        private System.Windows.PropertyPath _PropertyPath;
        public PropertyPath(System.Windows.PropertyPath propertyPath) {  _PropertyPath = propertyPath; }
        public PropertyPath(string path, ObjectArray pathParameters)
        {
            // ObjectArray is cast to object[] for the WPF constructor, where each entry fills the
            // matching (n) placeholder in path. For example, "(0).(1)" takes two entries.
            _PropertyPath = new System.Windows.PropertyPath(path, (object[])pathParameters);
        }
        /// <summary>
        /// The argument reaches WPF unchanged, so a VallaRel wrapper passed here becomes the
        /// parameter itself; the ClrObject overload unwraps its argument first.
        /// </summary>
        public PropertyPath(object parameter) { _PropertyPath = new System.Windows.PropertyPath(parameter); }
        public PropertyPath(ClrObject parameter)
        {
            _PropertyPath = new System.Windows.PropertyPath(ClrUtils.UnwrapObject(parameter));
        }
        public static implicit operator PropertyPath(System.Windows.PropertyPath propertyPath) { return propertyPath == null ? null : new PropertyPath(propertyPath); }
        public static implicit operator System.Windows.PropertyPath(PropertyPath propertyPath) { return propertyPath == null ? null : propertyPath._PropertyPath; }
        /// <summary>
        /// This differs from new PropertyPath(ClrObject). This conversion expects the wrapped
        /// object to be a PropertyPath already and casts it, while the constructor builds a new
        /// path with that object as its single parameter.
        /// </summary>
        public static implicit operator PropertyPath(ClrObject rObject) { return rObject == null ? null : new PropertyPath((System.Windows.PropertyPath)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(PropertyPath propertyPath) { return propertyPath == null ? null : ClrUtils.AsClrObject(propertyPath._PropertyPath); }


        [DispId(0)]
        public string Path { get { return _PropertyPath.Path; } set { _PropertyPath.Path = value; } }

        /// <summary>
        /// Holds the parameters given at construction, in order, wrapped as a GenericCollection.
        /// </summary>
        [DispId(1)]
        public Collections.ObjectModel.GenericCollection PathParameters { get { return ClrUtils.Wrap<Collections.ObjectModel.GenericCollection>(_PropertyPath.PathParameters); } }



        [DispId(2)]
        public override string ToString()
        {
            return _PropertyPath.ToString();
        }


        /// <summary>
        /// Unwraps the argument first, so the WPF path's Equals decides equality.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _PropertyPath.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj) { return _PropertyPath.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _PropertyPath.GetHashCode();
        }


        /// <summary>
        /// Returns the wrapped path's type; GetWrappedType returns this wrapper's own type.
        /// </summary>
        [DispId(6)]
        public Type GetType() { return _PropertyPath.GetType(); }
        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(8)]
        public object Unwrap() { return _PropertyPath; }
        [DispId(9)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_PropertyPath); }
        [DispId(10)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_PropertyPath); }
    }
}
