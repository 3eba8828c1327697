/*
 * Wraps a System.Data.Services.Internal.ProjectedWrapperManyEnd behind IClrObject with the same
 * member layout and dispatch ids as the ProjectedWrapperMany wrapper: eight projected property
 * slots, each in a raw-object and a ClrObject form, then Next, ResourceTypeName, PropertyNameList
 * and value lookup, all forwarded to one held instance. Its Next link is typed as the
 * ProjectedWrapperMany wrapper, so reads and writes of that link go through ProjectedWrapperMany's
 * implicit conversions rather than this class's. AsProjectedWrapperMany, at id 25, and the
 * constructor taking a ProjectedWrapperMany move between the two wrapper types.
 */
using System;
using System.Data.Services;
using System.Data.Services.Common;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using VallaRel.Web;
using IClrObject = VallaRel.IClrObject;
namespace VallaRel.Data.Services.Internal
{
    /// <summary>
    /// Holds only the reference given to or created by a constructor, so writes through any slot
    /// reach every holder of that raw instance.
    /// </summary>
    public class ProjectedWrapperManyEnd:IClrObject
    {
        /// <summary>
        /// Set once; with null here every forwarding member throws NullReferenceException.
        /// </summary>
        System.Data.Services.Internal.ProjectedWrapperManyEnd _ProjectedWrapperManyEnd;
        public ProjectedWrapperManyEnd(System.Data.Services.Internal.ProjectedWrapperManyEnd projectedWrapperManyEnd)
        {
            _ProjectedWrapperManyEnd = projectedWrapperManyEnd;
        }
        /// <summary>
        /// Builds a new raw ProjectedWrapperManyEnd, so this wrapper starts out unshared.
        /// </summary>
        public ProjectedWrapperManyEnd()
        {
            _ProjectedWrapperManyEnd = new System.Data.Services.Internal.ProjectedWrapperManyEnd();
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for a raw ProjectedWrapperManyEnd from the given
        /// ProjectedWrapperMany wrapper and wraps the result; AsProjectedWrapperMany below goes the
        /// other way.
        /// </summary>
        public ProjectedWrapperManyEnd(ProjectedWrapperMany projectedwrappermany) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapperManyEnd>(projectedwrappermany))
        {
        }
        
