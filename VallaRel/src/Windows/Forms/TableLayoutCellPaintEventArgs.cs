/*
 * Wraps a Windows Forms table-layout cell paint event so late-bound COM callers can read it,
 * keeping the real event in one field and forwarding members to it. A wrapper is built around an
 * existing event, from drawing types that form a new event, or through implicit conversions that
 * map null to null in each direction. Properties convert the System.Drawing results to VallaRel
 * drawing types on return.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class TableLayoutCellPaintEventArgs : IClrObject
    {
        /// <summary>
        /// Holds the event that the forwarding members read; the wrapping constructor stores its
        /// argument without a null check.
        /// </summary>
        private System.Windows.Forms.TableLayoutCellPaintEventArgs  _TableLayoutCellPaintEventArgs;
        public TableLayoutCellPaintEventArgs(System.Windows.Forms.TableLayoutCellPaintEventArgs tableLayoutCellPaintEventArgs){ _TableLayoutCellPaintEventArgs=tableLayoutCellPaintEventArgs; }
        /// <summary>
        /// Builds a new event from its parts, relying on implicit conversions from the VallaRel
        /// graphics and rectangle types to the System.Drawing types that the Windows Forms
        /// constructor takes.
        /// </summary>
        public TableLayoutCellPaintEventArgs(VallaRel.Drawing.Graphics g,VallaRel.Drawing.Rectangle clipRectangle,VallaRel.Drawing.Rectangle cellBounds,int column,int row){ _TableLayoutCellPaintEventArgs = new System.Windows.Forms.TableLayoutCellPaintEventArgs(g,clipRectangle,cellBounds,column,row); }
        /// <summary>
        /// Precondition: the given PaintEventArgs wrapper must hold a table-layout cell paint
        /// event, because its inner object is unwrapped as that type and passed to the wrapping
        /// constructor.
        /// </summary>
        public TableLayoutCellPaintEventArgs(PaintEventArgs painteventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.TableLayoutCellPaintEventArgs>(painteventargs)){}
        /// <summary>
        /// Each conversion creates a fresh wrapper, so two conversions of one event give distinct
        /// wrappers that still compare equal through Equals.
        /// </summary>
        public static implicit operator TableLayoutCellPaintEventArgs(System.Windows.Forms.TableLayoutCellPaintEventArgs tableLayoutCellPaintEventArgs) { return tableLayoutCellPaintEventArgs == null ? (TableLayoutCellPaintEventArgs)null : new TableLayoutCellPaintEventArgs(tableLayoutCellPaintEventArgs); }
        public static implicit operator System.Windows.Forms.TableLayoutCellPaintEventArgs(TableLayoutCellPaintEventArgs tableLayoutCellPaintEventArgs) { return tableLayoutCellPaintEventArgs == null ? (System.Windows.Forms.TableLayoutCellPaintEventArgs)null : tableLayoutCellPaintEventArgs._TableLayoutCellPaintEventArgs; }
        /// <summary>
        /// The unwrapped object is cast to the Windows Forms event type, so a ClrObject that holds
        /// any other type raises InvalidCastException here.
        /// </summary>
        public static implicit operator TableLayoutCellPaintEventArgs(VallaRel.ClrObject rObject) { return rObject == null ? (TableLayoutCellPaintEventArgs)null : new TableLayoutCellPaintEventArgs((System.Windows.Forms.TableLayoutCellPaintEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject));}
        public static implicit operator VallaRel.ClrObject(TableLayoutCellPaintEventArgs tableLayoutCellPaintEventArgs) { return tableLayoutCellPaintEventArgs == null ? (VallaRel.ClrObject)null : VallaRel.Common.ClrUtils.AsClrObject(tableLayoutCellPaintEventArgs._TableLayoutCellPaintEventArgs); }
        [DispId(0)]
        public VallaRel.Drawing.Rectangle CellBounds{get{return _TableLayoutCellPaintEventArgs.CellBounds;}}
        [DispId(1)]
        public int Row{get{return _TableLayoutCellPaintEventArgs.Row;}}
        [DispId(2)]
        public int Column{get{return _TableLayoutCellPaintEventArgs.Column;}}
        [DispId(3)]
        public VallaRel.Drawing.Rectangle ClipRectangle{get{return _TableLayoutCellPaintEventArgs.ClipRectangle;}}
        [DispId(4)]
        public VallaRel.Drawing.Graphics Graphics{get{return _TableLayoutCellPaintEventArgs.Graphics;}}

        /// <summary>
        /// Forwards to the inner event's Dispose. The wrapper keeps its reference afterwards, so
        /// later member calls still reach the disposed event.
        /// </summary>
        [DispId(5)]
        public void Dispose(){_TableLayoutCellPaintEventArgs.Dispose();}
        [DispId(6)]
        public override string ToString(){return _TableLayoutCellPaintEventArgs.ToString();}
        /// <summary>
        /// Unwraps the argument so that two wrappers compare by their inner events. GetHashCode
        /// forwards in the same way, so equal wrappers hash alike.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj){return _TableLayoutCellPaintEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [DispId(8)]
        public bool Equals(ClrObject obj){return _TableLayoutCellPaintEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [DispId(9)]
        public override int GetHashCode(){return _TableLayoutCellPaintEventArgs.GetHashCode();}

        [DispId(10)]
        public PaintEventArgs AsPaintEventArgs(){return VallaRel.Common.ClrUtils.Wrap<PaintEventArgs>(_TableLayoutCellPaintEventArgs);}
        [DispId(11)]
        public System.IDisposable AsIDisposable(){return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_TableLayoutCellPaintEventArgs);}
        /// <summary>
        /// Reports the inner event's type, while GetWrappedType reports this wrapper's own type
        /// through base.GetType.
        /// </summary>
        [DispId(12)]
        public VallaRel.Type GetType(){return _TableLayoutCellPaintEventArgs.GetType();}
        [DispId(13)]
        public Type GetWrappedType(){ return base.GetType();}
        [DispId(14)]
        public object Unwrap(){return _TableLayoutCellPaintEventArgs;}

        [DispId(15)]
        public VallaRel.IntPtr AsPointer(){return VallaRel.Common.ClrUtils.AsPointer(_TableLayoutCellPaintEventArgs);}
        [DispId(16)]
        public VallaRel.ClrObject AsClrObject(){return VallaRel.Common.ClrUtils.AsClrObject(_TableLayoutCellPaintEventArgs);}
    }
}
