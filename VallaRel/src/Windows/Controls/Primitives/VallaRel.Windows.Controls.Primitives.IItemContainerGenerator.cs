/*
 * Wraps WPF's IRecyclingItemContainerGenerator and IItemContainerGenerator interfaces for
 * late-bound callers. Each wrapper holds one interface reference, set by its constructor, and
 * every method forwards to it. Implicit conversions turn VallaRel argument types into WPF ones at
 * the call (positions, panels, dependency objects) and WPF results back into VallaRel types. A
 * null ClrObject converts to a null wrapper and back. The recycling wrapper reaches the general
 * generator's methods through AsIItemContainerGenerator, which wraps the same underlying object.
 */
using System;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.ComponentModel;
using VallaRel.Windows;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Common;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Media.Animation;


namespace VallaRel.Windows.Controls.Primitives
{
    public class IRecyclingItemContainerGenerator : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; a wrapper built around null throws NullReferenceException
        /// on its first forwarded call.
        /// </summary>
        private System.Windows.Controls.Primitives.IRecyclingItemContainerGenerator _IRecyclingItemContainerGenerator;

        public IRecyclingItemContainerGenerator(System.Windows.Controls.Primitives.IRecyclingItemContainerGenerator iRecyclingItemContainerGenerator)
        {
            _IRecyclingItemContainerGenerator = iRecyclingItemContainerGenerator;
        }

        /// <summary>
        /// Whatever ClrUtils.UnwrapObject returns is cast to the WPF interface, so an object that
        /// does not implement it throws InvalidCastException here, before any wrapper exists.
        /// </summary>
        public static implicit operator VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator((System.Windows.Controls.Primitives.IRecyclingItemContainerGenerator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.Primitives.IRecyclingItemContainerGenerator iRecyclingItemContainerGenerator)
        {
            if (iRecyclingItemContainerGenerator != null)
            {
                return ClrUtils.AsClrObject(iRecyclingItemContainerGenerator._IRecyclingItemContainerGenerator);
            }
            else
            {
                return null;
            }
        }

        #region Methods
        /// <summary>
        /// count consecutive realized containers starting at position are taken off their items and
        /// kept by the generator for reuse.
        /// </summary>
        [DispId(0)]
        public void Recycle(
           VallaRel.Windows.Controls.Primitives.GeneratorPosition position,
           int count)
        {
            _IRecyclingItemContainerGenerator.Recycle(position, count);
        }

        /// <summary>
        /// WPF's IRecyclingItemContainerGenerator extends IItemContainerGenerator, so the held
        /// reference already implements the target interface and the result wraps this same
        /// generator.
        /// </summary>
        [DispId(1)]
        public VallaRel.Windows.Controls.Primitives.IItemContainerGenerator AsIItemContainerGenerator()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.IItemContainerGenerator>(_IRecyclingItemContainerGenerator);
        }

        #endregion //Methods

        #region IClrObject Members
       
        /// <summary>
        /// Typed counterpart of Unwrap for code inside this assembly, so no cast from object is
        /// needed.
        /// </summary>
        internal System.Windows.Controls.Primitives.IRecyclingItemContainerGenerator AsObject
        {
            get { return _IRecyclingItemContainerGenerator; }
        }

