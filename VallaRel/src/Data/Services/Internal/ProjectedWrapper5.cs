/*
 * Gives access to a System.Data.Services.Internal.ProjectedWrapper5 through a thin wrapper whose
 * one field is the instance itself. Reads and writes of its five projected values, its resource
 * type name and its property name list go directly to that instance. Each projected value can be
 * reached either as a raw object or, through the accessor ending in an underscore, as a ClrObject
 * that ClrUtils converts in both directions. Implicit operators move values among the wrapper, the
 * wrapped type and ClrObject, giving null for null, so code on either side can pass values without
 * explicit calls. Members are numbered with DispId for late-bound dispatch.
 */
namespace VallaRel.Data.Services.Internal
{
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;






    public class ProjectedWrapper5 : IClrObject
    {
        /// <summary>
        /// Holds the single wrapped instance that every member forwards to; when it is null, each
        /// member throws NullReferenceException on first use.
        /// </summary>
        private System.Data.Services.Internal.ProjectedWrapper5 _ProjectedWrapper5;
        /// <summary>
        /// Takes the instance by reference and stores it unchanged, so the caller and the wrapper
        /// share it from then on.
        /// </summary>
        public ProjectedWrapper5(System.Data.Services.Internal.ProjectedWrapper5 projectedWrapper5)
        {
            _ProjectedWrapper5 = projectedWrapper5;
        }
        /// <summary>
        /// Allocates its own wrapped instance with the parameterless constructor, which is the only
        /// constructor here that never receives an instance from outside.
        /// </summary>
        public ProjectedWrapper5()
        {
            _ProjectedWrapper5 = new System.Data.Services.Internal.ProjectedWrapper5();
        }
        /// <summary>
        /// Obtains the inner ProjectedWrapper5 with ClrUtils.UnWrap and delegates to the storing
        /// constructor, so it follows the same no-null-check rule.
        /// </summary>
        public ProjectedWrapper5(ProjectedWrapper projectedwrapper)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper5>(projectedwrapper))
        {
        }

        /// <summary>
        /// Converts a raw instance by making a new wrapper each time; since == is not overloaded,
        /// compare two converted wrappers with Equals, not by reference.
        /// </summary>
        public static implicit operator ProjectedWrapper5(System.Data.Services.Internal.ProjectedWrapper5 projectedWrapper5)
        {
        { return projectedWrapper5 == null ? null : new ProjectedWrapper5(projectedWrapper5); }
        }

        /// <summary>
        /// Yields the held reference directly, making this conversion the cheapest way back to the
        /// raw instance.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapper5(ProjectedWrapper5 projectedWrapper5)
        {
        { return projectedWrapper5 == null ? null : projectedWrapper5._ProjectedWrapper5; }
        }
        /// <summary>
        /// Casts the unwrapped object to ProjectedWrapper5. Any other type throws
        /// InvalidCastException, and a null unwrap result produces a wrapper around null.
        /// </summary>
        public static implicit operator ProjectedWrapper5(ClrObject rObject)
        {
            return rObject == null ? null : new ProjectedWrapper5((System.Data.Services.Internal.ProjectedWrapper5)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Uses the held instance as the ClrObject source, so round-tripping through this operator
        /// and the one above keeps the same inner object.
        /// </summary>
        public static implicit operator ClrObject(ProjectedWrapper5 projectedWrapper5)
        {
            return projectedWrapper5 == null ? null : VallaRel.Common.ClrUtils.AsClrObject(projectedWrapper5._ProjectedWrapper5);
        }


        /// <summary>
        /// For N value pairs the values take 0 to 2N-1, then the two strings, then fourteen
        /// methods. With N of 5, the strings get 10 and 11 and the last method gets 23.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ProjectedProperty0
        {
            get { return _ProjectedWrapper5.ProjectedProperty0; }
            set { _ProjectedWrapper5.ProjectedProperty0 = value; }
        }

        /// <summary>
        /// Converts on both paths: AsClrObject wraps what is read, and UnwrapObject strips what is
        /// written, so ProjectedProperty0 and this property always show the same stored value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.ProjectedProperty0); }
            set { _ProjectedWrapper5.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ProjectedProperty1
        {
            get { return _ProjectedWrapper5.ProjectedProperty1; }
            set { _ProjectedWrapper5.ProjectedProperty1 = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.ProjectedProperty1); }
            set { _ProjectedWrapper5.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ProjectedProperty2
        {
            get { return _ProjectedWrapper5.ProjectedProperty2; }
            set { _ProjectedWrapper5.ProjectedProperty2 = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ProjectedProperty2_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.ProjectedProperty2); }
            set { _ProjectedWrapper5.ProjectedProperty2 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object ProjectedProperty3
        {
            get { return _ProjectedWrapper5.ProjectedProperty3; }
            set { _ProjectedWrapper5.ProjectedProperty3 = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject ProjectedProperty3_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.ProjectedProperty3); }
            set { _ProjectedWrapper5.ProjectedProperty3 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object ProjectedProperty4
        {
            get { return _ProjectedWrapper5.ProjectedProperty4; }
            set { _ProjectedWrapper5.ProjectedProperty4 = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject ProjectedProperty4_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.ProjectedProperty4); }
            set { _ProjectedWrapper5.ProjectedProperty4 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// Passed straight through to the held instance as a plain string, with no ClrObject twin,
        /// unlike the projected values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public string ResourceTypeName
        {
            get { return _ProjectedWrapper5.ResourceTypeName; }
            set { _ProjectedWrapper5.ResourceTypeName = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string PropertyNameList
        {
            get { return _ProjectedWrapper5.PropertyNameList; }
            set { _ProjectedWrapper5.PropertyNameList = value; }
        }




        [System.Runtime.InteropServices.DispId(12)]
        public object GetProjectedPropertyValue(string propertyName)
        {
        return (_ProjectedWrapper5.GetProjectedPropertyValue(propertyName));
        }

         
        /// <summary>
        /// Fetches by name like the previous method and then wraps the result, so a caller needing
        /// a ClrObject makes one call instead of two.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5.GetProjectedPropertyValue(propertyName));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
        return _ProjectedWrapper5.ToString();
        }

         
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
        // Compares unwrapped forms: the argument is passed through UnwrapObject before reaching
        // the held instance's Equals.
        return _ProjectedWrapper5.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
        return _ProjectedWrapper5.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
        // Taken from the held instance, the same object Equals compares, so equal wrappers hash
        // alike.
        return _ProjectedWrapper5.GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId(18)]
        public ProjectedWrapper AsProjectedWrapper()
        {
        // Passes the held instance to ClrUtils.Wrap, asking for the ProjectedWrapper type.
        return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapper >(_ProjectedWrapper5 );
        }

         
        /// <summary>
        /// Because of new, only calls typed as ProjectedWrapper5 get the held instance's type;
        /// object.GetType still reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
         public new VallaRel.Type GetType()
        {
        return _ProjectedWrapper5.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
        return base.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
        // Exposes the held reference itself, so state changes made through it are seen by this
        // wrapper and by every other wrapper over the same instance.
        return _ProjectedWrapper5;
        }

         
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
        // Passes the held instance, not this wrapper, to ClrUtils.AsPointer.
        return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapper5); 
        }

         
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper5);
        }

    }


}
