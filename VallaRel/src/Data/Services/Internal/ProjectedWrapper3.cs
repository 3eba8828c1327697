/*
 * Puts a pass-through layer over a System.Data.Services.Internal.ProjectedWrapper3 instance. That
 * instance is the only data the layer holds, and its three projected values, resource type name
 * and property name list are read and written through it. Each projected value has a raw object
 * accessor plus a twin with a trailing underscore that converts to and from ClrObject through
 * ClrUtils. Implicit conversions let the wrapper, the wrapped instance and ClrObject stand in for
 * one another, and a null on either side yields null. Members carry DispId numbers, so late-bound
 * callers reach them by a fixed number.
 */
namespace VallaRel.Data.Services.Internal
{
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;






    public class ProjectedWrapper3 : IClrObject
    {
        /// <summary>
        /// Every forwarding member dereferences this field, so its being non-null is the one
        /// precondition for using the wrapper.
        /// </summary>
        private System.Data.Services.Internal.ProjectedWrapper3 _ProjectedWrapper3;
        /// <summary>
        /// Adopts the caller's instance without copying it, so later changes made through either
        /// reference are seen by both.
        /// </summary>
        public ProjectedWrapper3(System.Data.Services.Internal.ProjectedWrapper3 projectedWrapper3)
        {
            _ProjectedWrapper3 = projectedWrapper3;
        }
        /// <summary>
        /// Creates a fresh wrapped instance with the inner type's parameterless constructor; the
        /// projected values start at whatever that constructor leaves.
        /// </summary>
        public ProjectedWrapper3()
        {
            _ProjectedWrapper3 = new System.Data.Services.Internal.ProjectedWrapper3();
        }
        /// <summary>
        /// Extracts the inner ProjectedWrapper3 from a ProjectedWrapper through ClrUtils.UnWrap and
        /// then behaves like the storing constructor.
        /// </summary>
        public ProjectedWrapper3(ProjectedWrapper projectedwrapper)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper3>(projectedwrapper))
        {
        }

        public static implicit operator ProjectedWrapper3(System.Data.Services.Internal.ProjectedWrapper3 projectedWrapper3)
        {
        { return projectedWrapper3 == null ? null : new ProjectedWrapper3(projectedWrapper3); }
        }

        /// <summary>
        /// Hands back the held reference itself, so a caller converting in this direction works on
        /// the same object the wrapper forwards to.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapper3(ProjectedWrapper3 projectedWrapper3)
        {
        { return projectedWrapper3 == null ? null : projectedWrapper3._ProjectedWrapper3; }
        }
        /// <summary>
        /// A ClrObject that unwraps to something other than a ProjectedWrapper3 makes the cast
        /// throw InvalidCastException at the point of conversion.
        /// </summary>
        public static implicit operator ProjectedWrapper3(ClrObject rObject)
        {
            return rObject == null ? null : new ProjectedWrapper3((System.Data.Services.Internal.ProjectedWrapper3)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ProjectedWrapper3 projectedWrapper3)
        {
            return projectedWrapper3 == null ? null : VallaRel.Common.ClrUtils.AsClrObject(projectedWrapper3._ProjectedWrapper3);
        }


        /// <summary>
        /// With three value pairs, ids 0 to 5 go to the projected values, 6 and 7 to the two
        /// strings, and 8 to 19 to the methods. Adding or removing a member renumbers everything
        /// after it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ProjectedProperty0
        {
            get { return _ProjectedWrapper3.ProjectedProperty0; }
            set { _ProjectedWrapper3.ProjectedProperty0 = value; }
        }

        /// <summary>
        /// Same storage as ProjectedProperty0. The getter wraps the value with AsClrObject, and the
        /// setter strips a ClrObject back to the raw value before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper3.ProjectedProperty0); }
            set { _ProjectedWrapper3.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ProjectedProperty1
        {
            get { return _ProjectedWrapper3.ProjectedProperty1; }
            set { _ProjectedWrapper3.ProjectedProperty1 = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper3.ProjectedProperty1); }
            set { _ProjectedWrapper3.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object ProjectedProperty2
        {
            get { return _ProjectedWrapper3.ProjectedProperty2; }
            set { _ProjectedWrapper3.ProjectedProperty2 = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject ProjectedProperty2_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper3.ProjectedProperty2); }
            set { _ProjectedWrapper3.ProjectedProperty2 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string ResourceTypeName
        {
            get { return _ProjectedWrapper3.ResourceTypeName; }
            set { _ProjectedWrapper3.ResourceTypeName = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string PropertyNameList
        {
            get { return _ProjectedWrapper3.PropertyNameList; }
            set { _ProjectedWrapper3.PropertyNameList = value; }
        }




        [System.Runtime.InteropServices.DispId(8)]
        public object GetProjectedPropertyValue(string propertyName)
        {
        return (_ProjectedWrapper3.GetProjectedPropertyValue(propertyName));
        }

         
        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
        // Looks the value up by name on the held instance, exactly as GetProjectedPropertyValue
        // does, then wraps the result as a ClrObject.
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper3.GetProjectedPropertyValue(propertyName));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
        return _ProjectedWrapper3.ToString();
        }

         
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
        // The argument goes through UnwrapObject first, so passing a wrapper compares the object
        // inside it with the held instance.
        return _ProjectedWrapper3.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
        return _ProjectedWrapper3.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
        return _ProjectedWrapper3.GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId(14)]
        public ProjectedWrapper AsProjectedWrapper()
        {
        return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapper >(_ProjectedWrapper3 );
        }

         
        /// <summary>
        /// Hides object.GetType rather than overriding it, so the held instance's type is reported
        /// only when the call is made through a ProjectedWrapper3 reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
         public new VallaRel.Type GetType()
        {
        return _ProjectedWrapper3.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
        return base.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
        // Returns the held reference, not a copy, so mutating it changes what this wrapper
        // reports.
        return _ProjectedWrapper3;
        }

         
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
        return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapper3); 
        }

         
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper3);
        }

    }


}
