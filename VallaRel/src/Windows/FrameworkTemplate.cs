/*
 * Script clients reach a WPF FrameworkTemplate through this wrapper, which holds one reference to
 * it and forwards every property and method to that reference. Arguments arriving as wrappers are
 * cast or passed through UnwrapObject so the WPF side only ever sees its own objects, and results
 * are turned back into wrappers or ClrObject handles on the way out. The implicit conversions let
 * values move between the wrapper, the WPF type and the generic handle. The As* methods re-wrap
 * the same template under another wrapper type, and the DispId numbers fix how dispatch clients
 * address each member.
 */
#pragma warning disable 436
namespace VallaRel.Windows
{
	using VallaRel;
	using VallaRel.Common;
  	using VallaRel.Windows.Markup;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using VallaRel.Reflection;
	using VallaRel.Collections.ObjectModel;
	using System;
	using VallaRel.Windows.Threading;
	using VallaRel.Windows.Controls;
	using VallaRel.Windows.Data;
	using VallaRel.Windows.Media.Animation;
	using VallaRel.Windows.Media;
	using VallaRel.Windows.Media.Media3D;


	/// <summary>
	/// Wraps the WPF FrameworkTemplate base so any template type can be handled through one
	/// interface; members forward to the wrapped instance.
	/// </summary>
	public class FrameworkTemplate : IClrObject
	{
 		/// <summary>
 		/// Assigned only in the constructors and never replaced afterwards; if null is passed to
 		/// the constructor directly, it is stored as null and each member then throws
 		/// NullReferenceException.
 		/// </summary>
 		private System.Windows.FrameworkTemplate _FrameworkTemplate;
		
		public FrameworkTemplate(System.Windows.FrameworkTemplate frameworkTemplate) {  _FrameworkTemplate = frameworkTemplate;  }
		/// <summary>
		/// Accepts a DispatcherObject wrapper and unwraps it; this only succeeds when the wrapped
		/// object really is a FrameworkTemplate.
		/// </summary>
		public FrameworkTemplate(VallaRel.Windows.Threading.DispatcherObject dispatcherobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.FrameworkTemplate>(dispatcherobject)) {}
		
		/// <summary>
		/// Null stays null in both directions so scripts can test the result of the conversion for
		/// null.
		/// </summary>
		public static implicit operator FrameworkTemplate(System.Windows.FrameworkTemplate frameworkTemplate) { if (frameworkTemplate != null) return new FrameworkTemplate(frameworkTemplate); return null; }
		/// <summary>
		/// Returns the inner reference itself, so changes made through the result show up through
		/// this wrapper too.
		/// </summary>
		public static implicit operator System.Windows.FrameworkTemplate(FrameworkTemplate frameworkTemplate) { if (frameworkTemplate != null) return frameworkTemplate._FrameworkTemplate; return null; }

