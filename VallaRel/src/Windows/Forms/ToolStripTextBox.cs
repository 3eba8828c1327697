/*
 * Exposes one Windows Forms toolbar text box to a host program through numbered dispatch members,
 * and most of those members forward a property read, a property write or a method call to the
 * single toolkit box held in the private field. Implicit conversions move between this wrapper,
 * the raw toolkit box and the library's ClrObject handle, and each of those paths reads or writes
 * that same field, so several wrappers can share one box and see the same state. Properties occupy
 * DispIds 0 to 83, event members 84 to 341 and methods 342 to 394. Each event can be attached
 * three ways: as a managed handler, as a host function pointer or as a delegate, and all three are
 * keyed on the event's name and the inner box in ClrEventCallbacks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Dispatch wrapper that lets a host program drive one Windows Forms toolbar text box. Every
    /// member forwards to the single inner box held below, so all wrappers built around the same
    /// box read and change the same state. The DispId numbers on the members are the contract with
    /// the host, which binds by number. Renumbering, reusing or reordering them breaks calls from
    /// hosts that are already built.
    /// </summary>
    public class ToolStripTextBox : IClrObject
    {
        #region Private

        ///<summary>
        ///Unwrapped object
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox _ToolStripTextBox;

        #endregion Private

        #region ClrObject wrapping
        
        /// <summary>
        /// Wrapping constructor
        /// </summary>
        public ToolStripTextBox(System.Windows.Forms.ToolStripTextBox toolStripTextBox)
        {
            // The argument is stored without a null check. Callers must pass a live box, because
            // every member dereferences it directly and would throw a NullReferenceException on
            // null.
            this._ToolStripTextBox = toolStripTextBox;
        }

        /// <summary>
        /// Normal default constructor
        /// </summary>
        public ToolStripTextBox()
        {
            // Creates a new box that this wrapper owns. The host must call Dispose when it is
            // done, because nothing else here releases it.
            this._ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
        }
        
        /// <summary>
        /// Normal constructor
        /// </summary>
        public ToolStripTextBox(string name)
        {
            // The name is handed to the toolkit constructor unchanged, so the toolkit's own rules
            // for null or empty names apply.
            this._ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox(name);
        }
        
        /// <summary>
        /// Normal constructor
        /// </summary>
        public ToolStripTextBox(Control c)
        {
            // The cast on the next line depends on a conversion from the parameter type to the
            // toolkit control. It runs before the box is created, so a failed conversion leaves no
            // half-built wrapper behind.
            this._ToolStripTextBox = new System.Windows.Forms.ToolStripTextBox((System.Windows.Forms.Control) c);
        }

        ///<summary>
        /// Implicit unwrap.
        ///</summary>
        public static implicit operator ToolStripTextBox(System.Windows.Forms.ToolStripTextBox toolStripTextBox)
        {
            // Null maps to null, so the host can receive a missing box without the conversion
            // throwing.
            if(toolStripTextBox != null)
            {
                // Each conversion allocates a fresh wrapper. Two wrappers around the same box are
                // therefore different references, so compare them with Equals, which compares the
                // inner boxes, and not with ==.
                return new ToolStripTextBox(toolStripTextBox);
            }
            else
            {
                // Returning null instead of building a wrapper means this conversion never
                // produces a wrapper whose inner field is null, so host code can test for a
                // missing box with a plain null check.
                return null;
            }
        }

        ///<summary>
        ///Implicit wrap.
        ///</summary>
        public static implicit operator System.Windows.Forms.ToolStripTextBox(ToolStripTextBox toolStripTextBox)
        {
            // Null wrapper maps to a null box, which keeps the conversion total in both
            // directions.
            if(toolStripTextBox != null)
            {
                // Returns the inner instance itself, not a copy. Changes made through either side
                // are visible on the other.
                return toolStripTextBox._ToolStripTextBox;
            }
            else
            {
                // A null wrapper becomes a null box, so assigning a null wrapper to a toolkit
                // member of box type passes null to that member instead of throwing inside this
                // operator.
                return null;
            }
        }

        /// <summary>
        /// Implicit unwrap.
        /// </summary>
        public static implicit operator ToolStripTextBox(ClrObject rObject)
        {
            // A null handle yields a null wrapper instead of throwing.
            if(rObject != null)
            {
                // The unwrapped value is cast directly. A handle that holds anything other than a
                // toolbar text box throws InvalidCastException here, not at a later member call.
                return new ToolStripTextBox((System.Windows.Forms.ToolStripTextBox) ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                // This branch never calls ClrUtils.UnwrapObject, so the result for a null handle
                // does not depend on how that method treats null.
                return null;
            }
        }

        /// <summary>
        /// Implicit wrap.
        /// </summary>
        public static implicit operator ClrObject(ToolStripTextBox toolStripTextBox)
        {
            // Null wrapper gives a null handle, mirroring the conversion in the other direction.
            if(toolStripTextBox != null)
            {
                // The handle is built from the inner box, not from this wrapper. A round trip
                // through the conversion above therefore yields a new wrapper around the same box.
                return ClrUtils.AsClrObject(toolStripTextBox._ToolStripTextBox);
            }
            else
            {
                // This branch skips ClrUtils.AsClrObject entirely, so a null wrapper gives a null
                // handle whatever that method would do with a null argument.
                return null;
            }
        }

        #endregion ClrObject wrapping
        
        #region Getters/Setters
        
		/// <summary>
		/// DispId 0 is conventionally the default member for dispatch callers, so a host that reads
		/// the object without naming a member may land here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Drawing.Image BackgroundImage
		{
			get
			{
				// The drawing image is converted to the shared library's image type on every read,
				// so the host gets a new wrapper each time. Compare the results by value, not by
				// identity.
				return(VallaRel.Drawing.Image) this._ToolStripTextBox.BackgroundImage;
			}
			set
			{
				// Assignment relies on the implicit conversion back to the toolkit image, and a
				// null value passes through to the toolkit.
				this._ToolStripTextBox.BackgroundImage = value;
			}
		}
		
		/// <summary>
		/// The property is typed with the toolkit's own enum, so the value crosses without
		/// conversion. A numeric value outside the enum reaches the toolkit setter unfiltered, and
		/// any range check there is the only one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get
			{
				return this._ToolStripTextBox.BackgroundImageLayout;
			}
			set
			{
				this._ToolStripTextBox.BackgroundImageLayout = value;
			}
		}
		
		/// <summary>
		/// Read-only. The toolkit property has no setter either, so the hosted edit control cannot
		/// be replaced through this wrapper. The host can only reach into the control that the item
		/// already hosts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public TextBox TextBox
		{
			get
			{
				// The result is the inner edit control that the toolbar item hosts. Changes made
				// to it bypass this wrapper's properties but are still visible through them,
				// because both refer to the same control.
				return(TextBox) this._ToolStripTextBox.TextBox;
			}
		}
		
		/// <summary>
		/// Changing the value through this setter raises AcceptsTabChanged, exposed at DispIds 84
		/// to 89. Host callbacks registered there therefore run during the assignment, before this
		/// setter returns to the host.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool AcceptsTab
		{
			get
			{
				return this._ToolStripTextBox.AcceptsTab;
			}
			set
			{
				this._ToolStripTextBox.AcceptsTab = value;
			}
		}
		
		/// <summary>
		/// This has a visible effect only while Multiline at DispId 15 is true, because a
		/// single-line box never inserts a line break for Enter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool AcceptsReturn
		{
			get
			{
				return this._ToolStripTextBox.AcceptsReturn;
			}
			set
			{
				this._ToolStripTextBox.AcceptsReturn = value;
			}
		}
		
		/// <summary>
		/// Assigning here replaces the whole collection object, while the getter hands out the live
		/// one. The entries are offered only while AutoCompleteSource at DispId 7 is CustomSource.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public AutoCompleteStringCollection AutoCompleteCustomSource
		{
			get
			{
				// The toolkit returns its live collection. Adding to the returned collection
				// changes the box's autocomplete entries without any further assignment.
				return(AutoCompleteStringCollection) this._ToolStripTextBox.AutoCompleteCustomSource;
			}
			set
			{
				this._ToolStripTextBox.AutoCompleteCustomSource = value;
			}
		}
		
		/// <summary>
		/// Works together with AutoCompleteSource at DispId 7. While either of the two is left at
		/// None, the box offers no suggestions, so a host enabling autocomplete sets both.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Windows.Forms.AutoCompleteMode AutoCompleteMode
		{
			get
			{
				return this._ToolStripTextBox.AutoCompleteMode;
			}
			set
			{
				this._ToolStripTextBox.AutoCompleteMode = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public System.Windows.Forms.AutoCompleteSource AutoCompleteSource
		{
			get
			{
				return this._ToolStripTextBox.AutoCompleteSource;
			}
			set
			{
				this._ToolStripTextBox.AutoCompleteSource = value;
			}
		}
		
		/// <summary>
		/// A change of value raises BorderStyleChanged, exposed at DispIds 90 to 95.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get
			{
				return this._ToolStripTextBox.BorderStyle;
			}
			set
			{
				this._ToolStripTextBox.BorderStyle = value;
			}
		}
		
		/// <summary>
		/// Getter only. The flag is true while the undo buffer holds an edit, which is what Undo at
		/// DispId 359 reverts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public bool CanUndo
		{
			get
			{
				return this._ToolStripTextBox.CanUndo;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public System.Windows.Forms.CharacterCasing CharacterCasing
		{
			get
			{
				return this._ToolStripTextBox.CharacterCasing;
			}
			set
			{
				this._ToolStripTextBox.CharacterCasing = value;
			}
		}
		
		/// <summary>
		/// A change of value raises HideSelectionChanged at DispIds 96 to 101. When true, the
		/// selection highlight is drawn only while the box has focus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public bool HideSelection
		{
			get
			{
				return this._ToolStripTextBox.HideSelection;
			}
			set
			{
				this._ToolStripTextBox.HideSelection = value;
			}
		}
		
		/// <summary>
		/// Each element is one line of the text, split at line breaks. The text "ab\r\ncd" reads
		/// back as two elements, "ab" and "cd", and assigning those same two elements rebuilds that
		/// text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public StringArray Lines
		{
			get
			{
				// The string array is converted on every read. Edits made to the returned array do
				// not write back; assign Lines again to apply them.
				return(StringArray) this._ToolStripTextBox.Lines;
			}
			set
			{
				// Setting Lines replaces the whole text, so it also raises TextChanged, as a
				// direct Text assignment does.
				this._ToolStripTextBox.Lines = value;
			}
		}
		
		/// <summary>
		/// The limit applies to what the user types or pastes. Text assigned through Text, Lines or
		/// AppendText is not cut short by it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public int MaxLength
		{
			get
			{
				return this._ToolStripTextBox.MaxLength;
			}
			set
			{
				// Range checks are left to the toolkit, which rejects negative values. Zero is
				// accepted there and means no explicit limit.
				this._ToolStripTextBox.MaxLength = value;
			}
		}
		
		/// <summary>
		/// The toolkit sets the flag to true when the user edits the text. Together with
		/// ModifiedChanged at DispIds 102 to 107, it lets the host track unsaved edits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public bool Modified
		{
			get
			{
				return this._ToolStripTextBox.Modified;
			}
			set
			{
				// The host may clear this flag after saving. Changing it raises ModifiedChanged.
				this._ToolStripTextBox.Modified = value;
			}
		}
		
		/// <summary>
		/// A change of value raises MultilineChanged at DispIds 108 to 113. AcceptsReturn and
		/// WordWrap have a visible effect only while this is true, and the line-index methods at
		/// DispIds 351 to 353 work over real lines only then.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public bool Multiline
		{
			get
			{
				return this._ToolStripTextBox.Multiline;
			}
			set
			{
				this._ToolStripTextBox.Multiline = value;
			}
		}
		
		/// <summary>
		/// A change of value raises ReadOnlyChanged at DispIds 114 to 119. The flag blocks user
		/// editing only; assigning Text or calling AppendText through this wrapper still changes
		/// the content.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public bool ReadOnly
		{
			get
			{
				return this._ToolStripTextBox.ReadOnly;
			}
			set
			{
				this._ToolStripTextBox.ReadOnly = value;
			}
		}
		
		/// <summary>
		/// The getter returns an empty string when nothing is selected, that is when
		/// SelectionLength at DispId 18 is zero.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public string SelectedText
		{
			get
			{
				return this._ToolStripTextBox.SelectedText;
			}
			set
			{
				// Assigning replaces the current selection, or inserts at the caret when nothing
				// is selected.
				this._ToolStripTextBox.SelectedText = value;
			}
		}
		
		/// <summary>
		/// Worked example with the text "hello world": SelectionStart 6 and SelectionLength 5
		/// select "world". Select at DispId 357 sets both values in one call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public int SelectionLength
		{
			get
			{
				return this._ToolStripTextBox.SelectionLength;
			}
			set
			{
				// The start and length are passed through unchecked. Negative values raise the
				// toolkit's argument exception on the caller's side of the dispatch call.
				this._ToolStripTextBox.SelectionLength = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public int SelectionStart
		{
			get
			{
				return this._ToolStripTextBox.SelectionStart;
			}
			set
			{
				// Setting the start before the length keeps the toolkit from clamping the length
				// against the old start.
				this._ToolStripTextBox.SelectionStart = value;
			}
		}
		
		/// <summary>
		/// When false, the box ignores its built-in clipboard and undo shortcut keys and its
		/// context menu. The Copy, Cut, Paste and Undo methods at DispIds 346, 347, 355 and 359
		/// remain available to the host.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public bool ShortcutsEnabled
		{
			get
			{
				return this._ToolStripTextBox.ShortcutsEnabled;
			}
			set
			{
				this._ToolStripTextBox.ShortcutsEnabled = value;
			}
		}
		
		/// <summary>
		/// Line-break characters are counted, so "ab\r\ncd" gives 6. This matches the zero-based
		/// indexes that the character-index methods at DispIds 350 to 354 use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public int TextLength
		{
			get
			{
				return this._ToolStripTextBox.TextLength;
			}
		}
		
		/// <summary>
		/// Aligns the text inside the edit control and raises TextBoxTextAlignChanged at DispIds
		/// 120 to 125 on change. It is a different setting from TextAlign at DispId 45, which is a
		/// ContentAlignment belonging to the toolbar item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public System.Windows.Forms.HorizontalAlignment TextBoxTextAlign
		{
			get
			{
				return this._ToolStripTextBox.TextBoxTextAlign;
			}
			set
			{
				this._ToolStripTextBox.TextBoxTextAlign = value;
			}
		}
		
		/// <summary>
		/// Wrapping happens only in a multiline box, so this has a visible effect only while
		/// Multiline at DispId 15 is true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public bool WordWrap
		{
			get
			{
				return this._ToolStripTextBox.WordWrap;
			}
			set
			{
				this._ToolStripTextBox.WordWrap = value;
			}
		}
		
		/// <summary>
		/// The colour is converted to the library type on each read and back to the toolkit type on
		/// each write. A change raises BackColorChanged at DispIds 192 to 197, and ResetBackColor
		/// at DispId 361 returns it to the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Drawing.Color BackColor
		{
			get
			{
				return(VallaRel.Drawing.Color) this._ToolStripTextBox.BackColor;
			}
			set
			{
				this._ToolStripTextBox.BackColor = value;
			}
		}
		
		/// <summary>
		/// Getter only, read live from the toolkit on each call, so it reflects the item's current
		/// enabled and visible state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public bool CanSelect
		{
			get
			{
				return this._ToolStripTextBox.CanSelect;
			}
		}
		
		/// <summary>
		/// Feeds the toolkit's focus-validation rules, which decide when Validating and Validated
		/// at DispIds 174 to 185 are raised as focus moves between controls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public bool CausesValidation
		{
			get
			{
				return this._ToolStripTextBox.CausesValidation;
			}
			set
			{
				this._ToolStripTextBox.CausesValidation = value;
			}
		}
		
		/// <summary>
		/// Positions the hosted edit control inside the item's bounds when the item is larger than
		/// the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(27)]
		public System.Drawing.ContentAlignment ControlAlign
		{
			get
			{
				return this._ToolStripTextBox.ControlAlign;
			}
			set
			{
				this._ToolStripTextBox.ControlAlign = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public Control Control
		{
			get
			{
				// The result is the hosted control seen through its base type. It is the same
				// object that TextBox returns.
				return(Control) this._ToolStripTextBox.Control;
			}
		}
		
		/// <summary>
		/// A change of value raises DisplayStyleChanged at DispIds 126 to 131, and
		/// ResetDisplayStyle at DispId 370 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Windows.Forms.ToolStripItemDisplayStyle DisplayStyle
		{
			get
			{
				return this._ToolStripTextBox.DisplayStyle;
			}
			set
			{
				this._ToolStripTextBox.DisplayStyle = value;
			}
		}
		
		/// <summary>
		/// DoubleClick at DispIds 204 to 209 is raised only while this is true. Otherwise two quick
		/// clicks arrive as two Click events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public bool DoubleClickEnabled
		{
			get
			{
				return this._ToolStripTextBox.DoubleClickEnabled;
			}
			set
			{
				this._ToolStripTextBox.DoubleClickEnabled = value;
			}
		}
		
		/// <summary>
		/// The font is converted in both directions in the same way as the colours. ResetFont at
		/// DispId 371 returns the item to its inherited font.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Drawing.Font Font
		{
			get
			{
				return(VallaRel.Drawing.Font) this._ToolStripTextBox.Font;
			}
			set
			{
				this._ToolStripTextBox.Font = value;
			}
		}
		
		/// <summary>
		/// A change of value raises EnabledChanged at DispIds 234 to 239. While this is false,
		/// PerformClick at DispId 368 does not raise Click.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public bool Enabled
		{
			get
			{
				return this._ToolStripTextBox.Enabled;
			}
			set
			{
				this._ToolStripTextBox.Enabled = value;
			}
		}
		
		/// <summary>
		/// Getter only. It reports whether the hosted edit control holds keyboard focus at the
		/// moment of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(33)]
		public bool Focused
		{
			get
			{
				return this._ToolStripTextBox.Focused;
			}
		}
		
		/// <summary>
		/// Converted both ways like BackColor. A change raises ForeColorChanged at DispIds 240 to
		/// 245, and ResetForeColor at DispId 362 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Drawing.Color ForeColor
		{
			get
			{
				return(VallaRel.Drawing.Color) this._ToolStripTextBox.ForeColor;
			}
			set
			{
				this._ToolStripTextBox.ForeColor = value;
			}
		}
		
		/// <summary>
		/// The image is converted to the library type on each read. ResetImage at DispId 372 clears
		/// it back to the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Drawing.Image Image
		{
			get
			{
				return(VallaRel.Drawing.Image) this._ToolStripTextBox.Image;
			}
			set
			{
				this._ToolStripTextBox.Image = value;
			}
		}
		
		/// <summary>
		/// Together with ImageAlign, ImageTransparentColor and TextImageRelation, this controls how
		/// the item's image is drawn. The enum passes through without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(36)]
		public System.Windows.Forms.ToolStripItemImageScaling ImageScaling
		{
			get
			{
				return this._ToolStripTextBox.ImageScaling;
			}
			set
			{
				this._ToolStripTextBox.ImageScaling = value;
			}
		}
		
		/// <summary>
		/// The colour is converted in both directions like BackColor. Pixels of this colour in
		/// Image are drawn as transparent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Drawing.Color ImageTransparentColor
		{
			get
			{
				return(VallaRel.Drawing.Color) this._ToolStripTextBox.ImageTransparentColor;
			}
			set
			{
				this._ToolStripTextBox.ImageTransparentColor = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public System.Drawing.ContentAlignment ImageAlign
		{
			get
			{
				return this._ToolStripTextBox.ImageAlign;
			}
			set
			{
				this._ToolStripTextBox.ImageAlign = value;
			}
		}
		
		/// <summary>
		/// A change of value raises RightToLeftChanged at DispIds 318 to 323, and ResetRightToLeft
		/// at DispId 375 restores the inherited setting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return this._ToolStripTextBox.RightToLeft;
			}
			set
			{
				this._ToolStripTextBox.RightToLeft = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public bool RightToLeftAutoMirrorImage
		{
			get
			{
				return this._ToolStripTextBox.RightToLeftAutoMirrorImage;
			}
			set
			{
				this._ToolStripTextBox.RightToLeftAutoMirrorImage = value;
			}
		}
		
		/// <summary>
		/// Getter only. It reports the toolkit's selection state of the item, which is separate
		/// from the text selection in SelectedText.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public bool Selected
		{
			get
			{
				return this._ToolStripTextBox.Selected;
			}
		}
		
		/// <summary>
		/// Converted in both directions. Height at DispId 62 and Width at DispId 82 read and write
		/// the two parts of this same size: after setting Width to 120, Size reads back a width of
		/// 120.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Drawing.Size Size
		{
			get
			{
				return(VallaRel.Drawing.Size) this._ToolStripTextBox.Size;
			}
			set
			{
				this._ToolStripTextBox.Size = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.ComponentModel.ISite Site
		{
			get
			{
				// The site is wrapped on each read, and the wrapping step decides what a null site
				// becomes.
				return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ToolStripTextBox.Site);
			}
			set
			{
				// The incoming site is unwrapped before assignment, so the host may pass either a
				// wrapped or a raw site.
				this._ToolStripTextBox.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}
		
		/// <summary>
		/// Assigning raises TextChanged at DispIds 324 to 329. Because the whole content is
		/// replaced, TextLength, Lines and the selection values all change with it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public string Text
		{
			get
			{
				return this._ToolStripTextBox.Text;
			}
			set
			{
				this._ToolStripTextBox.Text = value;
			}
		}
		
		/// <summary>
		/// A ContentAlignment of the toolbar item, separate from TextBoxTextAlign at DispId 22,
		/// which aligns the text inside the edit control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public System.Drawing.ContentAlignment TextAlign
		{
			get
			{
				return this._ToolStripTextBox.TextAlign;
			}
			set
			{
				this._ToolStripTextBox.TextAlign = value;
			}
		}
		
		/// <summary>
		/// ResetTextDirection at DispId 376 restores the inherited direction.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public System.Windows.Forms.ToolStripTextDirection TextDirection
		{
			get
			{
				return this._ToolStripTextBox.TextDirection;
			}
			set
			{
				this._ToolStripTextBox.TextDirection = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(47)]
		public System.Windows.Forms.TextImageRelation TextImageRelation
		{
			get
			{
				return this._ToolStripTextBox.TextImageRelation;
			}
			set
			{
				this._ToolStripTextBox.TextImageRelation = value;
			}
		}
		
		/// <summary>
		/// Getter only. The accessibility object is cast to the unqualified AccessibleObject type
		/// on each read, so each read yields a new result object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(48)]
		public AccessibleObject AccessibilityObject
		{
			get
			{
				return(AccessibleObject) this._ToolStripTextBox.AccessibilityObject;
			}
		}
		
		/// <summary>
		/// This and the accessible string and role members at DispIds 50 to 52 pass straight
		/// through to the toolkit. Null is forwarded unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public string AccessibleDefaultActionDescription
		{
			get
			{
				return this._ToolStripTextBox.AccessibleDefaultActionDescription;
			}
			set
			{
				this._ToolStripTextBox.AccessibleDefaultActionDescription = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public string AccessibleDescription
		{
			get
			{
				return this._ToolStripTextBox.AccessibleDescription;
			}
			set
			{
				this._ToolStripTextBox.AccessibleDescription = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public string AccessibleName
		{
			get
			{
				return this._ToolStripTextBox.AccessibleName;
			}
			set
			{
				this._ToolStripTextBox.AccessibleName = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(52)]
		public System.Windows.Forms.AccessibleRole AccessibleRole
		{
			get
			{
				return this._ToolStripTextBox.AccessibleRole;
			}
			set
			{
				this._ToolStripTextBox.AccessibleRole = value;
			}
		}
		
		/// <summary>
		/// Decides whether the item sits at the start or the end of its toolbar. It takes effect
		/// when the toolbar lays out its items.
		/// </summary>
		[System.Runtime.InteropServices.DispId(53)]
		public System.Windows.Forms.ToolStripItemAlignment Alignment
		{
			get
			{
				return this._ToolStripTextBox.Alignment;
			}
			set
			{
				this._ToolStripTextBox.Alignment = value;
			}
		}
		
		/// <summary>
		/// Must be true for drops onto this item to raise DragEnter, DragOver, DragLeave and
		/// DragDrop at DispIds 210 to 233.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public bool AllowDrop
		{
			get
			{
				return this._ToolStripTextBox.AllowDrop;
			}
			set
			{
				this._ToolStripTextBox.AllowDrop = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(55)]
		public bool AutoSize
		{
			get
			{
				return this._ToolStripTextBox.AutoSize;
			}
			set
			{
				this._ToolStripTextBox.AutoSize = value;
			}
		}
		
		/// <summary>
		/// When true and ToolTipText at DispId 80 is empty, the toolkit shows the item's Text as
		/// its tooltip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public bool AutoToolTip
		{
			get
			{
				return this._ToolStripTextBox.AutoToolTip;
			}
			set
			{
				this._ToolStripTextBox.AutoToolTip = value;
			}
		}
		
		/// <summary>
		/// Unlike Visible at DispId 81, this reports whether the item is placed on its toolbar even
		/// while the toolbar itself is hidden. A change raises AvailableChanged at DispIds 186 to
		/// 191.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public bool Available
		{
			get
			{
				return this._ToolStripTextBox.Available;
			}
			set
			{
				this._ToolStripTextBox.Available = value;
			}
		}
		
		/// <summary>
		/// Getter only. The rectangle is converted on each read, so later layout changes are not
		/// reflected in a value the host already holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Drawing.Rectangle Bounds
		{
			get
			{
				return(VallaRel.Drawing.Rectangle) this._ToolStripTextBox.Bounds;
			}
		}
		
		/// <summary>
		/// Getter only. It is the area inside the item left after its padding, converted on each
		/// read like Bounds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public VallaRel.Drawing.Rectangle ContentRectangle
		{
			get
			{
				return(VallaRel.Drawing.Rectangle) this._ToolStripTextBox.ContentRectangle;
			}
		}
		
		[System.Runtime.InteropServices.DispId(60)]
		public System.Windows.Forms.AnchorStyles Anchor
		{
			get
			{
				return this._ToolStripTextBox.Anchor;
			}
			set
			{
				this._ToolStripTextBox.Anchor = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(61)]
		public System.Windows.Forms.DockStyle Dock
		{
			get
			{
				return this._ToolStripTextBox.Dock;
			}
			set
			{
				this._ToolStripTextBox.Dock = value;
			}
		}
		
		/// <summary>
		/// Reads and writes one part of Size at DispId 42, so a host that sets both Size and Height
		/// sees the later write win.
		/// </summary>
		[System.Runtime.InteropServices.DispId(62)]
		public int Height
		{
			get
			{
				return this._ToolStripTextBox.Height;
			}
			set
			{
				this._ToolStripTextBox.Height = value;
			}
		}
		
		/// <summary>
		/// ImageIndex and ImageKey at DispId 64 select the same image slot. Setting one clears the
		/// other, so ImageIndex reads -1 after an ImageKey is assigned.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public int ImageIndex
		{
			get
			{
				return this._ToolStripTextBox.ImageIndex;
			}
			set
			{
				this._ToolStripTextBox.ImageIndex = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public string ImageKey
		{
			get
			{
				return this._ToolStripTextBox.ImageKey;
			}
			set
			{
				this._ToolStripTextBox.ImageKey = value;
			}
		}
		
		/// <summary>
		/// Getter only. It turns true after Dispose at DispId 378, and the wrapper keeps answering
		/// the call afterwards.
		/// </summary>
		[System.Runtime.InteropServices.DispId(65)]
		public bool IsDisposed
		{
			get
			{
				return this._ToolStripTextBox.IsDisposed;
			}
		}
		
		/// <summary>
		/// Getter only, like IsOnOverflow below. Both report where the toolkit has placed the item
		/// at the moment of the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(66)]
		public bool IsOnDropDown
		{
			get
			{
				return this._ToolStripTextBox.IsOnDropDown;
			}
		}
		
		[System.Runtime.InteropServices.DispId(67)]
		public bool IsOnOverflow
		{
			get
			{
				return this._ToolStripTextBox.IsOnOverflow;
			}
		}
		
		/// <summary>
		/// The padding value is cast to the unqualified Padding type on read and converted back on
		/// write. ResetMargin at DispId 373 restores the default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public Padding Margin
		{
			get
			{
				return(Padding) this._ToolStripTextBox.Margin;
			}
			set
			{
				this._ToolStripTextBox.Margin = value;
			}
		}
		
		/// <summary>
		/// Used only when one toolbar is merged into another. MergeIndex at DispId 70 gives the
		/// target position, and its default of -1 leaves the position to the merge.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public System.Windows.Forms.MergeAction MergeAction
		{
			get
			{
				return this._ToolStripTextBox.MergeAction;
			}
			set
			{
				this._ToolStripTextBox.MergeAction = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(70)]
		public int MergeIndex
		{
			get
			{
				return this._ToolStripTextBox.MergeIndex;
			}
			set
			{
				this._ToolStripTextBox.MergeIndex = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(71)]
		public string Name
		{
			get
			{
				return this._ToolStripTextBox.Name;
			}
			set
			{
				this._ToolStripTextBox.Name = value;
			}
		}
		
		/// <summary>
		/// Assigning an owner adds the item to that toolbar's item list and raises OwnerChanged at
		/// DispIds 294 to 299. Assigning null takes the item off its toolbar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public ToolStrip Owner
		{
			get
			{
				return(ToolStrip) this._ToolStripTextBox.Owner;
			}
			set
			{
				this._ToolStripTextBox.Owner = value;
			}
		}
		
		/// <summary>
		/// Getter only. It is null unless the item sits on a drop-down that another item owns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public ToolStripItem OwnerItem
		{
			get
			{
				return(ToolStripItem) this._ToolStripTextBox.OwnerItem;
			}
		}
		
		[System.Runtime.InteropServices.DispId(74)]
		public System.Windows.Forms.ToolStripItemOverflow Overflow
		{
			get
			{
				return this._ToolStripTextBox.Overflow;
			}
			set
			{
				this._ToolStripTextBox.Overflow = value;
			}
		}
		
		/// <summary>
		/// Inner spacing, converted like Margin. ResetPadding at DispId 374 restores the default,
		/// and ContentRectangle at DispId 59 shrinks by this amount.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public Padding Padding
		{
			get
			{
				return(Padding) this._ToolStripTextBox.Padding;
			}
			set
			{
				this._ToolStripTextBox.Padding = value;
			}
		}
		
		/// <summary>
		/// Getter only. It reports whether the toolkit laid the item out on the main toolbar, on
		/// its overflow, or not at all.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public System.Windows.Forms.ToolStripItemPlacement Placement
		{
			get
			{
				return this._ToolStripTextBox.Placement;
			}
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public bool Pressed
		{
			get
			{
				return this._ToolStripTextBox.Pressed;
			}
		}
		
		[System.Runtime.InteropServices.DispId(78)]
		public object Tag
		{
			get
			{
				// Returns the raw object as stored. Host code that needs a dispatchable handle
				// should read Tag_ instead, which reads this same slot.
				return this._ToolStripTextBox.Tag;
			}
			set
			{
				this._ToolStripTextBox.Tag = value;
			}
		}

		/// <summary>
		/// Tag_ is a second view of the same Tag slot. It wraps on read and unwraps on write, so a
		/// value stored through one view can be read through the other.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public ClrObject Tag_
		{
			get
			{
				return ClrUtils.AsClrObject(this._ToolStripTextBox.Tag);
			}
			set
			{
				// Unwrapping first means the toolkit stores the underlying object, not the host's
				// handle to it.
				this._ToolStripTextBox.Tag = ClrUtils.UnwrapObject(value);
			}
		}

		/// <summary>
		/// When this is empty and AutoToolTip at DispId 56 is true, the item's Text serves as the
		/// tooltip.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public string ToolTipText
		{
			get
			{
				return this._ToolStripTextBox.ToolTipText;
			}
			set
			{
				this._ToolStripTextBox.ToolTipText = value;
			}
		}
		
		/// <summary>
		/// Reads false whenever the toolbar holding the item is hidden, even if the item itself is
		/// set visible. Available at DispId 57 tells the two cases apart. A change raises
		/// VisibleChanged at DispIds 330 to 335.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public bool Visible
		{
			get
			{
				return this._ToolStripTextBox.Visible;
			}
			set
			{
				this._ToolStripTextBox.Visible = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(82)]
		public int Width
		{
			get
			{
				return this._ToolStripTextBox.Width;
			}
			set
			{
				this._ToolStripTextBox.Width = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(83)]
		public VallaRel.ComponentModel.IContainer Container
		{
			get
			{
				// The container is wrapped on each read. Before the box is sited, the toolkit
				// reports no container, and the wrapping step decides how that value reaches the
				// host.
				return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ToolStripTextBox.Container);
			}
		}
        #endregion Getters/Setters

        #region Events

		/// <summary>
		/// Each event comes as a group of six members: a managed handler pair, a host function
		/// pointer pair, and a host delegate pair. Their DispIds run in that fixed order, and the
		/// host relies on this layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public void Add_AcceptsTabChanged(System.EventHandler Event)
		{
			// A null handler is ignored silently, so the call never throws for a missing handler.
			if(Event != null)
			{
				// The handler is wrapped in a new anonymous method, so the toolkit's invocation
				// list holds the wrapper and not the handler that was passed in.
				this._ToolStripTextBox.AcceptsTabChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AcceptsTabChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					// The toolkit raises the event with itself as sender, so the host receives the
					// inner toolkit box and not this wrapper. The cast on e is an identity cast,
					// and the same argument object reaches the handler.
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		/// <summary>
		/// A null handler returns at once without calling the registry, which mirrors the Add
		/// variant, so an unmatched null removal is harmless.
		/// </summary>
		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_AcceptsTabChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				// ClrEventCallbacks hands back the delegate that Add_AcceptsTabChanged subscribed
				// for this handler, so this detaches it.
				this._ToolStripTextBox.AcceptsTabChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AcceptsTabChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		/// <summary>
		/// The event name string must match the toolkit event name exactly, because the registry
		/// looks the event up by that name. Registration is keyed on the inner box, so it holds for
		/// every wrapper of the same box.
		/// </summary>
		[System.Runtime.InteropServices.DispId(86)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// The host object pointer is passed along with the function pointer, so the callback
			// can receive its instance. Both pointers must stay valid for as long as the
			// registration lasts.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_AcceptsTabChanged(IntPtr FunctionPointer)
		{
			// Removal is identified by the function pointer and the box alone, without the host
			// object, so the same function registered for two host objects is matched by the
			// pointer only.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(88)]
		public void Add_AcceptsTabChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// This variant takes a managed delegate in place of a raw function pointer. It uses
			// the same registry and the same name key as the pointer variant.
			ClrEventCallbacks.Instance.RegisterEventCallBack("AcceptsTabChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_AcceptsTabChanged(Delegate ADelegate)
		{
			// Removal must pass the same delegate instance that was registered for the registry to
			// match it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AcceptsTabChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// The second event block. Each block's managed Add sits at 84 + 6k for block k, so with k
		/// = 1 this event's six members occupy 90 to 95. BorderStyleChanged fires when BorderStyle
		/// at DispId 8 changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public void Add_BorderStyleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				// As in the first block, the delegate subscribed to the toolkit event is the one
				// KeepHandler returns. The anonymous method built on this line is only one of its
				// arguments.
				this._ToolStripTextBox.BorderStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BorderStyleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_BorderStyleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				// A fresh anonymous method built here is never the same delegate as the one built
				// at Add time, so removal takes effect only if TakeHandler returns the delegate
				// that was actually subscribed.
				this._ToolStripTextBox.BorderStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BorderStyleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		/// <summary>
		/// This method does not touch the toolkit event itself. It passes the name, the box and
		/// both pointers to the registry and returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(92)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_BorderStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(94)]
		public void Add_BorderStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BorderStyleChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_BorderStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BorderStyleChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Third block, k = 2, so DispIds 96 to 101. HideSelectionChanged fires when HideSelection
		/// at DispId 11 changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public void Add_HideSelectionChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.HideSelectionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HideSelectionChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_HideSelectionChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.HideSelectionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HideSelectionChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(98)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_HideSelectionChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(100)]
		public void Add_HideSelectionChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("HideSelectionChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_HideSelectionChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("HideSelectionChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Fourth block, DispIds 102 to 107. ModifiedChanged fires whenever the Modified flag
		/// flips, whether the user typed or the host wrote Modified at DispId 14.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Add_ModifiedChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ModifiedChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ModifiedChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_ModifiedChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ModifiedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ModifiedChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(104)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_ModifiedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(106)]
		public void Add_ModifiedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ModifiedChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_ModifiedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ModifiedChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 108 to 113. MultilineChanged fires when Multiline at DispId 15 changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Add_MultilineChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MultilineChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MultilineChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_MultilineChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MultilineChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MultilineChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(110)]
		public void Add_MultilineChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_MultilineChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(112)]
		public void Add_MultilineChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MultilineChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_MultilineChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MultilineChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 114 to 119. ReadOnlyChanged fires when ReadOnly at DispId 16 changes value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public void Add_ReadOnlyChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ReadOnlyChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ReadOnlyChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_ReadOnlyChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ReadOnlyChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ReadOnlyChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(116)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_ReadOnlyChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(118)]
		public void Add_ReadOnlyChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ReadOnlyChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_ReadOnlyChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ReadOnlyChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 120 to 125. This event tracks TextBoxTextAlign at DispId 22, not TextAlign at
		/// DispId 45.
		/// </summary>
		[System.Runtime.InteropServices.DispId(120)]
		public void Add_TextBoxTextAlignChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.TextBoxTextAlignChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextBoxTextAlignChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_TextBoxTextAlignChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.TextBoxTextAlignChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextBoxTextAlignChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(122)]
		public void Add_TextBoxTextAlignChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextBoxTextAlignChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_TextBoxTextAlignChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextBoxTextAlignChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(124)]
		public void Add_TextBoxTextAlignChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextBoxTextAlignChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_TextBoxTextAlignChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextBoxTextAlignChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 126 to 131. DisplayStyleChanged fires on a change of DisplayStyle at DispId 29,
		/// including one made by ResetDisplayStyle.
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public void Add_DisplayStyleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DisplayStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_DisplayStyleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DisplayStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DisplayStyleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(128)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_DisplayStyleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(130)]
		public void Add_DisplayStyleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DisplayStyleChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_DisplayStyleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DisplayStyleChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 132 to 137. When focus moves by keyboard, Enter comes before GotFocus. On the
		/// way out, Leave comes first, then Validating and Validated, then LostFocus.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void Add_Enter(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_Enter(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(134)]
		public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_Enter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(136)]
		public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_Enter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 138 to 143. GotFocus follows Enter when the edit control receives focus,
		/// including after Focus at DispId 360.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_GotFocus(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_GotFocus(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(140)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(142)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 144 to 149. Leave is raised before Validating at DispId 174, so a host can still
		/// read the edited text here before validation runs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public void Add_Leave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_Leave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(146)]
		public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_Leave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(148)]
		public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_Leave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 150 to 155. LostFocus comes last in the focus-leaving sequence, after Validated.
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public void Add_LostFocus(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_LostFocus(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(152)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(154)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Key events use the toolkit argument type as it is, so a host that sets Handled or
		/// SuppressKeyPress affects the box's input handling.
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		public void Add_KeyDown(System.Windows.Forms.KeyEventHandler Event)
		{
			// For one keystroke the order is KeyDown, then KeyPress at DispIds 162 to 167 for
			// character keys, then KeyUp at DispIds 168 to 173. Setting SuppressKeyPress in
			// KeyDown stops the KeyPress for that key.
			if(Event != null)
			{
				this._ToolStripTextBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_KeyDown(System.Windows.Forms.KeyEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(158)]
		public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_KeyDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(160)]
		public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_KeyDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// A host that changes KeyChar or sets Handled alters the character the box receives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		public void Add_KeyPress(System.Windows.Forms.KeyPressEventHandler Event)
		{
			// KeyChar holds the translated character, so a shifted letter arrives here in upper
			// case, while KeyDown reports only the key code and the modifier state.
			if(Event != null)
			{
				this._ToolStripTextBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyPressEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_KeyPress(System.Windows.Forms.KeyPressEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyPressEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyPressEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(164)]
		public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_KeyPress(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(166)]
		public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_KeyPress(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 168 to 173. KeyUp arrives even for keys whose KeyPress was suppressed or
		/// handled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(168)]
		public void Add_KeyUp(System.Windows.Forms.KeyEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(169)]
		public void Remove_KeyUp(System.Windows.Forms.KeyEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.KeyEventArgs e)
				{
					Event(sender, (System.Windows.Forms.KeyEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(170)]
		public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(171)]
		public void Remove_KeyUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(172)]
		public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(173)]
		public void Remove_KeyUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// The managed variant takes the shared library's cancel handler type, so each event's
		/// arguments pass through a conversion before the handler sees them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(174)]
		public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			// When the toolkit's Cancel flag ends up true, focus stays in the box and Validated at
			// DispIds 180 to 185 is not raised for that attempt.
			if(Event != null)
			{
				this._ToolStripTextBox.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ToolStripTextBox, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e)
				{
					// The toolkit's cancel arguments are converted to the library type before the
					// call. The toolkit reads Cancel from its own argument object after this
					// handler returns.
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(175)]
		public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._ToolStripTextBox, Event, delegate(object sender, System.ComponentModel.CancelEventArgs e)
				{
					Event(sender, (VallaRel.ComponentModel.CancelEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(176)]
		public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(177)]
		public void Remove_Validating(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(178)]
		public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(179)]
		public void Remove_Validating(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 180 to 185. Validated follows only a Validating pass that was not cancelled.
		/// </summary>
		[System.Runtime.InteropServices.DispId(180)]
		public void Add_Validated(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(181)]
		public void Remove_Validated(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(182)]
		public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(183)]
		public void Remove_Validated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(184)]
		public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(185)]
		public void Remove_Validated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 186 to 191. AvailableChanged follows writes to Available at DispId 57, not
		/// changes of the toolbar's own visibility.
		/// </summary>
		[System.Runtime.InteropServices.DispId(186)]
		public void Add_AvailableChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.AvailableChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AvailableChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(187)]
		public void Remove_AvailableChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.AvailableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AvailableChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(188)]
		public void Add_AvailableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(189)]
		public void Remove_AvailableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(190)]
		public void Add_AvailableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("AvailableChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(191)]
		public void Remove_AvailableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("AvailableChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 192 to 197. BackColorChanged also fires when ResetBackColor at DispId 361
		/// changes the colour.
		/// </summary>
		[System.Runtime.InteropServices.DispId(192)]
		public void Add_BackColorChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(193)]
		public void Remove_BackColorChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(194)]
		public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(195)]
		public void Remove_BackColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(196)]
		public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(197)]
		public void Remove_BackColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 198 to 203. Click is also raised by PerformClick at DispId 368 when the toolkit
		/// allows it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(198)]
		public void Add_Click(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(199)]
		public void Remove_Click(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(200)]
		public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(201)]
		public void Remove_Click(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(202)]
		public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Click", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(203)]
		public void Remove_Click(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 204 to 209. DoubleClick is raised only while DoubleClickEnabled at DispId 30 is
		/// true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(204)]
		public void Add_DoubleClick(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(205)]
		public void Remove_DoubleClick(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(206)]
		public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(207)]
		public void Remove_DoubleClick(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(208)]
		public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(209)]
		public void Remove_DoubleClick(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Drag events use the library's own handler and argument types. Their names end in _Forms
		/// to tell them apart from other drag types of the same name.
		/// </summary>
		[System.Runtime.InteropServices.DispId(210)]
		public void Add_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			// DragDrop arrives only when AllowDrop at DispId 54 is true and an earlier DragEnter
			// or DragOver left an Effect other than None.
			if(Event != null)
			{
				this._ToolStripTextBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					// The toolkit drag arguments are converted for the host. Effect is read back
					// by the toolkit from its own argument object after this handler returns.
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(211)]
		public void Remove_DragDrop(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(212)]
		public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(213)]
		public void Remove_DragDrop(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(214)]
		public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(215)]
		public void Remove_DragDrop(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 216 to 221. DragEnter uses the same converted argument type as DragDrop. Setting
		/// Effect here decides whether a drop is accepted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(216)]
		public void Add_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(217)]
		public void Remove_DragEnter(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(218)]
		public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(219)]
		public void Remove_DragEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(220)]
		public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(221)]
		public void Remove_DragEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 222 to 227. DragOver is raised repeatedly while the pointer moves over the item,
		/// so host callbacks run many times per drag.
		/// </summary>
		[System.Runtime.InteropServices.DispId(222)]
		public void Add_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(223)]
		public void Remove_DragOver(VallaRel.Windows.Forms.DragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.DragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(224)]
		public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(225)]
		public void Remove_DragOver(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(226)]
		public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(227)]
		public void Remove_DragOver(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 228 to 233. DragLeave carries plain EventArgs, so it is forwarded unconverted
		/// like the other simple events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(228)]
		public void Add_DragLeave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(229)]
		public void Remove_DragLeave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(230)]
		public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(231)]
		public void Remove_DragLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(232)]
		public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(233)]
		public void Remove_DragLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 234 to 239. EnabledChanged fires on writes to Enabled at DispId 32 that change
		/// the value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(234)]
		public void Add_EnabledChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(235)]
		public void Remove_EnabledChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(236)]
		public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(237)]
		public void Remove_EnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(238)]
		public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(239)]
		public void Remove_EnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 240 to 245. ForeColorChanged also fires when ResetForeColor at DispId 362
		/// changes the colour.
		/// </summary>
		[System.Runtime.InteropServices.DispId(240)]
		public void Add_ForeColorChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(241)]
		public void Remove_ForeColorChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(242)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(243)]
		public void Remove_ForeColorChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(244)]
		public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(245)]
		public void Remove_ForeColorChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Feedback arguments are converted for the host, following the same pattern as the drag
		/// events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
		{
			// GiveFeedback is raised on the drag source, that is while DoDragDrop at DispId 363 or
			// 364 is running from this item.
			if(Event != null)
			{
				this._ToolStripTextBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(247)]
		public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(248)]
		public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(249)]
		public void Remove_GiveFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(250)]
		public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(251)]
		public void Remove_GiveFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 252 to 257. LocationChanged fires when toolbar layout moves the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(252)]
		public void Add_LocationChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(253)]
		public void Remove_LocationChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(254)]
		public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(255)]
		public void Remove_LocationChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(256)]
		public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(257)]
		public void Remove_LocationChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 258 to 263. Mouse arguments pass through unconverted through an identity cast,
		/// so the host gets the toolkit's own argument object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(258)]
		public void Add_MouseDown(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(259)]
		public void Remove_MouseDown(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(260)]
		public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(261)]
		public void Remove_MouseDown(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(262)]
		public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(263)]
		public void Remove_MouseDown(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 264 to 269. MouseEnter pairs with MouseLeave at DispIds 270 to 275 around each
		/// visit of the pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(264)]
		public void Add_MouseEnter(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(265)]
		public void Remove_MouseEnter(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(266)]
		public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(267)]
		public void Remove_MouseEnter(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(268)]
		public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(269)]
		public void Remove_MouseEnter(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripTextBox, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(270)]
		public void Add_MouseLeave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(271)]
		public void Remove_MouseLeave(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(272)]
		public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(273)]
		public void Remove_MouseLeave(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(274)]
		public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(275)]
		public void Remove_MouseLeave(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 276 to 281. MouseHover fires after the pointer rests over the item.
		/// </summary>
		[System.Runtime.InteropServices.DispId(276)]
		public void Add_MouseHover(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(277)]
		public void Remove_MouseHover(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(278)]
		public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(279)]
		public void Remove_MouseHover(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(280)]
		public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(281)]
		public void Remove_MouseHover(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 282 to 287. MouseMove is raised on every pointer movement over the item, so each
		/// registered host callback runs at that rate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(282)]
		public void Add_MouseMove(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(283)]
		public void Remove_MouseMove(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(284)]
		public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(285)]
		public void Remove_MouseMove(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(286)]
		public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(287)]
		public void Remove_MouseMove(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 288 to 293. MouseUp ends a press that began with MouseDown, and Click is raised
		/// around this point.
		/// </summary>
		[System.Runtime.InteropServices.DispId(288)]
		public void Add_MouseUp(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(289)]
		public void Remove_MouseUp(System.Windows.Forms.MouseEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.MouseEventArgs e)
				{
					Event(sender, (System.Windows.Forms.MouseEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(290)]
		public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(291)]
		public void Remove_MouseUp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(292)]
		public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(293)]
		public void Remove_MouseUp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 294 to 299. OwnerChanged fires when Owner at DispId 72 changes, including when
		/// the item is added to or removed from a toolbar.
		/// </summary>
		[System.Runtime.InteropServices.DispId(294)]
		public void Add_OwnerChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.OwnerChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OwnerChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(295)]
		public void Remove_OwnerChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.OwnerChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OwnerChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(296)]
		public void Add_OwnerChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(297)]
		public void Remove_OwnerChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(298)]
		public void Add_OwnerChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("OwnerChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(299)]
		public void Remove_OwnerChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("OwnerChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// The paint arguments carry a Graphics object that is valid only during the call. The host
		/// must not keep it after the handler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(300)]
		public void Add_Paint(System.Windows.Forms.PaintEventHandler Event)
		{
			// Invalidate at DispIds 366 and 367 schedules the next Paint. The handler runs on a
			// later paint pass, not inside those calls.
			if(Event != null)
			{
				this._ToolStripTextBox.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e)
				{
					Event(sender, (System.Windows.Forms.PaintEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(301)]
		public void Remove_Paint(System.Windows.Forms.PaintEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.PaintEventArgs e)
				{
					Event(sender, (System.Windows.Forms.PaintEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(302)]
		public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(303)]
		public void Remove_Paint(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(304)]
		public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(305)]
		public void Remove_Paint(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// The drag query arguments are converted for the host. The toolkit acts on Action in its
		/// own argument object after this handler returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(306)]
		public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
		{
			// QueryContinueDrag is raised repeatedly on the drag source while DoDragDrop at DispId
			// 363 or 364 is running.
			if(Event != null)
			{
				this._ToolStripTextBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(307)]
		public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
				{
					Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(308)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(309)]
		public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(310)]
		public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(311)]
		public void Remove_QueryContinueDrag(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 312 to 317. Accessibility help arguments pass through unconverted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(312)]
		public void Add_QueryAccessibilityHelp(System.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
				{
					Event(sender, (System.Windows.Forms.QueryAccessibilityHelpEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(313)]
		public void Remove_QueryAccessibilityHelp(System.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._ToolStripTextBox, Event, delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
				{
					Event(sender, (System.Windows.Forms.QueryAccessibilityHelpEventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(314)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(315)]
		public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(316)]
		public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(317)]
		public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 318 to 323. RightToLeftChanged also fires after ResetRightToLeft at DispId 375
		/// when the value changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(318)]
		public void Add_RightToLeftChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(319)]
		public void Remove_RightToLeftChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(320)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(321)]
		public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(322)]
		public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(323)]
		public void Remove_RightToLeftChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 324 to 329. TextChanged follows typing and every host path that alters content,
		/// including Text, Lines, AppendText, Clear, Cut and Paste.
		/// </summary>
		[System.Runtime.InteropServices.DispId(324)]
		public void Add_TextChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(325)]
		public void Remove_TextChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(326)]
		public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(327)]
		public void Remove_TextChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(328)]
		public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(329)]
		public void Remove_TextChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// DispIds 330 to 335. VisibleChanged reflects the effective visibility that Visible at
		/// DispId 81 reports.
		/// </summary>
		[System.Runtime.InteropServices.DispId(330)]
		public void Add_VisibleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(331)]
		public void Remove_VisibleChanged(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(332)]
		public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(333)]
		public void Remove_VisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(334)]
		public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(335)]
		public void Remove_VisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", this._ToolStripTextBox, ADelegate);
		}
		
		/// <summary>
		/// Disposed fires once, when the box is disposed. Handlers registered after that point are
		/// never invoked.
		/// </summary>
		[System.Runtime.InteropServices.DispId(336)]
		public void Add_Disposed(System.EventHandler Event)
		{
			// Disposed is the last event block, k = 42, which gives 84 + 252 = 336 for this
			// member. It is raised from Dispose at DispId 378.
			if(Event != null)
			{
				this._ToolStripTextBox.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(337)]
		public void Remove_Disposed(System.EventHandler Event)
		{
			if(Event != null)
			{
				this._ToolStripTextBox.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._ToolStripTextBox, Event, delegate(object sender, System.EventArgs e)
				{
					Event(sender, (System.EventArgs) e);
				});
			}
		}
		
		[System.Runtime.InteropServices.DispId(338)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripTextBox, DelphiObject, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(339)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripTextBox, FunctionPointer);
		}
		
		[System.Runtime.InteropServices.DispId(340)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripTextBox, DelphiObject, ADelegate);
		}
		
		[System.Runtime.InteropServices.DispId(341)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			// This is the final event member, DispId 341. The methods region continues the
			// numbering at 342 without a gap.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripTextBox, ADelegate);
		}
        #endregion Events
        #region Methods

		[System.Runtime.InteropServices.DispId(342)]
		public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size constrainingSize)
		{
			// The size is converted both ways: in through the implicit conversion, and out through
			// the cast. The toolkit treats zero in a dimension as no constraint.
			return(VallaRel.Drawing.Size) this._ToolStripTextBox.GetPreferredSize(constrainingSize);
		}
		
		[System.Runtime.InteropServices.DispId(343)]
		public void AppendText(string text)
		{
			// Appends at the end and moves the caret there. A null or empty string leaves the text
			// unchanged.
			this._ToolStripTextBox.AppendText(text);
		}
		
		/// <summary>
		/// Empties the text, which raises TextChanged when there was any text to remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(344)]
		public void Clear()
		{
			this._ToolStripTextBox.Clear();
		}
		
		[System.Runtime.InteropServices.DispId(345)]
		public void ClearUndo()
		{
			// Empties the undo buffer, so CanUndo becomes false until the next edit.
			this._ToolStripTextBox.ClearUndo();
		}
		
		/// <summary>
		/// Copies only the current selection. With nothing selected, nothing is placed on the
		/// clipboard.
		/// </summary>
		[System.Runtime.InteropServices.DispId(346)]
		public void Copy()
		{
			this._ToolStripTextBox.Copy();
		}
		
		/// <summary>
		/// Copies the selection to the clipboard and removes it from the text, which raises
		/// TextChanged when the selection was not empty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(347)]
		public void Cut()
		{
			this._ToolStripTextBox.Cut();
		}
		
		/// <summary>
		/// Sets the selection length to zero and leaves the caret at the current SelectionStart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(348)]
		public void DeselectAll()
		{
			this._ToolStripTextBox.DeselectAll();
		}
		
		[System.Runtime.InteropServices.DispId(349)]
		public char GetCharFromPosition(VallaRel.Drawing.Point pt)
		{
			// The point arrives as the library type and is converted implicitly before the call.
			// Points outside the text map to the nearest character.
			return(char) this._ToolStripTextBox.GetCharFromPosition(pt);
		}
		
		/// <summary>
		/// Returns a zero-based index in the same scale as SelectionStart, so the result can be
		/// passed straight to Select at DispId 357.
		/// </summary>
		[System.Runtime.InteropServices.DispId(350)]
		public int GetCharIndexFromPosition(VallaRel.Drawing.Point pt)
		{
			return this._ToolStripTextBox.GetCharIndexFromPosition(pt);
		}
		
		[System.Runtime.InteropServices.DispId(351)]
		public int GetFirstCharIndexFromLine(int lineNumber)
		{
			// The line number is zero-based. Line numbers past the last line give -1 from the
			// toolkit instead of throwing.
			return this._ToolStripTextBox.GetFirstCharIndexFromLine(lineNumber);
		}
		
		/// <summary>
		/// Uses the line holding the caret. With "ab\r\ncd" in a multiline box and the caret at
		/// index 5, the result is 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(352)]
		public int GetFirstCharIndexOfCurrentLine()
		{
			return this._ToolStripTextBox.GetFirstCharIndexOfCurrentLine();
		}
		
		[System.Runtime.InteropServices.DispId(353)]
		public int GetLineFromCharIndex(int index)
		{
			// The index is zero-based. Indices past the end map to the last line.
			return this._ToolStripTextBox.GetLineFromCharIndex(index);
		}
		
		[System.Runtime.InteropServices.DispId(354)]
		public VallaRel.Drawing.Point GetPositionFromCharIndex(int index)
		{
			// The returned point is client-relative. An index past the end yields an empty point
			// from the toolkit.
			return(VallaRel.Drawing.Point) this._ToolStripTextBox.GetPositionFromCharIndex(index);
		}
		
		/// <summary>
		/// Replaces the selection with the clipboard text, or inserts it at the caret, which raises
		/// TextChanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(355)]
		public void Paste()
		{
			this._ToolStripTextBox.Paste();
		}
		
		/// <summary>
		/// Scrolls the edit control until the caret is in view. Useful after AppendText or Select
		/// in a multiline box.
		/// </summary>
		[System.Runtime.InteropServices.DispId(356)]
		public void ScrollToCaret()
		{
			this._ToolStripTextBox.ScrollToCaret();
		}
		
		[System.Runtime.InteropServices.DispId(357)]
		public void Select(int start, int length)
		{
			// Both arguments are passed unchecked. A negative value throws in the toolkit, and a
			// length running past the end is clamped to the text.
			this._ToolStripTextBox.Select(start, length);
		}
		
		/// <summary>
		/// Selects the whole text, so that SelectionStart reads 0 and SelectionLength equals
		/// TextLength.
		/// </summary>
		[System.Runtime.InteropServices.DispId(358)]
		public void SelectAll()
		{
			this._ToolStripTextBox.SelectAll();
		}
		
		/// <summary>
		/// Reverts the last edit held in the undo buffer. CanUndo at DispId 9 tells whether there
		/// is one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(359)]
		public void Undo()
		{
			this._ToolStripTextBox.Undo();
		}
		
		/// <summary>
		/// Moves keyboard focus to the hosted edit control, which can raise Enter and GotFocus at
		/// DispIds 132 to 143.
		/// </summary>
		[System.Runtime.InteropServices.DispId(360)]
		public void Focus()
		{
			this._ToolStripTextBox.Focus();
		}
		
		[System.Runtime.InteropServices.DispId(361)]
		public void ResetBackColor()
		{
			this._ToolStripTextBox.ResetBackColor();
		}
		
		[System.Runtime.InteropServices.DispId(362)]
		public void ResetForeColor()
		{
			this._ToolStripTextBox.ResetForeColor();
		}
		
		[System.Runtime.InteropServices.DispId(363)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// The data is unwrapped first, so a wrapped host object reaches the drop target as the
			// underlying object. The call blocks until the drag ends.
			return this._ToolStripTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		[System.Runtime.InteropServices.DispId(364)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// This is the same operation as the object overload, kept under a separate DispId so
			// the host can pass a typed handle.
			return this._ToolStripTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
		}
		
		[System.Runtime.InteropServices.DispId(365)]
		public ToolStrip GetCurrentParent()
		{
			// The result is null while the item is not placed on a toolbar.
			return(ToolStrip) this._ToolStripTextBox.GetCurrentParent();
		}
		
		/// <summary>
		/// Marks the whole item for repaint. Paint at DispIds 300 to 305 follows on the next paint
		/// pass.
		/// </summary>
		[System.Runtime.InteropServices.DispId(366)]
		public void Invalidate()
		{
			this._ToolStripTextBox.Invalidate();
		}
		
		[System.Runtime.InteropServices.DispId(367)]
		public void Invalidate(VallaRel.Drawing.Rectangle r)
		{
			// The rectangle is converted to the toolkit rectangle implicitly. Only that area is
			// repainted.
			this._ToolStripTextBox.Invalidate(r);
		}
		
		[System.Runtime.InteropServices.DispId(368)]
		public void PerformClick()
		{
			// Raises Click only when the item is enabled and available, as the toolkit decides.
			this._ToolStripTextBox.PerformClick();
		}
		
		[System.Runtime.InteropServices.DispId(369)]
		public void Select()
		{
			// This parameterless overload selects the toolbar item. The two-argument overload
			// above selects text. The two are separate DispIds, so the host must pick the right
			// one.
			this._ToolStripTextBox.Select();
		}
		
		[System.Runtime.InteropServices.DispId(370)]
		public void ResetDisplayStyle()
		{
			this._ToolStripTextBox.ResetDisplayStyle();
		}
		
		/// <summary>
		/// The reset methods from DispId 370 to 376 each return one property to its default, and
		/// the matching change event fires when the value actually changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(371)]
		public void ResetFont()
		{
			this._ToolStripTextBox.ResetFont();
		}
		
		[System.Runtime.InteropServices.DispId(372)]
		public void ResetImage()
		{
			this._ToolStripTextBox.ResetImage();
		}
		
		[System.Runtime.InteropServices.DispId(373)]
		public void ResetMargin()
		{
			this._ToolStripTextBox.ResetMargin();
		}
		
		[System.Runtime.InteropServices.DispId(374)]
		public void ResetPadding()
		{
			this._ToolStripTextBox.ResetPadding();
		}
		
		[System.Runtime.InteropServices.DispId(375)]
		public void ResetRightToLeft()
		{
			this._ToolStripTextBox.ResetRightToLeft();
		}
		
		[System.Runtime.InteropServices.DispId(376)]
		public void ResetTextDirection()
		{
			this._ToolStripTextBox.ResetTextDirection();
		}

		/// <summary>
		/// ToString is exposed under its own DispId so hosts can call it by number like any other
		/// member. It calls base.ToString() and does not read the inner box.
		/// </summary>
		[System.Runtime.InteropServices.DispId(377)]
		public override string ToString()
		{
			// Uses this wrapper's own text, not the inner box's. A host that needs the box's text
			// should read the Text property.
			return base.ToString();
		}

		[System.Runtime.InteropServices.DispId(378)]
		public void Dispose()
		{
			// Disposes the shared inner box, which affects every wrapper around it. The wrapper
			// keeps its reference afterward, so later calls reach a disposed box; IsDisposed
			// reports this state.
			this._ToolStripTextBox.Dispose();
		}
		
		[System.Runtime.InteropServices.DispId(379)]
		public object GetLifetimeService()
		{
			// Comes from the remoting base of the toolkit component, so it is meaningful only when
			// the box is used across application domains.
			return(object) this._ToolStripTextBox.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(380)]
		public ClrObject GetLifetimeService_()
		{
			// This is the handle-returning twin of the method above, for hosts that need a
			// dispatchable result.
			return ClrUtils.AsClrObject(this._ToolStripTextBox.GetLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispId(381)]
		public object InitializeLifetimeService()
		{
			// The lifetime lease can be set only once, before the object is first marshaled. Later
			// calls return the existing lease.
			return(object) this._ToolStripTextBox.InitializeLifetimeService();
		}

		/// <summary>
		/// This is the handle-returning twin of InitializeLifetimeService, wrapping the same result
		/// through ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(382)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(this._ToolStripTextBox.InitializeLifetimeService());
		}
		
		[System.Runtime.InteropServices.DispId(383)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// Used only when marshaling the box to another domain. The type must be one the box
			// can be cast to.
			return(VallaRel.Runtime.Remoting.ObjRef) this._ToolStripTextBox.CreateObjRef(requestedType);
		}

		[System.Runtime.InteropServices.DispId(384)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so a wrapper, a handle or a raw box all compare
			// equal when they refer to the same inner box.
			return this._ToolStripTextBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(385)]
		public bool Equals(ClrObject obj)
		{
			// This overload takes a handle directly and follows the same equality rule as the
			// object overload.
			return this._ToolStripTextBox.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(386)]
		public override int GetHashCode()
		{
			// The hash comes from the inner box so that it stays consistent with Equals. Equal
			// wrappers of one box hash alike.
			return this._ToolStripTextBox.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(387)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			// The result is wrapped through an interface view of the same box. No new component is
			// created.
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ToolStripTextBox);
		}

		/// <summary>
		/// Unlike its two sibling methods, the result is typed as the platform's own IDisposable
		/// interface rather than a library interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(388)]
		public System.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<System.IDisposable>(this._ToolStripTextBox);
		}

		/// <summary>
		/// Gives the host an interface view of the same box for drop-target calls, built through
		/// ClrUtils.Wrap like AsIComponent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(389)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(this._ToolStripTextBox);
		}

		/// <summary>
		/// Without the override keyword this method hides object.GetType only for callers that see
		/// the wrapper type. A call through an object reference still reaches object.GetType and
		/// reports the wrapper class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(390)]
		public VallaRel.Type GetType()
		{
			// Reports the inner toolkit type, not this wrapper's type. The wrapper's own type
			// comes from GetWrappedType.
			return(System.Type) this._ToolStripTextBox.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(391)]
		public System.Type GetWrappedType()
		{
			// base.GetType() here is this wrapper class, because the wrapper derives from object.
			return(System.Type) base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(392)]
		public object Unwrap()
		{
			// Returns the live inner box, so changes made through it affect every wrapper of the
			// same box.
			return this._ToolStripTextBox;
		}

		[System.Runtime.InteropServices.DispId(393)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer refers to the inner box and is valid only while that box is reachable on
			// the managed side.
			return ClrUtils.AsPointer(this._ToolStripTextBox);
		}

		[System.Runtime.InteropServices.DispId(394)]
		public ClrObject AsClrObject()
		{
			// Builds the handle from the inner box, matching the implicit conversion to ClrObject.
			return ClrUtils.AsClrObject(this._ToolStripTextBox);
		}
        #endregion Methods
    }
}
