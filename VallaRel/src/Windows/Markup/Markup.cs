/*
 * Wraps four WPF markup types (a value-target provider, a XAML type resolver, the markup extension
 * return-type attribute and a member definition) in same-named classes that expose their members
 * with dispatch ids. Each wrapper keeps the framework instance in one private field and forwards
 * every member to it. Values cross the boundary through ClrUtils: implicit operators turn a
 * ClrObject into a wrapper by unwrapping and casting, and turn a wrapper back into a ClrObject.
 * Properties ending in an underscore return the same value as their plain twin, but wrapped as a
 * ClrObject. Null converts to null in every implicit operator.
 */
#region Using Directives

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Windows;
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;

#endregion

namespace VallaRel.Windows.Markup
{
    /// <summary>
    /// Read-only wrapper over the framework's value-target service, which reports the object and
    /// property a markup extension's value is being provided for.
    /// </summary>
    public class IProvideValueTarget : IClrObject
    {
        /// <summary>
        /// The only state; set once by the constructor and never reassigned, so every member reads
        /// through this instance.
        /// </summary>
        private System.Windows.Markup.IProvideValueTarget _IProvideValueTarget;

        /// <summary>
        /// No null check: a null argument is stored, and any later member call then throws
        /// NullReferenceException.
        /// </summary>
        public IProvideValueTarget(System.Windows.Markup.IProvideValueTarget iProvideValueTarget)
        {
            _IProvideValueTarget = iProvideValueTarget;
        }

        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding some other type throws
        /// InvalidCastException here rather than on first use.
        /// </summary>
        public static implicit operator IProvideValueTarget(ClrObject rObject)
        {
            return rObject != null ? new IProvideValueTarget((System.Windows.Markup.IProvideValueTarget)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Hands back a ClrObject for the inner framework instance, not for this wrapper, so
        /// converting back and forth never nests wrappers.
        /// </summary>
        public static implicit operator ClrObject(IProvideValueTarget iProvideValueTarget)
        {
            return iProvideValueTarget != null ? ClrUtils.AsClrObject(iProvideValueTarget._IProvideValueTarget) : null;
        }


        /// <summary>
        /// Gives code in the same assembly the typed instance, where Unwrap only returns object.
        /// </summary>
        internal System.Windows.Markup.IProvideValueTarget AsObject => _IProvideValueTarget;

        /// <summary>
        /// Dispatch ids start at 0 in each class; changing one changes which member a late-bound
        /// caller reaches by that id.
        /// </summary>
        [DispId(0)]
        public object TargetObject
        {
            get
            {
                return _IProvideValueTarget.TargetObject;
            }
        }

        /// <summary>
        /// Same object as TargetObject, passed through ClrUtils.AsClrObject for callers that work
        /// with ClrObject handles.
        /// </summary>
        [DispId(1)]
        public ClrObject TargetObject_
        {
            get
            {
                return ClrUtils.AsClrObject(_IProvideValueTarget.TargetObject);
            }
        }

        /// <summary>
        /// In WPF this is usually a DependencyProperty or a PropertyInfo, which is why it is typed
        /// as object.
        /// </summary>
        [DispId(2)]
        public object TargetProperty
        {
            get
            {
                return _IProvideValueTarget.TargetProperty;
            }
        }

        [DispId(3)]
        public ClrObject TargetProperty_
        {
            get
            {
                return ClrUtils.AsClrObject(_IProvideValueTarget.TargetProperty);
            }
        }

        /// <summary>
        /// Returns the runtime type of the wrapped framework instance, not of this wrapper.
        /// </summary>
        [DispId(4)]
        public Type GetType()
        {
            return _IProvideValueTarget.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the override above and yields the wrapper class itself.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored instance itself, the same reference that AsObject exposes.
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return _IProvideValueTarget;
        }

        /// <summary>
        /// The pointer comes from ClrUtils for the inner instance, so it identifies the framework
        /// object rather than the wrapper.
        /// </summary>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IProvideValueTarget);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IProvideValueTarget);
        }
    }

    /// <summary>
    /// Wraps the XAML service that maps prefixed type names to CLR types, using the namespace
    /// prefixes in scope.
    /// </summary>
    public class IXamlTypeResolver : IClrObject
    {
        private System.Windows.Markup.IXamlTypeResolver _IXamlTypeResolver;

