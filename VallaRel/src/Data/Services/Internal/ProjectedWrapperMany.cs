/*
 * Wraps a System.Data.Services.Internal.ProjectedWrapperMany behind IClrObject, forwarding its
 * eight object-valued projected property slots, its Next link, its resource type name, its
 * property name list and its value lookup to one held instance. Each slot appears twice: the plain
 * property passes raw objects, and the underscore variant converts through ClrUtils.AsClrObject on
 * read and ClrUtils.UnwrapObject on write. The Next property relies on the implicit conversions
 * declared here to turn the raw linked instance into a wrapper and back, so a chain of raw
 * instances can be walked one wrapper at a time.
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
    /// Each wrapper owns no data of its own; two wrappers built over the same raw instance see each
    /// other's writes.
    /// </summary>
    public class ProjectedWrapperMany:IClrObject
    {
        /// <summary>
        /// Never reassigned after construction; a null here makes every forwarding member throw
        /// NullReferenceException.
        /// </summary>
        System.Data.Services.Internal.ProjectedWrapperMany _ProjectedWrapperMany;
        public ProjectedWrapperMany(System.Data.Services.Internal.ProjectedWrapperMany projectedWrapperMany)
        {
            _ProjectedWrapperMany = projectedWrapperMany;
        }
        /// <summary>
        /// Creates a fresh raw instance, so the wrapper starts out with its own unshared state.
        /// </summary>
        public ProjectedWrapperMany()
        {
            _ProjectedWrapperMany = new System.Data.Services.Internal.ProjectedWrapperMany();
        }
        /// <summary>
        /// Gets a raw ProjectedWrapperMany from the ProjectedWrapper wrapper through
        /// ClrUtils.UnWrap and then delegates to the wrapping constructor, so the result wraps
        /// whatever UnWrap returns for the argument.
        /// </summary>
        public ProjectedWrapperMany(ProjectedWrapper projectedwrapper) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Internal.ProjectedWrapperMany>(projectedwrapper))
        {
        }
        
        /// <summary>
        /// Null stays null, which matters for Next: reading an unset link yields null rather than a
        /// wrapper around null.
        /// </summary>
        public static implicit operator ProjectedWrapperMany(System.Data.Services.Internal.ProjectedWrapperMany projectedWrapperMany)
        {
            if (projectedWrapperMany != null)
            {
                return new ProjectedWrapperMany(projectedWrapperMany);
            }
            return null;
        }
        /// <summary>
        /// Hands back the held raw instance itself; the Next setter uses this conversion
        /// implicitly.
        /// </summary>
        public static implicit operator System.Data.Services.Internal.ProjectedWrapperMany(ProjectedWrapperMany projectedWrapperMany)
        {
            if (projectedWrapperMany != null)
            {
                return projectedWrapperMany._ProjectedWrapperMany;
            }
            return null;
        }
        /// <summary>
        /// The UnwrapObject result is cast to the raw type, so a ClrObject over any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ProjectedWrapperMany(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ProjectedWrapperMany((System.Data.Services.Internal.ProjectedWrapperMany)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(ProjectedWrapperMany projectedWrapperMany)
        {
            if (projectedWrapperMany != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(projectedWrapperMany._ProjectedWrapperMany);
            }
            return null;
        }
        /// <summary>
        /// Slot 0 exposes the raw value unchanged; slots 1 to 7 below repeat the pattern, with slot
        /// n taking dispatch ids 2n and 2n+1, so slot 3 owns ids 6 and 7.
        /// </summary>
        [DispId(0)]
        public object ProjectedProperty0
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty0;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty0 = value;
            }
        }
        /// <summary>
        /// Reads go through ClrUtils.AsClrObject and writes through ClrUtils.UnwrapObject, so a
        /// ClrObject assigned here is stored in the slot as the unwrapped object, and reading it
        /// back wraps it again.
        /// </summary>
        [DispId(1)]
        public ClrObject ProjectedProperty0_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty0);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty0 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(2)]
        public object ProjectedProperty1
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty1;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty1 = value;
            }
        }
        [DispId(3)]
        public ClrObject ProjectedProperty1_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty1);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty1 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(4)]
        public object ProjectedProperty2
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty2;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty2 = value;
            }
        }
        [DispId(5)]
        public ClrObject ProjectedProperty2_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty2);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty2 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(6)]
        public object ProjectedProperty3
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty3;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty3 = value;
            }
        }
        [DispId(7)]
        public ClrObject ProjectedProperty3_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty3);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty3 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(8)]
        public object ProjectedProperty4
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty4;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty4 = value;
            }
        }
        [DispId(9)]
        public ClrObject ProjectedProperty4_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty4);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty4 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(10)]
        public object ProjectedProperty5
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty5;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty5 = value;
            }
        }
        [DispId(11)]
        public ClrObject ProjectedProperty5_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty5);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty5 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(12)]
        public object ProjectedProperty6
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty6;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty6 = value;
            }
        }
        [DispId(13)]
        public ClrObject ProjectedProperty6_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty6);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty6 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// Slot 7, with ids 14 and 15, is the last slot; Next follows at id 16.
        /// </summary>
        [DispId(14)]
        public object ProjectedProperty7
        {
            get
            {
                return _ProjectedWrapperMany.ProjectedProperty7;
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty7 = value;
            }
        }
        [DispId(15)]
        public ClrObject ProjectedProperty7_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.ProjectedProperty7);
            }
            set
            {
                _ProjectedWrapperMany.ProjectedProperty7 = VallaRel.Common.ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// The getter converts the raw Next through the implicit operator above, so an unset link
        /// reads as null; the setter converts the assigned wrapper back to its raw instance, so
        /// assigning null clears the link and assigning a wrapper links that same raw object, not a
        /// copy.
        /// </summary>
        [DispId(16)]
        public ProjectedWrapperMany Next
        {
            get
            {
                return _ProjectedWrapperMany.Next;
            }
            set
            {
                _ProjectedWrapperMany.Next = value;
            }
        }
        /// <summary>
        /// The type name and the property name list pass straight through with no conversion.
        /// </summary>
        [DispId(17)]
        public string ResourceTypeName
        {
            get
            {
                return _ProjectedWrapperMany.ResourceTypeName;
            }
            set
            {
                _ProjectedWrapperMany.ResourceTypeName = value;
            }
        }
        [DispId(18)]
        public string PropertyNameList
        {
            get
            {
                return _ProjectedWrapperMany.PropertyNameList;
            }
            set
            {
                _ProjectedWrapperMany.PropertyNameList = value;
            }
        }
        /// <summary>
        /// Looks the name up on the raw instance and returns its answer as is; the underscore
        /// variant below wraps that same answer with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(19)]
        public object GetProjectedPropertyValue(string propertyName)
        {
            return _ProjectedWrapperMany.GetProjectedPropertyValue(propertyName);
        }
        [DispId(20)]
        public ClrObject GetProjectedPropertyValue_(string propertyName)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany.GetProjectedPropertyValue(propertyName));
        }
        [DispId(21)]
        public override string ToString()
        {
            return _ProjectedWrapperMany.ToString();
        }
        /// <summary>
        /// Unwraps the argument before comparing, so the comparison is against whatever
        /// UnwrapObject returns for it rather than against the wrapper.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _ProjectedWrapperMany.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ProjectedWrapperMany.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Comes from the raw instance, matching Equals.
        /// </summary>
        [DispId(24)]
        public override int GetHashCode()
        {
            return _ProjectedWrapperMany.GetHashCode();
        }
        /// <summary>
        /// Passes the held raw instance to ClrUtils.Wrap to get a ProjectedWrapper view, the
        /// counterpart of the constructor that takes a ProjectedWrapper.
        /// </summary>
        [DispId(25)]
        public ProjectedWrapper AsProjectedWrapper()
        {
            return VallaRel.Common.ClrUtils.Wrap<ProjectedWrapper>(_ProjectedWrapperMany);
        }
        /// <summary>
        /// Hides object.GetType rather than overriding it: a reference typed as this class reports
        /// the held instance's type, while an object-typed one reports the wrapper's type.
        /// </summary>
        [DispId(26)]
        public Type GetType()
        {
            return _ProjectedWrapperMany.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType, so this reports the wrapper class itself.
        /// </summary>
        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(28)]
        public object Unwrap()
        {
            return _ProjectedWrapperMany;
        }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer for the raw instance, not for this wrapper.
        /// </summary>
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ProjectedWrapperMany);
        }
        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ProjectedWrapperMany);
        }
    }
}
