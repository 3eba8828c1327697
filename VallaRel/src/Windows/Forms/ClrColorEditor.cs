/*
 * Exposes a ListColorEditor control to COM clients through a dual dispatch interface. The control
 * is created once in the constructor, and the properties and most methods pass straight through to
 * it. ShowDialog is different: it builds its own modal form around a second ListColorEditor that
 * starts from the current Color, and writes the chosen color back through the Color property only
 * on the OK paths. Unwrap and GetType expose the inner control, while AsClrObject and AsPointer
 * use this wrapper object instead.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows.Forms;

namespace VallaRel.Windows.Forms
{

    [Guid("D8571693-010A-43fe-AFF0-0F7E993CBB08")]
    [ProgId("VallaRel.Windows.Forms.ClrColorEditor")]
    [ComDefaultInterface(typeof(IClrObject))]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public class ClrColorEditor : IClrObject
    {
        /// <summary>
        /// The one control that every forwarding member reads and writes. It is assigned only in
        /// the constructor, so a value set through one property is seen by all the others.
        /// </summary>
        private ListColorEditor m_colorEditor;

        public ClrColorEditor() : base()
        {
            m_colorEditor = new ListColorEditor();
        }

        [DispId(0)]
        public VallaRel.Drawing.Color Color
        {
            get { return m_colorEditor.Color; }
            set { m_colorEditor.Color = value; }
        }

        [DispId(1)]
        public String Name
        {
            get { return m_colorEditor.Name; }
            set { m_colorEditor.Name = value; }
        }

        [DispId(2)]
        public String Text
        {
            get { return m_colorEditor.Text; }
            set { m_colorEditor.Text = value; }
        }

        [DispId(3)]
        public Boolean Focused
        {
            get { return m_colorEditor.Focused; }
        }

        [DispId(4)]
        public Boolean Enabled
        {
            get { return m_colorEditor.Enabled; }
            set { m_colorEditor.Enabled = value; }
        }

        [DispId(5)]
        public Int32 Height
        {
            get { return m_colorEditor.Height; }
            set { m_colorEditor.Height = value; }
        }

        [DispId(6)]
        public System.Windows.Forms.DockStyle Dock
        {
            get { return m_colorEditor.Dock; }
            set { m_colorEditor.Dock = value; }
        }

        [DispId(7)]
        public Int32 Width
        {
            get { return m_colorEditor.Width; }
            set { m_colorEditor.Width = value; }
        }

        [DispId(8)]
        public VallaRel.Drawing.Point Location
        {
            get { return m_colorEditor.Location; }
            set { m_colorEditor.Location = value; }
        }
        
        [DispId(9)]
        public VallaRel.Drawing.Size Size
        {
            get { return m_colorEditor.Size; }
            set { m_colorEditor.Size = value; }
        }

        [DispId(10)]
        public VallaRel.Drawing.Size MaximumSize
        {
            get { return m_colorEditor.MaximumSize; }
            set { m_colorEditor.MaximumSize = value; }
        }

        [DispId(11)]
        public VallaRel.Drawing.Size MinimumSize
        {
            get { return m_colorEditor.MinimumSize; }
            set { m_colorEditor.MinimumSize = value; }
        }

        [DispId(12)]
        public Cursor Cursor
        {
            get { return m_colorEditor.Cursor; }
            set { m_colorEditor.Cursor = value; }
        }
        
        [DispId(13)]
        public Boolean TabStop
        {
            get { return m_colorEditor.TabStop; }
            set { m_colorEditor.TabStop = value; }
        }

        [DispId(14)]
        public Boolean Visible
        {
            get { return m_colorEditor.Visible; }
            set { m_colorEditor.Visible = value; }
        }
        
        [DispId(15)]
        public bool CanFocus
        {
            get { return m_colorEditor.CanFocus; }
        }
        
        [DispId(16)]
        public VallaRel.Drawing.ColorArray CustomColors
        {
            get { return m_colorEditor.CustomColors; }
            set { m_colorEditor.CustomColors = value; }
        }

        [DispId(17)]
        public VallaRel.Drawing.ColorArray DefaultCustomColors
        {
            // Read from the ListColorEditor type rather than from m_colorEditor, so the result
            // does not depend on this wrapper's own CustomColors.
            get { return ListColorEditor.DefaultCustomColors; }
        }

        [DispId(18)]
        public Boolean ShouldSerializeCustomColors
        {
            get { return m_colorEditor.ShouldSerializeCustomColors; }
            set { m_colorEditor.ShouldSerializeCustomColors = value; }
        }

        [DispId(19)]
        public Boolean FixedSize
        {
            get { return m_colorEditor.FixedSize; }
            set { m_colorEditor.FixedSize = value; }
        }

        [DispId(20)]
        public Boolean AllowTabOut
        {
            get { return m_colorEditor.AllowTabOut; }
            set { m_colorEditor.AllowTabOut = value; }
        }

        [DispId(21)]
        public String ToolTipText
        {
            get { return m_colorEditor.ToolTipText; }
            set { m_colorEditor.ToolTipText = value; }
        }

        [DispId(22)]
        public void CloseEditor()
        {
            m_colorEditor.CloseEditor();
        }

        [DispId(23)]
        public void ShowEditor()
        {
            m_colorEditor.ShowEditor();
        }

        [DispId(24)]
        public void PaintValue(VallaRel.Drawing.Color color, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            m_colorEditor.PaintValue(color, canvas, rectangle);
        }
        
        [DispId(25)]
        public void CreateControl()
        {
            m_colorEditor.CreateControl();
        }

        [DispId(27)]
        public void DrawToBitmap(System.Drawing.Bitmap bitmap, System.Drawing.Rectangle targetBounds)
        {
            m_colorEditor.DrawToBitmap(bitmap, targetBounds);
        }
        
        [DispId(28)]
        public void Select()
        {
            m_colorEditor.Select();
        }

        [DispId(29)]
        public System.Drawing.Graphics CreateGraphics()
        {
            return m_colorEditor.CreateGraphics();
        }

        [DispId(30)]
        public int GetHandle()
        {
            // Reading Control.Handle creates the window handle if the control has none yet.
            // IntPtr.ToInt32 throws OverflowException in a 64-bit process when the handle value
            // does not fit in 32 bits.
            return m_colorEditor.Handle.ToInt32();
        }

        [DispId(31)]
        public void Invalidate()
        {
            // Passing true also invalidates the child controls, so the whole editor repaints, not
            // just its own surface.
            m_colorEditor.Invalidate(true);
        }

        [DispId(32)]
        public void Refresh()
        {
            m_colorEditor.Refresh();
        }

        [DispId(33)]
        public void Update()
        {
            m_colorEditor.Update();
        }

        [DispId(34)]
        public void Focus()
        {
            m_colorEditor.Focus();
        }

        [DispId(35)]
        public void SetBounds(int x, int y, int width, int height)
        {
            m_colorEditor.SetBounds(x, y, width, height);
        }

        [DispId(36)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            m_colorEditor.SetBounds(x, y, width, height, specified);
        }

        [DispId(37)]
        public void Scale(int width, int height)
        {
            // The two integers become scale factors, not a target size. For example, Scale(2, 1)
            // turns a 100 x 20 control into 200 x 20.
            m_colorEditor.Scale(new System.Drawing.SizeF(width, height));
        }

        [DispId(38)]
        public object Unwrap() 
        {
            // Returns the live inner control, so changes made through the returned object show up
            // through this wrapper's properties.
            return m_colorEditor;
        }

        [DispId(39)]
        public Type GetType()
        {
            // Callers holding a ClrColorEditor reference get the inner control's type, not
            // ClrColorEditor.
            return m_colorEditor.GetType();
        }

        [DispId(40)]
        public ClrObject AsClrObject()
        {
            // Wraps this wrapper rather than m_colorEditor, and builds a new ClrObject on every
            // call.
            return new ClrObject(this, false);
        }

        [DispId(41)]
        public bool Equal(object obj)
        {
            // Another ClrColorEditor compares by reference, because the class defines no ==
            // operator. A ClrObject goes to the overload below, and anything else, including null,
            // yields false.
            if (obj is ClrColorEditor)
                return (ClrColorEditor)obj == this;
            
            return obj is ClrObject && this.Equal((ClrObject)obj);

        }

        [DispId(42)]
        public bool Equal(ClrObject obj)
        {
            // Compares against a freshly built ClrObject around this wrapper, so the result rests
            // entirely on the argument's Equals.
            return obj.Equals(AsClrObject());
        }

        [DispId(43)]
        public System.Windows.Forms.DialogResult ShowDialog(IWin32Window owner)
        {
            // Everything below is rebuilt on each call. The dialog's editor is a separate
            // ListColorEditor, so m_colorEditor is never moved into this form.
            var _thisForm = new System.Windows.Forms.Form();

            var cancelButton = new System.Windows.Forms.Button();
            var OkButton = new System.Windows.Forms.Button();

            var _colorEditor = new ListColorEditor();
            // Paired with ResumeLayout(false) at the end, so adding controls and setting sizes
            // does not run a layout pass after every step.
            _thisForm.SuspendLayout();

            _thisForm.Controls.Add(OkButton);
            _thisForm.Controls.Add(cancelButton);
            OkButton.TabIndex = 0;

            // Reads m_colorEditor's current color so that the dialog opens on it.
            _colorEditor.Color = Color;

            _colorEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Fills the client area, while both buttons sit at fixed positions at y = 230.
            _colorEditor.Dock = System.Windows.Forms.DockStyle.Fill;

            // A double-click on a color accepts it just like OK: it copies the color into
            // m_colorEditor and then closes the form.
            _colorEditor.DoubleClick += (sender, e) => {
                _thisForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                Color = _colorEditor.Color; 
                _thisForm.Close(); 
            };

            // Setting DialogResult on the button makes a click close the modal form with Cancel.
            // The Click handler below sets the same value.
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(107, 230);
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";

            OkButton.TabIndex = 2;

            cancelButton.UseVisualStyleBackColor = true;

            cancelButton.Click += (sender, e) => {
                    _thisForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;  
                    _thisForm.Close(); 
                };

            OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            OkButton.Location = new System.Drawing.Point(26, 230);
            OkButton.Size = new System.Drawing.Size(75, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;

            // Only this handler and the double-click copy the color back. Cancel, or closing from
            // the title bar, leaves Color unchanged.
            OkButton.Click += (sender, e) => { 
                    _thisForm.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Color = _colorEditor.Color;
                    _thisForm.Close(); 
                };
            
            // Pressing Enter clicks OkButton, which runs its Click handler, so Enter also copies
            // the color back.
            _thisForm.AcceptButton = OkButton;
            _thisForm.AutoSize = true;
            // With AutoScaleMode.Font, WinForms compares these dimensions with the measured Tahoma
            // font set below and scales the fixed pixel positions and sizes by that ratio.
            _thisForm.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            _thisForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            _thisForm.ClientSize = new System.Drawing.Size(208, 262);
            _thisForm.Controls.Add(_colorEditor);
            _thisForm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _thisForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            _thisForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            _thisForm.Text = "Color Editor";
            _thisForm.ResumeLayout(false);

            // Blocks until the form closes. A non-null owner is unwrapped and cast to the
            // framework window interface, which throws InvalidCastException if the unwrapped
            // object does not implement it.
            return owner == null? _thisForm.ShowDialog(): _thisForm.ShowDialog((System.Windows.Forms.IWin32Window)owner.Unwrap());
        }

        IntPtr IClrObject.AsPointer()
        {
            // Implemented explicitly, so it is reachable only through IClrObject. It passes this
            // wrapper, unlike ColorDialog.AsPointer, which passes the inner dialog.
            return ClrUtils.AsPointer(this);
        }
    }
}
