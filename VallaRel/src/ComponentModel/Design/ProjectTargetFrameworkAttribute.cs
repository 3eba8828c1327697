/*
 * Wraps a framework ProjectTargetFrameworkAttribute for late-bound callers, forwarding each member
 * to one stored attribute. Instances come from the constructors or from implicit operators that
 * convert to and from the raw attribute and a ClrObject, mapping null to null. TypeId, Match and
 * Equals work with either raw objects or ClrObject handles, and in both cases the handle is
 * unwrapped before the attribute sees it. The As and Unwrap methods give the stored attribute back
 * under other types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Read-only apart from construction; no member changes the stored attribute after it is set.
    /// </summary>
    public class ProjectTargetFrameworkAttribute : IClrObject
    {
        /// <summary>
        /// Every member dereferences it, so the constructors must receive or produce a non-null
        /// attribute.
        /// </summary>
        private System.ComponentModel.Design.ProjectTargetFrameworkAttribute _ProjectTargetFrameworkAttribute;

        public ProjectTargetFrameworkAttribute(System.ComponentModel.Design.ProjectTargetFrameworkAttribute projectTargetFrameworkAttribute)
        {
            _ProjectTargetFrameworkAttribute = projectTargetFrameworkAttribute;
        }
        /// <summary>
        /// Builds a new attribute from the moniker, which is later read back through
        /// TargetFrameworkMoniker.
        /// </summary>
        public ProjectTargetFrameworkAttribute(string targetFrameworkMoniker)
        {
            _ProjectTargetFrameworkAttribute = new System.ComponentModel.Design.ProjectTargetFrameworkAttribute(targetFrameworkMoniker);
        }
        /// <summary>
        /// Extracts the framework attribute from the wrapped Attribute through ClrUtils.UnWrap and
        /// then chains to the first constructor.
        /// </summary>
        public ProjectTargetFrameworkAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.Design.ProjectTargetFrameworkAttribute>(attribute))
        {
            
        }

        public static implicit operator ProjectTargetFrameworkAttribute(System.ComponentModel.Design.ProjectTargetFrameworkAttribute projectTargetFrameworkAttribute)
        {
            if (projectTargetFrameworkAttribute != null)
                return new ProjectTargetFrameworkAttribute(projectTargetFrameworkAttribute);
            return null;
        }
        public static implicit operator System.ComponentModel.Design.ProjectTargetFrameworkAttribute(ProjectTargetFrameworkAttribute projectTargetFrameworkAttribute)
        {
            if (projectTargetFrameworkAttribute != null)
                return projectTargetFrameworkAttribute._ProjectTargetFrameworkAttribute;
            return null;
        }
        /// <summary>
        /// The cast requires the object behind the handle to be a ProjectTargetFrameworkAttribute;
        /// a null handle gives null.
        /// </summary>
        public static implicit operator ProjectTargetFrameworkAttribute(ClrObject rObject)
        {
            if (rObject != null)
                return new ProjectTargetFrameworkAttribute((System.ComponentModel.Design.ProjectTargetFrameworkAttribute)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ProjectTargetFrameworkAttribute projectTargetFrameworkAttribute)
        {
            if (projectTargetFrameworkAttribute != null)
                return ClrUtils.AsClrObject(projectTargetFrameworkAttribute._ProjectTargetFrameworkAttribute);
            return null;
        }

        [DispId(0)]
        public string TargetFrameworkMoniker
        {
            get { return _ProjectTargetFrameworkAttribute.TargetFrameworkMoniker; }
        }
        /// <summary>
        /// TypeId comes back as a raw object, and TypeId_ returns the same value as a ClrObject
        /// handle.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get { return _ProjectTargetFrameworkAttribute.TypeId; }
        }
        [DispId(2)]
        public ClrObject TypeId_
        {
            get { return ClrUtils.AsClrObject(_ProjectTargetFrameworkAttribute.TypeId); }
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument first, so the comparison is made against the
        /// object a handle stands for. GetHashCode also comes from the attribute, so the two stay
        /// consistent.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ProjectTargetFrameworkAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ProjectTargetFrameworkAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public override int GetHashCode()
        {
            return _ProjectTargetFrameworkAttribute.GetHashCode();
        }
        /// <summary>
        /// Match unwraps its argument in the same way as Equals before passing it to the
        /// attribute's own Match.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _ProjectTargetFrameworkAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _ProjectTargetFrameworkAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _ProjectTargetFrameworkAttribute.IsDefaultAttribute();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _ProjectTargetFrameworkAttribute.ToString();
        }
        /// <summary>
        /// Re-presents the stored attribute under the project's Attribute type or its _Attribute
        /// interface wrapper through ClrUtils.Wrap.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_ProjectTargetFrameworkAttribute);
        }
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ProjectTargetFrameworkAttribute);
        }
        /// <summary>
        /// Reports the wrapped attribute's type, while GetWrappedType returns the wrapper class.
        /// </summary>
        [DispId(12)]
        public Type GetType()
        {
            return _ProjectTargetFrameworkAttribute.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _ProjectTargetFrameworkAttribute;
        }
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ProjectTargetFrameworkAttribute);
        }
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ProjectTargetFrameworkAttribute);
        }
    }
}
