/*
 * Forwards every member to a System.Data.Services.Internal.ProjectedWrapper4 held in one private
 * field, covering four projected values plus the resource type name and property name list
 * strings. Reading or writing any property goes straight to the same property on the held
 * instance, and the methods delegate the same way. Each projected value has a second accessor that
 * converts it with ClrUtils.AsClrObject on read and ClrUtils.UnwrapObject on write, so callers
 * that work only with ClrObject can use it. Implicit conversions pass values among the wrapper,
 * the wrapped type and ClrObject, with null mapping to null. Fixed DispIds number every member for
 * late binding.
 */
namespace VallaRel.Data.Services.Internal
{
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;






    public class ProjectedWrapper4 : IClrObject
    {
        /// <summary>
        /// Shared by every member; nothing else holds state, so two wrappers over one instance
        /// always report the same values.
        /// </summary>
        private System.Data.Services.Internal.ProjectedWrapper4 _ProjectedWrapper4;
        /// <summary>
        /// Keeps the reference given. A null here is accepted, and the failure shows up only when a
        /// member is later used.
        /// </summary>
        public ProjectedWrapper4(System.Data.Services.Internal.ProjectedWrapper4 projectedWrapper4)
        {
            _ProjectedWrapper4 = projectedWrapper4;
        }
        /// <summary>
        /// Builds a new wrapped instance through its parameterless constructor, so this wrapper
        /// starts out owning an object no one else references.
        /// </summary>
        public ProjectedWrapper4()
        {
            _ProjectedWrapper4 = new System.Data.Services.Internal.ProjectedWrapper4();
        }
        /// <summary>
        /// Relies on ClrUtils.UnWrap to yield the ProjectedWrapper4 inside the given
        /// ProjectedWrapper, then stores it through the first constructor.
        /// </summary>
        public ProjectedWrapper4(ProjectedWrapper projectedwrapper)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper4>(projectedwrapper))
        {
        }

        /// <summary>
        /// Wraps a raw instance on assignment. A null source gives a null wrapper, so callers may
        /// need to null-check the converted result.
        /// </summary>
        public static implicit operator ProjectedWrapper4(System.Data.Services.Internal.ProjectedWrapper4 projectedWrapper4)
        {
        { return projectedWrapper4 == null ? null : new ProjectedWrapper4(projectedWrapper4); }
        }

        public static implicit operator System.Data.Services.Internal.ProjectedWrapper4(ProjectedWrapper4 projectedWrapper4)
        {
        { return projectedWrapper4 == null ? null : projectedWrapper4._ProjectedWrapper4; }
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to ProjectedWrapper4; a mismatched type
        /// raises InvalidCastException during the implicit conversion itself.
        /// </summary>
        public static implicit operator ProjectedWrapper4(ClrObject rObject)
        {
            return rObject == null ? null : new ProjectedWrapper4((System.Data.Services.Internal.ProjectedWrapper4)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Builds the ClrObject from the held instance, not from the wrapper, so converting back
        /// with the operator above yields a new wrapper over the same instance.
        /// </summary>
        public static implicit operator ClrObject(ProjectedWrapper4 projectedWrapper4)
        {
            return projectedWrapper4 == null ? null : VallaRel.Common.ClrUtils.AsClrObject(projectedWrapper4._ProjectedWrapper4);
        }


        /// <summary>
        /// Ids follow 2N for N value pairs: here N is 4, so the values use 0 to 7, ResourceTypeName
        /// gets 8, PropertyNameList 9, and the methods 10 to 21.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ProjectedProperty0
        {
            get { return _ProjectedWrapper4.ProjectedProperty0; }
            set { _ProjectedWrapper4.ProjectedProperty0 = value; }
        }

        /// <summary>
        /// Each value slot has one raw accessor and one ClrObject accessor; both read and write the
        /// same field of the held instance, so setting either changes both.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4.ProjectedProperty0); }
            set { _ProjectedWrapper4.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ProjectedProperty1
        {
            get { return _ProjectedWrapper4.ProjectedProperty1; }
            set { _ProjectedWrapper4.ProjectedProperty1 = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4.ProjectedProperty1); }
            set { _ProjectedWrapper4.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ProjectedProperty2
        {
            get { return _ProjectedWrapper4.ProjectedProperty2; }
            set { _ProjectedWrapper4.ProjectedProperty2 = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ProjectedProperty2_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4.ProjectedProperty2); }
            set { _ProjectedWrapper4.ProjectedProperty2 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object ProjectedProperty3
        {
            get { return _ProjectedWrapper4.ProjectedProperty3; }
            set { _ProjectedWrapper4.ProjectedProperty3 = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject ProjectedProperty3_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4.ProjectedProperty3); }
            set { _ProjectedWrapper4.ProjectedProperty3 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string ResourceTypeName
        {
            get { return _ProjectedWrapper4.ResourceTypeName; }
            set { _ProjectedWrapper4.ResourceTypeName = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string PropertyNameList
        {
            get { return _ProjectedWrapper4.PropertyNameList; }
            set { _ProjectedWrapper4.PropertyNameList = value; }
        }




        [System.Runtime.InteropServices.DispId(10)]
        public object GetProjectedPropertyValue(string propertyName)
        {
        return (_ProjectedWrapper4.GetProjectedPropertyValue(propertyName));
        }

         
        /// <summary>
        /// Performs the same name lookup as the method above and differs only in returning the
        /// value wrapped by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4.GetProjectedPropertyValue(propertyName));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
        return _ProjectedWrapper4.ToString();
        }

         
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
        // Passes the unwrapped argument to the held instance's Equals, so results match comparing
        // the inner objects directly.
        return _ProjectedWrapper4.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
        return _ProjectedWrapper4.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
        // Forwards to the held instance so that hashes agree with the Equals overloads, which
        // compare the same inner object.
        return _ProjectedWrapper4.GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId(16)]
        public ProjectedWrapper AsProjectedWrapper()
        {
        // Hands the held ProjectedWrapper4, not this wrapper, to ClrUtils.Wrap with
        // ProjectedWrapper as the target type.
        return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapper >(_ProjectedWrapper4 );
        }

         
        /// <summary>
        /// The new modifier hides object.GetType only for calls typed as ProjectedWrapper4; calls
        /// through object still return the wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
         public new VallaRel.Type GetType()
        {
        return _ProjectedWrapper4.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
        return base.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
        return _ProjectedWrapper4;
        }

         
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
        // Passes the held instance to ClrUtils.AsPointer, so the pointer concerns the wrapped
        // object rather than this wrapper.
        return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapper4); 
        }

         
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper4);
        }

    }


}