		/// <summary>
		/// The cast after unwrapping throws InvalidCastException when the handle holds a
		/// non-template object.
		/// </summary>
		public static implicit operator FrameworkTemplate(ClrObject rObject){ if (rObject != null) return new FrameworkTemplate((System.Windows.FrameworkTemplate)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
		/// <summary>
		/// The handle is built around the inner WPF template rather than around this wrapper.
		/// </summary>
		public static implicit operator ClrObject(FrameworkTemplate frameworkTemplate){ if (frameworkTemplate != null) return VallaRel.Common.ClrUtils.AsClrObject(frameworkTemplate._FrameworkTemplate); return null; }

		/// <summary>
		/// After Seal the WPF template refuses changes, so check this before using the VisualTree,
		/// Template or Resources setters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsSealed {
			get { return _FrameworkTemplate.IsSealed;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(1)]
		public FrameworkElementFactory VisualTree {
			// Goes through the FrameworkElementFactory wrapper's conversion, so each read builds a
			// new wrapper, and a template without a factory-built tree yields null.
			get { return (FrameworkElementFactory)_FrameworkTemplate.VisualTree;  } 
			// Conversion through the wrapper hands the inner WPF factory to the template; null
			// clears it.
			set { _FrameworkTemplate.VisualTree=(System.Windows.FrameworkElementFactory)value;  } 
		}	
		
		/// <summary>
		/// The template content is held either here or as a VisualTree factory; both directions of
		/// the conversion rely on the TemplateContent wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public TemplateContent Template {
			get { return (TemplateContent)_FrameworkTemplate.Template;  } 
			set { _FrameworkTemplate.Template=(System.Windows.TemplateContent)value;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(3)]
		public ResourceDictionary Resources {
			// The getter re-wraps the WPF dictionary, and the setter passes the unwrapped
			// dictionary back to the template.
			get { return (ResourceDictionary)_FrameworkTemplate.Resources;  } 
			set { _FrameworkTemplate.Resources=(System.Windows.ResourceDictionary)value;  } 
		}	
		
		/// <summary>
		/// True when the template has content, whether that content came from VisualTree or from
		/// Template.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool HasContent {
			get { return _FrameworkTemplate.HasContent;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher {
			// This is the dispatcher whose thread CheckAccess and VerifyAccess compare against the
			// calling thread.
			get { return (VallaRel.Windows.Threading.Dispatcher)_FrameworkTemplate.Dispatcher;  } 
		}	
		
		[System.Runtime.InteropServices.DispId(6)]
		public bool ShouldSerializeVisualTree() { 
			// Used during XAML serialization to decide whether the VisualTree property is written
			// out.
			return _FrameworkTemplate.ShouldSerializeVisualTree();
		}				
		
		[System.Runtime.InteropServices.DispId(7)]
		public object FindName( string name, FrameworkElement templatedParent) { 
			// The name is looked up in the instance of this template applied to templatedParent,
			// and the result comes back as a raw object.
			return _FrameworkTemplate.FindName(name, (System.Windows.FrameworkElement)templatedParent);
		}				
		
		[System.Runtime.InteropServices.DispId(8)]
		public ClrObject FindName_( string name, FrameworkElement templatedParent) { 
			// Same lookup as FindName, but the result is packed into a handle for clients that
			// cannot take an arbitrary CLR value.
			return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkTemplate.FindName(name, (System.Windows.FrameworkElement)templatedParent));
		}				
		
		/// <summary>
		/// Both overloads unwrap the element first, so the name scope holds the underlying WPF
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public void RegisterName( string name, object scopedElement) { 
			_FrameworkTemplate.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}				
		
		[System.Runtime.InteropServices.DispId(10)]
		public void RegisterName( string name, ClrObject scopedElement) { 
			_FrameworkTemplate.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
		}				
		
		[System.Runtime.InteropServices.DispId(11)]
		public void UnregisterName( string name) { 
			// Removes the name from this template's own name scope.
			_FrameworkTemplate.UnregisterName(name);
		}				
		
		/// <summary>
		/// Forwarded directly; once sealed, the underlying template treats later changes as errors.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public void Seal() { 
			_FrameworkTemplate.Seal();
		}				
		
		[System.Runtime.InteropServices.DispId(13)]
		public DependencyObject LoadContent() { 
			// Each call builds a new element tree from the template content; its root is returned
			// through the DependencyObject wrapper conversion.
			return (DependencyObject)_FrameworkTemplate.LoadContent();
		}				
		
		[System.Runtime.InteropServices.DispId(14)]
		public bool ShouldSerializeResources( VallaRel.Windows.Markup.XamlDesignerSerializationManager manager) { 
			// The manager wrapper is cast to the WPF serialization manager before the template
			// decides whether Resources should be written.
			return _FrameworkTemplate.ShouldSerializeResources((System.Windows.Markup.XamlDesignerSerializationManager)manager);
		}				
		
		[System.Runtime.InteropServices.DispId(15)]
		public bool CheckAccess() { 
			// Returns true only when called on the thread of the template's Dispatcher.
			return _FrameworkTemplate.CheckAccess();
		}				
		
		[System.Runtime.InteropServices.DispId(16)]
		public void VerifyAccess() { 
			// Throws instead of returning false when the call comes from another thread.
			_FrameworkTemplate.VerifyAccess();
		}				
		
		[System.Runtime.InteropServices.DispId(17)]
		public override  string ToString() { 
			return _FrameworkTemplate.ToString();
		}					
		
		[System.Runtime.InteropServices.DispId(18)]
		public override  bool Equals(object obj) { 
			// The argument goes through UnwrapObject first, so the result follows the WPF
			// template's own Equals rather than a comparison of wrappers.
			return _FrameworkTemplate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}					
		
		[System.Runtime.InteropServices.DispId(19)]
		public bool Equals(ClrObject obj) { 
			return _FrameworkTemplate.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}				
		
		[System.Runtime.InteropServices.DispId(20)]
		public override  int GetHashCode() { 
			// Taken from the wrapped template, so it stays consistent with the Equals overloads
			// above it.
			return _FrameworkTemplate.GetHashCode();
		}					
		
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Windows.Threading.DispatcherObject AsDispatcherObject() { 
			// Re-wraps the same template instance under a base-class wrapper; nothing is copied,
			// so edits through either wrapper reach the one template.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Threading.DispatcherObject>(_FrameworkTemplate);
		}				
		
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Windows.Markup.INameScope AsINameScope() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.INameScope>(_FrameworkTemplate);
		}				
		
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient() { 
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_FrameworkTemplate);
		}				
		
		/// <summary>
		/// Hides Object.GetType to report the wrapped WPF type; the wrapper's own type comes from
		/// GetWrappedType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public  VallaRel.Type GetType() { 
			return (VallaRel.Type)_FrameworkTemplate.GetType();
		}					
		
		[System.Runtime.InteropServices.DispId(25)]
		public  VallaRel.Type GetWrappedType() { 
			return (VallaRel.Type)base.GetType();
		}					
		
		/// <summary>
		/// Gives back the inner reference itself, which is how other wrappers reach the WPF object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public  object Unwrap() { 
			return  _FrameworkTemplate;
		}					
		
		[System.Runtime.InteropServices.DispId(27)]
		public  VallaRel.IntPtr AsPointer() { 
			return VallaRel.Common.ClrUtils.AsPointer(_FrameworkTemplate);
		}					
		
		[System.Runtime.InteropServices.DispId(28)]
		public  ClrObject AsClrObject() { 
			// Returns the same handle that the implicit ClrObject conversion produces, but can be
			// called by DispId.
			return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkTemplate);
		}					
	}
}
#pragma warning restore 436
