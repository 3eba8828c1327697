/*
 * Wraps one System.Data.Services.Internal.ProjectedWrapper2 instance in a private field and passes
 * property reads, writes and method calls straight through to it, so the wrapper keeps no state of
 * its own. Each of the two projected values is offered in two forms: as a plain object, or as a
 * ClrObject produced by ClrUtils.AsClrObject on read and turned back by ClrUtils.UnwrapObject on
 * write. Implicit operators convert between the wrapper, the wrapped type and ClrObject, with null
 * mapping to null. DispId attributes give every member a fixed dispatch number.
 */
namespace VallaRel.Data.Services.Internal
{
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;
    using VallaRel.Data.Services.Internal;






    public class ProjectedWrapper2 : IClrObject
    {
        /// <summary>
        /// The wrapper's only state. Every member dereferences it, so a wrapper built over null
        /// throws NullReferenceException from any property or method.
        /// </summary>
        private System.Data.Services.Internal.ProjectedWrapper2 _ProjectedWrapper2;

        /// <summary>
        /// Stores the given reference as is, with no null check; only the implicit operators below
        /// turn a null input into a null result instead of a wrapper around null.
        /// </summary>
        public ProjectedWrapper2(System.Data.Services.Internal.ProjectedWrapper2 projectedWrapper2)
        {
            _ProjectedWrapper2 = projectedWrapper2;
        }
        public ProjectedWrapper2()
        {
            _ProjectedWrapper2 = new System.Data.Services.Internal.ProjectedWrapper2();
        }
        /// <summary>
        /// Chains to the storing constructor with whatever ClrUtils.UnWrap returns when asked for
        /// the ProjectedWrapper2 type.
        /// </summary>
        public ProjectedWrapper2(ProjectedWrapper projectedwrapper)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapper2>(projectedwrapper))
        {
        }


        /// <summary>
        /// Each conversion allocates a new wrapper, and == is not overloaded here, so two
        /// conversions of one instance are different references; compare them with Equals.
        /// </summary>
        public static implicit operator ProjectedWrapper2(System.Data.Services.Internal.ProjectedWrapper2 projectedWrapper2)
        {
        { return projectedWrapper2 == null ? null : new ProjectedWrapper2(projectedWrapper2); }
        }

        public static implicit operator System.Data.Services.Internal.ProjectedWrapper2(ProjectedWrapper2 projectedWrapper2)
        {
        { return projectedWrapper2 == null ? null : projectedWrapper2._ProjectedWrapper2; }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is of another
        /// type, while a null from UnwrapObject casts to null and still gets wrapped.
        /// </summary>
        public static implicit operator ProjectedWrapper2(ClrObject rObject)
        {
            return rObject == null ? null : new ProjectedWrapper2((System.Data.Services.Internal.ProjectedWrapper2)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ProjectedWrapper2 projectedWrapper2)
        {
            return projectedWrapper2 == null ? null : VallaRel.Common.ClrUtils.AsClrObject(projectedWrapper2._ProjectedWrapper2);
        }


        /// <summary>
        /// DispIds run consecutively: the property pairs take 0 to 3, the strings 4 and 5, and the
        /// methods 6 to 17. Inserting a member shifts every later number that late-bound callers
        /// rely on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object ProjectedProperty0
        {
            get { return _ProjectedWrapper2.ProjectedProperty0; }
            set { _ProjectedWrapper2.ProjectedProperty0 = value; }
        }

        /// <summary>
        /// Reads and writes the same slot as ProjectedProperty0, converting through ClrObject both
        /// ways so a caller never handles the raw value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper2.ProjectedProperty0); }
            set { _ProjectedWrapper2.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public object ProjectedProperty1
        {
            get { return _ProjectedWrapper2.ProjectedProperty1; }
            set { _ProjectedWrapper2.ProjectedProperty1 = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper2.ProjectedProperty1); }
            set { _ProjectedWrapper2.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value); }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string ResourceTypeName
        {
            get { return _ProjectedWrapper2.ResourceTypeName; }
            set { _ProjectedWrapper2.ResourceTypeName = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string PropertyNameList
        {
            get { return _ProjectedWrapper2.PropertyNameList; }
            set { _ProjectedWrapper2.PropertyNameList = value; }
        }




        [System.Runtime.InteropServices.DispId(6)]
        public object GetProjectedPropertyValue(string propertyName)
        {
        return (_ProjectedWrapper2.GetProjectedPropertyValue(propertyName));
        }

         
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper2.GetProjectedPropertyValue(propertyName));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
        return _ProjectedWrapper2.ToString();
        }

         
        /// <summary>
        /// Unwraps the argument before passing it to the held instance's Equals, so the result is
        /// decided by the wrapped objects and not by wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
        return _ProjectedWrapper2.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

         
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
        return _ProjectedWrapper2.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the held instance, so equal results from the Equals overloads above come
        /// with matching hashes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
        return _ProjectedWrapper2.GetHashCode();
        }

         
        [System.Runtime.InteropServices.DispId(12)]
        public ProjectedWrapper AsProjectedWrapper()
        {
        return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapper >(_ProjectedWrapper2 );
        }

         
        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through a
        /// ProjectedWrapper2 reference; through an object reference, the wrapper's own type comes
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
         public new VallaRel.Type GetType()
        {
        return _ProjectedWrapper2.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
        return base.GetType();
        }

         
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
        return _ProjectedWrapper2;
        }

         
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
        {
        return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapper2); 
        }

         
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
        return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapper2);
        }

    }


}
