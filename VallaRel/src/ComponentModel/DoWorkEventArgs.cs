/*
 * Wraps the System.ComponentModel.DoWorkEventArgs that a DoWork handler receives, giving
 * late-bound code the run's Argument and a read-write Result and Cancel over the same inner args
 * object. BackgroundWorker's DoWork adapter reaches this type through the implicit conversion from
 * the framework args. Writes made here are therefore what the worker reads after the handler
 * returns.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{	
	public class DoWorkEventArgs : IClrObject
	{
		private System.ComponentModel.DoWorkEventArgs _DoWorkEventArgs;
				
		
		public DoWorkEventArgs(System.ComponentModel.DoWorkEventArgs doWorkEventArgs) 
		{
			_DoWorkEventArgs = doWorkEventArgs;
		}
		
		
		/// <summary>
		/// Stores argument as given, whereas the ClrObject constructor below passes its argument
		/// through ClrUtils.UnwrapObject first.
		/// </summary>
		public DoWorkEventArgs(object argument) 
		{
			_DoWorkEventArgs =  new System.ComponentModel.DoWorkEventArgs(argument);
		}
		
		
		public DoWorkEventArgs(ClrObject argument) 
		{
			_DoWorkEventArgs =  new System.ComponentModel.DoWorkEventArgs(ClrUtils.UnwrapObject(argument));
		}
		
		
		/// <summary>
		/// Views a CancelEventArgs wrapper again as DoWorkEventArgs, the reverse of
		/// AsCancelEventArgs. Its inner object has to be a DoWorkEventArgs.
		/// </summary>
		public DoWorkEventArgs(CancelEventArgs canceleventargs)
			:
			this(ClrUtils.UnWrap<System.ComponentModel.DoWorkEventArgs>(canceleventargs))
		{
		}
		
		
		public static implicit operator DoWorkEventArgs(System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
		{
			return doWorkEventArgs == null ? null : new DoWorkEventArgs(doWorkEventArgs);			
		}
		
		public static implicit operator System.ComponentModel.DoWorkEventArgs(DoWorkEventArgs doWorkEventArgs)
		{
			 return doWorkEventArgs == null ? null : doWorkEventArgs._DoWorkEventArgs;			 
		}
		
		public static implicit operator DoWorkEventArgs(ClrObject rObject)
		{
			return rObject == null ? null : new DoWorkEventArgs((System.ComponentModel.DoWorkEventArgs)ClrUtils.UnwrapObject(rObject));	
		}
		
		public static implicit operator ClrObject(DoWorkEventArgs doWorkEventArgs)
		{
			return doWorkEventArgs == null ? null : ClrUtils.AsClrObject(doWorkEventArgs._DoWorkEventArgs);	
		}
		
		[DispId(0)]
		public new object Argument 
		{ 
			get { return _DoWorkEventArgs.Argument; }    
		}
		[DispId(1)]
		public ClrObject Argument_
		{
			get { return ClrUtils.AsClrObject(_DoWorkEventArgs.Argument); }
		}
		/// <summary>
		/// The object setter stores the value as given, while Result_ passes a ClrObject through
		/// ClrUtils.UnwrapObject before storing it. The worker hands whatever ends up here to
		/// RunWorkerCompleted as the run's result.
		/// </summary>
		[DispId(2)]
		public object Result 
		{ 
			get { return _DoWorkEventArgs.Result; }
            set { _DoWorkEventArgs.Result = value; }      
		} 
		[DispId(3)]
		public ClrObject Result_
		{
			get { return ClrUtils.AsClrObject(_DoWorkEventArgs.Result); }
			set { _DoWorkEventArgs.Result = ClrUtils.UnwrapObject(value); }
		}
		/// <summary>
		/// Set this when the handler stops early after seeing CancellationPending, and the worker
		/// then reports the run to RunWorkerCompleted as cancelled.
		/// </summary>
		[DispId(4)]
		public bool Cancel 
		{ 
			get { return _DoWorkEventArgs.Cancel; }
            set { _DoWorkEventArgs.Cancel = value; }      
		} 
		[DispId(5)]
		public override string ToString()
		{
			return _DoWorkEventArgs.ToString();
		}
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _DoWorkEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _DoWorkEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override int GetHashCode()
		{
			return _DoWorkEventArgs.GetHashCode();
		}
		[DispId(9)]
		public ComponentModel.CancelEventArgs AsCancelEventArgs()
		{
			return ClrUtils.Wrap<ComponentModel.CancelEventArgs>(_DoWorkEventArgs);
		}
		/// <summary>
		/// Hides object.GetType to report the inner framework args type, while GetWrappedType
		/// reports this wrapper's class.
		/// </summary>
		[DispId(10)]
		public new Type GetType()
		{
			return _DoWorkEventArgs.GetType();
		}
		[DispId(11)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(12)]
		public object Unwrap()
		{
			return _DoWorkEventArgs;
		}
		[DispId(13)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DoWorkEventArgs);
		}
		[DispId(14)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DoWorkEventArgs);
		}
	}
}
