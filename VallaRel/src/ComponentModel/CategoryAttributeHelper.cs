/*
 * Makes fourteen of the predefined System.ComponentModel.CategoryAttribute categories readable as
 * instance properties, tagged with DispId 0 to 13 in alphabetical order of the category. A caller
 * creates an instance through the implicit parameterless constructor and reads a property. Each
 * getter fetches the framework's static attribute and casts it, so the object itself holds no
 * state.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    public class CategoryAttributeHelper
    {
            /// <summary>
            /// DispId values identify members to dispatch-based callers, so renumbering or
            /// reordering them changes which property a numeric lookup reaches. Each value stays
            /// unique within the class.
            /// </summary>
            [DispId(0)]
			public CategoryAttribute  Action
            {
                // The cast targets the CategoryAttribute name as it resolves inside
                // VallaRel.ComponentModel, where a type declared in that namespace takes
                // precedence over the one imported by the using directive. Every getter below
                // repeats this pattern.
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Action; }
            }


            [DispId(1)]
			public CategoryAttribute  Appearance
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Appearance; }
            }


            [DispId(2)]
			public CategoryAttribute  Asynchronous
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Asynchronous; }
            }


            [DispId(3)]
			public CategoryAttribute  Behavior
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Behavior; }
            }


            [DispId(4)]
			public CategoryAttribute  Data
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Data; }
            }


            [DispId(5)]
			public CategoryAttribute  Default
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Default; }
            }


            [DispId(6)]
			public CategoryAttribute  Design
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Design; }
            }


            [DispId(7)]
			public CategoryAttribute  DragDrop
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.DragDrop; }
            }


            [DispId(8)]
			public CategoryAttribute  Focus
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Focus; }
            }


            [DispId(9)]
			public CategoryAttribute  Format
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Format; }
            }


            [DispId(10)]
			public CategoryAttribute  Key
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Key; }
            }


            [DispId(11)]
			public CategoryAttribute  Layout
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Layout; }
            }


            [DispId(12)]
			public CategoryAttribute  Mouse
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.Mouse; }
            }


            [DispId(13)]
			public CategoryAttribute  WindowStyle
            {
                get { return (CategoryAttribute)System.ComponentModel.CategoryAttribute.WindowStyle; }
            }
            
    }
}