        /// <summary>
        /// Null converts to null, so a missing instance is never mistaken for a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator ProjectedWrapperManyEnd(System.Data.Services.Internal.ProjectedWrapperManyEnd projectedWrapperManyEnd)
        {
            if (projectedWrapperManyEnd != null)
            {
                return new ProjectedWrapperManyEnd(projectedWrapperManyEnd);
            }
            return null;
        }
        /// <summary>
        /// Returns the held raw instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapperManyEnd(ProjectedWrapperManyEnd projectedWrapperManyEnd)
        {
            if (projectedWrapperManyEnd != null)
            {
                return projectedWrapperManyEnd._ProjectedWrapperManyEnd;
            }
            return null;
        }
        /// <summary>
        /// A ClrObject whose unwrapped value is not a ProjectedWrapperManyEnd makes this cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ProjectedWrapperManyEnd(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ProjectedWrapperManyEnd((System.Data.Services.Internal.ProjectedWrapperManyEnd)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts the held raw instance, not this wrapper, through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ProjectedWrapperManyEnd projectedWrapperManyEnd)
        {
            if (projectedWrapperManyEnd != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(projectedWrapperManyEnd._ProjectedWrapperManyEnd);
            }
            return null;
        }
        /// <summary>
        /// In this plain slot the raw object goes in and out untouched. Each slot n holds dispatch
        /// ids 2n and 2n+1 for its plain and ClrObject forms, so slot 5 owns ids 10 and 11.
        /// </summary>
        [DispId(0)]
        public object ProjectedProperty0
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty0;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty0 = value;
            }
        }
        /// <summary>
        /// A value set in this ClrObject form is stored after ClrUtils.UnwrapObject, and a read
        /// returns ClrUtils.AsClrObject of the stored value, so a raw value set through
        /// ProjectedProperty0 can be read back here in wrapped form.
        /// </summary>
        [DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty0);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(2)]
        public object ProjectedProperty1
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty1;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty1 = value;
            }
        }
        [DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty1);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(4)]
        public object ProjectedProperty2
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty2;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty2 = value;
            }
        }
        [DispId(5)]
        public ClrObject ProjectedProperty2_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty2);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty2 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(6)]
        public object ProjectedProperty3
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty3;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty3 = value;
            }
        }
        [DispId(7)]
        public ClrObject ProjectedProperty3_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty3);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty3 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(8)]
        public object ProjectedProperty4
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty4;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty4 = value;
            }
        }
        [DispId(9)]
        public ClrObject ProjectedProperty4_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty4);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty4 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Slot 5, at ids 10 and 11, follows the same raw and ClrObject pairing as slot 0.
        /// </summary>
        [DispId(10)]
        public object ProjectedProperty5
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty5;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty5 = value;
            }
        }
        [DispId(11)]
        public ClrObject ProjectedProperty5_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty5);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty5 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(12)]
        public object ProjectedProperty6
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty6;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty6 = value;
            }
        }
        [DispId(13)]
        public ClrObject ProjectedProperty6_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty6);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty6 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Slot 7 ends the slots at ids 14 and 15.
        /// </summary>
        [DispId(14)]
        public object ProjectedProperty7
        {
            get
            {
                return _ProjectedWrapperManyEnd.ProjectedProperty7;
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty7 = value;
            }
        }
        [DispId(15)]
        public ClrObject ProjectedProperty7_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.ProjectedProperty7);
            }
            set
            {
                _ProjectedWrapperManyEnd.ProjectedProperty7 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Typed as the ProjectedWrapperMany wrapper, not this class. Reading converts the raw link
        /// with ProjectedWrapperMany's implicit operator, giving null when no link is set, and
        /// writing converts the assigned wrapper back to its raw instance, with null clearing the
        /// link.
        /// </summary>
        [DispId(16)]
        public ProjectedWrapperMany Next
        {
            get
            {
                return _ProjectedWrapperManyEnd.Next;
            }
            set
            {
                _ProjectedWrapperManyEnd.Next = value;
            }
        }
        /// <summary>
        /// Stored and returned as is, with no conversion.
        /// </summary>
        [DispId(17)]
        public string ResourceTypeName
        {
            get
            {
                return _ProjectedWrapperManyEnd.ResourceTypeName;
            }
            set
            {
                _ProjectedWrapperManyEnd.ResourceTypeName = value;
            }
        }
        [DispId(18)]
        public string PropertyNameList
        {
            get
            {
                return _ProjectedWrapperManyEnd.PropertyNameList;
            }
            set
            {
                _ProjectedWrapperManyEnd.PropertyNameList = value;
            }
        }
        /// <summary>
        /// Forwards the name to the raw instance; id 20 below returns the same result wrapped by
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(19)]
        public object GetProjectedPropertyValue(string propertyName)
        {
            return _ProjectedWrapperManyEnd.GetProjectedPropertyValue(propertyName);
        }
        [DispId(20)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd.GetProjectedPropertyValue(propertyName));
        }
        [DispId(21)]
        public override string ToString()
        {
            return _ProjectedWrapperManyEnd.ToString();
        }
        /// <summary>
        /// The argument is first passed through UnwrapObject, so the comparison is made against
        /// what that returns, not against the wrapper object.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _ProjectedWrapperManyEnd.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ProjectedWrapperManyEnd.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Taken from the raw instance, the same object both Equals overloads compare.
        /// </summary>
        [DispId(24)]
        public override int GetHashCode()
        {
            return _ProjectedWrapperManyEnd.GetHashCode();
        }
        /// <summary>
        /// Hands the held raw instance to ClrUtils.Wrap to obtain a ProjectedWrapperMany wrapper,
        /// the reverse of the constructor that takes a ProjectedWrapperMany.
        /// </summary>
        [DispId(25)]
        public ProjectedWrapperMany AsProjectedWrapperMany()
        {
            return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapperMany>(_ProjectedWrapperManyEnd);
        }
        /// <summary>
        /// Hides object.GetType without override: through a reference typed as this class it
        /// reports the held instance's runtime type, and through an object-typed reference it
        /// reports the wrapper's own type.
        /// </summary>
        [DispId(26)]
        public Type GetType()
        {
            return _ProjectedWrapperManyEnd.GetType();
        }
        /// <summary>
        /// base.GetType() resolves to object.GetType and so names this wrapper class.
        /// </summary>
        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(28)]
        public object Unwrap()
        {
            return _ProjectedWrapperManyEnd;
        }
        /// <summary>
        /// The pointer is produced by ClrUtils.AsPointer for the raw instance.
        /// </summary>
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapperManyEnd);
        }
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, but can be called on an
        /// instance through dispatch id 30.
        /// </summary>
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperManyEnd);
        }
    }
}