        public IXamlTypeResolver(System.Windows.Markup.IXamlTypeResolver iXamlTypeResolver)
        {
            _IXamlTypeResolver = iXamlTypeResolver;
        }

        /// <summary>
        /// Cast failure throws InvalidCastException, as with the other ClrObject conversions.
        /// </summary>
        public static implicit operator IXamlTypeResolver(ClrObject rObject)
        {
            return rObject != null ? new IXamlTypeResolver((System.Windows.Markup.IXamlTypeResolver)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IXamlTypeResolver iXamlTypeResolver)
        {
            return iXamlTypeResolver != null ? ClrUtils.AsClrObject(iXamlTypeResolver._IXamlTypeResolver) : null;
        }


        internal System.Windows.Markup.IXamlTypeResolver AsObject => _IXamlTypeResolver;

        /// <summary>
        /// Expects a name such as "prefix:TypeName"; the prefix is looked up in the resolver's
        /// namespace mappings before the type is returned.
        /// </summary>
        [DispId(0)]
        public Type Resolve(string qualifiedTypeName)
        {
            return _IXamlTypeResolver.Resolve(qualifiedTypeName);
        }

        [DispId(1)]
        public Type GetType()
        {
            return _IXamlTypeResolver.GetType();
        }

        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IXamlTypeResolver;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IXamlTypeResolver);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IXamlTypeResolver);
        }
    }

    /// <summary>
    /// Unlike the two interface wrappers, this one can also create its attribute and converts
    /// implicitly to and from the raw framework attribute.
    /// </summary>
    public class MarkupExtensionReturnTypeAttribute : IClrObject
    {
        private System.Windows.Markup.MarkupExtensionReturnTypeAttribute _MarkupExtensionReturnTypeAttribute;

        public MarkupExtensionReturnTypeAttribute(System.Windows.Markup.MarkupExtensionReturnTypeAttribute markupExtensionReturnTypeAttribute)
        {
            _MarkupExtensionReturnTypeAttribute = markupExtensionReturnTypeAttribute;
        }

        /// <summary>
        /// Builds a new framework attribute that records returnType as the type the markup
        /// extension produces.
        /// </summary>
        public MarkupExtensionReturnTypeAttribute(Type returnType)
        {
            _MarkupExtensionReturnTypeAttribute = new System.Windows.Markup.MarkupExtensionReturnTypeAttribute(returnType);
        }

        /// <summary>
        /// Uses the framework's parameterless form, leaving ReturnType as that constructor sets it.
        /// </summary>
        public MarkupExtensionReturnTypeAttribute()
        {
            _MarkupExtensionReturnTypeAttribute = new System.Windows.Markup.MarkupExtensionReturnTypeAttribute();
        }

        /// <summary>
        /// Chains through ClrUtils.UnWrap to reach the typed attribute first, then reuses the
        /// constructor that stores an existing instance.
        /// </summary>
        public MarkupExtensionReturnTypeAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.Windows.Markup.MarkupExtensionReturnTypeAttribute>(attribute))
        {
        }

        /// <summary>
        /// Lets a framework attribute be passed where the wrapper is expected; a fresh wrapper is
        /// made on each conversion.
        /// </summary>
        public static implicit operator MarkupExtensionReturnTypeAttribute(System.Windows.Markup.MarkupExtensionReturnTypeAttribute markupExtensionReturnTypeAttribute)
        {
            return markupExtensionReturnTypeAttribute != null ? new MarkupExtensionReturnTypeAttribute(markupExtensionReturnTypeAttribute) : null;
        }

        /// <summary>
        /// Returns the stored instance itself, so changes through either reference are seen by
        /// both.
        /// </summary>
        public static implicit operator System.Windows.Markup.MarkupExtensionReturnTypeAttribute(MarkupExtensionReturnTypeAttribute markupExtensionReturnTypeAttribute)
        {
            return markupExtensionReturnTypeAttribute != null ? markupExtensionReturnTypeAttribute._MarkupExtensionReturnTypeAttribute : null;
        }

        public static implicit operator MarkupExtensionReturnTypeAttribute(ClrObject rObject)
        {
            return rObject != null ? new MarkupExtensionReturnTypeAttribute((System.Windows.Markup.MarkupExtensionReturnTypeAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MarkupExtensionReturnTypeAttribute markupExtensionReturnTypeAttribute)
        {
            return markupExtensionReturnTypeAttribute != null ? ClrUtils.AsClrObject(markupExtensionReturnTypeAttribute._MarkupExtensionReturnTypeAttribute) : null;
        }


        [DispId(0)]
        public Type ReturnType
        {
            get
            {
                return _MarkupExtensionReturnTypeAttribute.ReturnType;
            }
        }

        /// <summary>
        /// For Attribute the default TypeId is the attribute's own type, so attributes of the same
        /// class share it unless overridden.
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
                return _MarkupExtensionReturnTypeAttribute.TypeId;
            }
        }

        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
                return ClrUtils.AsClrObject(_MarkupExtensionReturnTypeAttribute.TypeId);
            }
        }

        /// <summary>
        /// The argument is run through ClrUtils.UnwrapObject first, so the framework's Equals sees
        /// what the helper unwraps rather than the wrapper it was given.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _MarkupExtensionReturnTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _MarkupExtensionReturnTypeAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarding the hash as well keeps it consistent with Equals, which also compares the
        /// inner instance.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _MarkupExtensionReturnTypeAttribute.GetHashCode();
        }

        /// <summary>
        /// Same unwrapping as Equals, then Attribute.Match on the framework attribute.
        /// </summary>
        [DispId(6)]
        public bool Match(object obj)
        {
            return _MarkupExtensionReturnTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Match(ClrObject obj)
        {
            return _MarkupExtensionReturnTypeAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool IsDefaultAttribute()
        {
            return _MarkupExtensionReturnTypeAttribute.IsDefaultAttribute();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _MarkupExtensionReturnTypeAttribute.ToString();
        }

        /// <summary>
        /// Rewraps the same inner attribute through ClrUtils.Wrap, as Attribute here and as the
        /// interop interface below, without copying the stored reference.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            return ClrUtils.Wrap<Attribute>(_MarkupExtensionReturnTypeAttribute);
        }

        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_MarkupExtensionReturnTypeAttribute);
        }

        [DispId(12)]
        public Type GetType()
        {
            return _MarkupExtensionReturnTypeAttribute.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _MarkupExtensionReturnTypeAttribute;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MarkupExtensionReturnTypeAttribute);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MarkupExtensionReturnTypeAttribute);
        }
    }

    /// <summary>
    /// Wraps a XAML member definition, whose only forwarded data is its mutable Name.
    /// </summary>
    public class MemberDefinition : IClrObject
    {
        private System.Windows.Markup.MemberDefinition _MemberDefinition;

        public MemberDefinition(System.Windows.Markup.MemberDefinition memberDefinition)
        {
            _MemberDefinition = memberDefinition;
        }

        /// <summary>
        /// Null maps to null; any other value gets a new wrapper around the same instance.
        /// </summary>
        public static implicit operator MemberDefinition(System.Windows.Markup.MemberDefinition memberDefinition)
        {
            return memberDefinition != null ? new MemberDefinition(memberDefinition) : null;
        }

        public static implicit operator System.Windows.Markup.MemberDefinition(MemberDefinition memberDefinition)
        {
            return memberDefinition != null ? memberDefinition._MemberDefinition : null;
        }

        public static implicit operator MemberDefinition(ClrObject rObject)
        {
            return rObject != null ? new MemberDefinition((System.Windows.Markup.MemberDefinition)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MemberDefinition memberDefinition)
        {
            return memberDefinition != null ? ClrUtils.AsClrObject(memberDefinition._MemberDefinition) : null;
        }


        /// <summary>
        /// The setter writes through to the framework object, so the new name is visible to every
        /// holder of that instance.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _MemberDefinition.Name;
            }
            set
            {
                _MemberDefinition.Name = value;
            }
        }

        [DispId(1)]
        public override string ToString()
        {
            return _MemberDefinition.ToString();
        }

        /// <summary>
        /// Both overloads unwrap the argument before comparing, so they compare the same way
        /// whether handed an object or a ClrObject.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _MemberDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _MemberDefinition.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode()
        {
            return _MemberDefinition.GetHashCode();
        }

        [DispId(5)]
        public Type GetType()
        {
            return _MemberDefinition.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            return _MemberDefinition;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MemberDefinition);
        }

        /// <summary>
        /// Equivalent to the implicit ClrObject conversion, except that the conversion returns null
        /// for a null wrapper, while calling this on null throws.
        /// </summary>
        [DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MemberDefinition);
        }
    }
}