        [DispId(2)]
        public new Type GetType()
        {
            return _IRecyclingItemContainerGenerator.GetType();
        }
        
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _IRecyclingItemContainerGenerator;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IRecyclingItemContainerGenerator);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IRecyclingItemContainerGenerator);
        }
        #endregion IClrObject Members
    }


    public class IItemContainerGenerator : IClrObject
    {
        private System.Windows.Controls.Primitives.IItemContainerGenerator _IItemContainerGenerator;

        public IItemContainerGenerator(System.Windows.Controls.Primitives.IItemContainerGenerator iItemContainerGenerator)
        {
            _IItemContainerGenerator = iItemContainerGenerator;
        }

        public static implicit operator VallaRel.Windows.Controls.Primitives.IItemContainerGenerator(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new VallaRel.Windows.Controls.Primitives.IItemContainerGenerator((System.Windows.Controls.Primitives.IItemContainerGenerator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Controls.Primitives.IItemContainerGenerator iItemContainerGenerator)
        {
            if (iItemContainerGenerator != null)
            {
                return ClrUtils.AsClrObject(iItemContainerGenerator._IItemContainerGenerator);
            }
            else
            {
                return null;
            }
        }

        #region Methods
        [DispId(0)]
        public VallaRel.Windows.Controls.ItemContainerGenerator GetItemContainerGeneratorForPanel(
           VallaRel.Windows.Controls.Panel_Controls panel)
        {
            return _IItemContainerGenerator.GetItemContainerGeneratorForPanel(panel);
        }

        /// <summary>
        /// Opens a generation batch: GenerateNext is meant to be called only while the returned
        /// object is undisposed, and disposing it ends the batch. The WPF result goes through
        /// ClrUtils.Wrap before it is returned.
        /// </summary>
        [DispId(1)]
        public VallaRel.IDisposable StartAt(
           VallaRel.Windows.Controls.Primitives.GeneratorPosition position,
           System.Windows.Controls.Primitives.GeneratorDirection direction)
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(_IItemContainerGenerator.StartAt(position, direction));
        }

        /// <summary>
        /// allowStartAtRealizedItem chooses whether generation may begin at a container already
        /// realized at position; the two-argument overload above leaves this to WPF's default.
        /// </summary>
        [DispId(2)]
        public VallaRel.IDisposable StartAt(
           VallaRel.Windows.Controls.Primitives.GeneratorPosition position,
           System.Windows.Controls.Primitives.GeneratorDirection direction, bool allowStartAtRealizedItem)
        {
            return ClrUtils.Wrap<VallaRel.IDisposable>(_IItemContainerGenerator.StartAt(position, direction, allowStartAtRealizedItem));
        }

        [DispId(3)]
        public DependencyObject GenerateNext()
        {
            return _IItemContainerGenerator.GenerateNext();
        }

        /// <summary>
        /// isNewlyRealized is forwarded as an out argument and set by the WPF generator: true when
        /// the container was just created, false when an existing one was returned.
        /// </summary>
        [DispId(4)]
        public DependencyObject GenerateNext(out bool isNewlyRealized)
        {
            return _IItemContainerGenerator.GenerateNext(out isNewlyRealized);
        }

        /// <summary>
        /// Meant to be called after GenerateNext has produced container, so that container is set
        /// up for its item.
        /// </summary>
        [DispId(5)]
        public void PrepareItemContainer(
           VallaRel.Windows.DependencyObject container)
        {
            _IItemContainerGenerator.PrepareItemContainer(container);
        }

        [DispId(6)]
        public void RemoveAll()
        {
            _IItemContainerGenerator.RemoveAll();
        }

        /// <summary>
        /// Removes count realized containers starting at position; WPF expects position to point at
        /// a realized item, that is, Offset 0.
        /// </summary>
        [DispId(7)]
        public void Remove(
           VallaRel.Windows.Controls.Primitives.GeneratorPosition position,
           int count)
        {
            _IItemContainerGenerator.Remove(position, count);
        }

        /// <summary>
        /// The result names the nearest realized container (Index) and a distance from it (Offset).
        /// For example, with only items 0 and 1 realized, item 4 maps to Index 1, Offset 3.
        /// </summary>
        [DispId(8)]
        public VallaRel.Windows.Controls.Primitives.GeneratorPosition GeneratorPositionFromIndex(
           int itemIndex)
        {
            return _IItemContainerGenerator.GeneratorPositionFromIndex(itemIndex);
        }

        /// <summary>
        /// The inverse mapping: in the same example, Index 1, Offset 3 gives back 4.
        /// </summary>
        [DispId(9)]
        public int IndexFromGeneratorPosition(
           VallaRel.Windows.Controls.Primitives.GeneratorPosition position)
        {
            return _IItemContainerGenerator.IndexFromGeneratorPosition(position);
        }

        #endregion //Methods


        #region IClrObject Members
       
        internal System.Windows.Controls.Primitives.IItemContainerGenerator AsObject
        {
            get { return _IItemContainerGenerator; }
        }

        /// <summary>
        /// Reports the concrete class behind the interface reference, such as WPF's
        /// ItemContainerGenerator, and not the interface type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            return _IItemContainerGenerator.GetType();
        }
        
        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _IItemContainerGenerator;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IItemContainerGenerator);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IItemContainerGenerator);
        }
        #endregion IClrObject Members
    }
}
