/*
 * Wraps one System.Windows.Controls.ControlTemplate and forwards every property and method to it,
 * tagging each member with a dispatch ID. Implicit conversions move between the wrapper, the raw
 * WPF template and ClrObject, and each of them maps null to null. Arguments that may themselves be
 * wrappers, such as those passed to RegisterName and Equals, are unwrapped through ClrUtils first,
 * so the inner template only ever sees the underlying objects. The As* methods re-wrap the same
 * inner instance as another interface or base type.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Media;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Media.Effects;

namespace VallaRel.Windows.Controls
{
	public class ControlTemplate: IClrObject
	{
		/// <summary>
		/// The wrapped template, set once by a constructor and read by every member; all state
		/// lives in this object.
		/// </summary>
		System.Windows.Controls.ControlTemplate _ControlTemplate;

		public ControlTemplate(System.Windows.Controls.ControlTemplate controlTemplate)
		{
			_ControlTemplate = controlTemplate;
		}

		public ControlTemplate()
		{
			_ControlTemplate = new System.Windows.Controls.ControlTemplate();
		}

		public ControlTemplate(Type targetType)
		{
			_ControlTemplate = new System.Windows.Controls.ControlTemplate(targetType);
		}

		/// <summary>
		/// Unwraps the FrameworkTemplate wrapper to its inner ControlTemplate and then delegates to
		/// the constructor that stores an existing template.
		/// </summary>
		public ControlTemplate(FrameworkTemplate frameworktemplate) : this(ClrUtils.UnWrap<System.Windows.Controls.ControlTemplate>(frameworktemplate))
		{
		}
		
		public static implicit operator ControlTemplate(System.Windows.Controls.ControlTemplate controlTemplate)
		{
			if (controlTemplate != null)
				return new ControlTemplate(controlTemplate);
			return null;
		}

		public static implicit operator System.Windows.Controls.ControlTemplate(ControlTemplate controlTemplate)
		{
			if (controlTemplate != null)
				return controlTemplate._ControlTemplate;
			return null;
		}

		/// <summary>
		/// UnwrapObject yields a plain object, and the cast throws InvalidCastException if that
		/// object is not a ControlTemplate.
		/// </summary>
		public static implicit operator ControlTemplate(ClrObject rObject)
		{
			if (rObject != null)
				return new ControlTemplate((System.Windows.Controls.ControlTemplate)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		/// <summary>
		/// Converts the inner template, not the wrapper, so the resulting ClrObject refers to the
		/// WPF object itself.
		/// </summary>
		public static implicit operator ClrObject(ControlTemplate controlTemplate)
		{
			if (controlTemplate != null)
				return controlTemplate._ControlTemplate.AsClrObject();
			return null;
		}
		
		[DispId(0)]
		public Type TargetType
		{
			get {return _ControlTemplate.TargetType; }
			// Writes straight through to the inner template; once Seal has been called, WPF
			// rejects this and the other setters.
			set {_ControlTemplate.TargetType = value; }
		}



		[DispId(1)]
		public TriggerCollection Triggers
		{
			get { return _ControlTemplate.Triggers; }
		}


		[DispId(2)]
		public bool IsSealed
		{
			get { return _ControlTemplate.IsSealed; }
		}



		[DispId(3)]
		public FrameworkElementFactory VisualTree
		{
			get { return _ControlTemplate.VisualTree; }
			set {_ControlTemplate.VisualTree = value; }
		}



		[DispId(4)]
		public TemplateContent Template
		{
			get { return _ControlTemplate.Template; }
			set { _ControlTemplate.Template = value; }
		}



		[DispId(5)]
		public ResourceDictionary Resources
		{
			get { return _ControlTemplate.Resources; }
			set { _ControlTemplate.Resources = value;}
		}

		[DispId(6)]
		public bool HasContent
		{
			get { return _ControlTemplate.HasContent; }
		}



		[DispId(7)]
		public Dispatcher Dispatcher
		{
			get { return _ControlTemplate.Dispatcher; }
		}


		[DispId(8)]
		public bool ShouldSerializeVisualTree()
		{
			return _ControlTemplate.ShouldSerializeVisualTree();
		}

		/// <summary>
		/// Returns whatever the name scope holds for the name, as a raw object.
		/// </summary>
		[DispId(9)]
		public object FindName(string name, FrameworkElement templatedParent)
		{
			return _ControlTemplate.FindName(name, templatedParent);
		}

		/// <summary>
		/// Same lookup as FindName, wrapped as ClrObject; the underscore is needed because C#
		/// overloads cannot differ only in return type.
		/// </summary>
		[DispId(10)]
		public ClrObject FindName_(string name, FrameworkElement templatedParent)
		{
			return _ControlTemplate.FindName(name, templatedParent).AsClrObject();
		}

		[DispId(11)]
		public void RegisterName(string name, object scopedElement)
		{
			// The element is unwrapped first, so the name scope stores the underlying object
			// rather than a wrapper.
			_ControlTemplate.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(12)]
		public void RegisterName(string name, ClrObject scopedElement)
		{
			_ControlTemplate.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}


		[DispId(13)]
		public void UnregisterName(string name)
		{
			_ControlTemplate.UnregisterName(name);
		}



		[DispId(14)]
		public void Seal()
		{
			_ControlTemplate.Seal();
		}



		[DispId(15)]
		public DependencyObject LoadContent()
		{
			// The cast throws if the loaded root is not a DependencyObject.
			return (DependencyObject)_ControlTemplate.LoadContent();
		}

		[DispId(16)]
		public bool ShouldSerializeResources(XamlDesignerSerializationManager manager)
		{
			return _ControlTemplate.ShouldSerializeResources(manager);
		}

		[DispId(17)]
		public bool CheckAccess()
		{
			return _ControlTemplate.CheckAccess();
		}

		[DispId(18)]
		public void VerifyAccess()
		{
			 _ControlTemplate.VerifyAccess();
		}

		[DispId(19)]
		public override string ToString()
		{
			return _ControlTemplate.ToString();
		}

		[DispId(20)]
		public override bool Equals(object obj)
		{

			// The argument is unwrapped before comparing, so equality is decided by the inner
			// template whether a wrapper or a raw template is passed.
			return _ControlTemplate.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(21)]
		public bool Equals(ClrObject obj)
		{
			return _ControlTemplate.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the inner template's hash so that it matches the inner-object comparison in Equals.
		/// </summary>
		[DispId(22)]
		public override int GetHashCode()
		{
			return _ControlTemplate.GetHashCode();
		}

		[DispId(23)]
		public FrameworkTemplate AsFrameworkTemplate()
		{
			return _ControlTemplate.Wrap<FrameworkTemplate>();
		}

		[DispId(24)]
		public INameScope AsINameScope()
		{
			return _ControlTemplate.Wrap<INameScope>();
		}

		[DispId(25)]
		public IQueryAmbient AsIQueryAmbient()
		{
			return _ControlTemplate.Wrap<IQueryAmbient>();
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the wrapped WPF template.
		/// </summary>
		[DispId(26)]
		public Type GetType()
		{
			return _ControlTemplate.GetType();
		}

		/// <summary>
		/// The wrapper's own runtime type, reached through base.GetType because GetType is hidden
		/// above.
		/// </summary>
		[DispId(27)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(28)]
		public object Unwrap()
		{
			// Returns the stored instance itself, the same one the implicit conversion to the WPF
			// type yields.
			return _ControlTemplate;
		}

		[DispId(29)]
		public IntPtr AsPointer()
		{
			return _ControlTemplate.AsPointer();
		}

		[DispId(30)]
		public ClrObject AsClrObject()
		{
			return _ControlTemplate.AsClrObject();
		}
	}
}
