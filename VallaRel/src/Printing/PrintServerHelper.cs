/*
 * Wraps parts of the System.Printing API in instance classes whose members carry fixed DispId
 * values for dispatch-based callers. The two helper classes keep no state and forward each call to
 * a static System.Printing method. The event-args class holds one
 * System.Printing.PrintSystemObjectPropertiesChangedEventArgs in a private field and forwards
 * every member to it. Implicit operators convert that class to and from the raw instance and
 * ClrObject, and map null to null in each direction.
 */
using System;
using System.Printing;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Linq;
using VallaRel.Messaging;
using System.Timers;
using VallaRel.Data.SqlClient;
using VallaRel.Common;
using System.Windows.Xps.Packaging;

using EventArgs = System.EventArgs;
using VallaRel.Globalization;
using System.Speech.Synthesis;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using VallaRel.IO;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Printing
{
    /// <summary>
    /// Exposes the static PrintServer.DeletePrintQueue overloads as instance methods, so a caller
    /// needs an instance of this class but no print server object.
    /// </summary>
    public class PrintServerHelper
    {
        /// <summary>	
        /// Deletes a print queue from the print server. 
        /// </summary>	
        /// <param name="printQueue">The <see cref="PrintQueue"/> to delete.</param>	
        /// <returns>This method returns true if the operation succeeds. If the print queue is not found, false is returned. Otherwise, this method throws an exception.</returns>	
        /// <exception cref="UnauthorizedAccessException">The user does not have Full Control permission for the print queue.</exception>	
        [DispId(0)]
        public bool DeletePrintQueue(PrintQueue printQueue)
        {
            // The result and any exception come straight from PrintServer, so false here means the
            // queue was not found.
            return System.Printing.PrintServer.DeletePrintQueue(printQueue);
        }

        /// <summary>	
        /// Deletes a print queue from the print server. 
        /// </summary>	
        /// <param name="printQueueName">The name of the print queue to delete.</param>	
        /// <returns>This method returns true if the print queue was successfully deleted, and false if the print queue was not found. Otherwise, this method throws an exception.</returns>	
        /// <exception cref="UnauthorizedAccessException">The user does not have Full Control permission for the print queue.</exception>	
        /// <exception cref="PrintSystemException">An error has occurred in the print subsystem.</exception>	
        [DispId(1)]
        public bool DeletePrintQueue(string printQueueName)
        {
            return System.Printing.PrintServer.DeletePrintQueue(printQueueName);
        }
    }

    public class PrintSystemJobInfoHelper
    {
        [DispId(0)]
        public PrintSystemJobInfo Get(PrintQueue printQueue, int jobIdentifier)
        {
            // Passes both arguments through unchanged, so any exception or result for an unknown
            // job identifier comes from PrintSystemJobInfo.Get itself.
            return System.Printing.PrintSystemJobInfo.Get(printQueue, jobIdentifier);
        }
    }

    public class PrintSystemObjectPropertiesChangedEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped instance that every member below reads or forwards to. It is set only by the
        /// constructors and is never replaced afterwards.
        /// </summary>
        private System.Printing.PrintSystemObjectPropertiesChangedEventArgs _PrintSystemObjectPropertiesChangedEventArgs;

        public PrintSystemObjectPropertiesChangedEventArgs(System.Printing.PrintSystemObjectPropertiesChangedEventArgs printSystemObjectPropertiesChangedEventArgs)
        {
            _PrintSystemObjectPropertiesChangedEventArgs = printSystemObjectPropertiesChangedEventArgs;
        }

        /// <summary>
        /// Builds a new System.Printing instance from the given property names, so this wrapper
        /// owns an object that no event has raised.
        /// </summary>
        public PrintSystemObjectPropertiesChangedEventArgs(StringCollection events)
        {
            _PrintSystemObjectPropertiesChangedEventArgs = new System.Printing.PrintSystemObjectPropertiesChangedEventArgs(events);
        }

        /// <summary>
        /// Extracts the System.Printing instance from a general EventArgs with UnWrap, then hands
        /// it to the wrapping constructor above.
        /// </summary>
        public PrintSystemObjectPropertiesChangedEventArgs(EventArgs eventargs)
            : this(eventargs.UnWrap<System.Printing.PrintSystemObjectPropertiesChangedEventArgs>())
        {
        }

        /// <summary>
        /// Null becomes null instead of a wrapper around null, so a null raw value keeps its
        /// meaning after conversion.
        /// </summary>
        public static implicit operator PrintSystemObjectPropertiesChangedEventArgs(System.Printing.PrintSystemObjectPropertiesChangedEventArgs printSystemObjectPropertiesChangedEventArgs)
        {
            if (printSystemObjectPropertiesChangedEventArgs != null)
            {
                return new PrintSystemObjectPropertiesChangedEventArgs(printSystemObjectPropertiesChangedEventArgs);
            }

            return null;
        }

        public static implicit operator System.Printing.PrintSystemObjectPropertiesChangedEventArgs(PrintSystemObjectPropertiesChangedEventArgs printSystemObjectPropertiesChangedEventArgs)
        {
            if (printSystemObjectPropertiesChangedEventArgs != null)
            {
                return printSystemObjectPropertiesChangedEventArgs._PrintSystemObjectPropertiesChangedEventArgs;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds a different type fails
        /// at this cast rather than later.
        /// </summary>
        public static implicit operator PrintSystemObjectPropertiesChangedEventArgs(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new PrintSystemObjectPropertiesChangedEventArgs((System.Printing.PrintSystemObjectPropertiesChangedEventArgs)rObject.UnwrapObject());
            }

            return null;
        }

        /// <summary>
        /// Converts the inner System.Printing instance, not this wrapper, so the receiver of the
        /// ClrObject sees the raw event args.
        /// </summary>
        public static implicit operator ClrObject(PrintSystemObjectPropertiesChangedEventArgs printSystemObjectPropertiesChangedEventArgs)
        {
            if (printSystemObjectPropertiesChangedEventArgs != null)
            {
                return ClrUtils.AsClrObject(printSystemObjectPropertiesChangedEventArgs._PrintSystemObjectPropertiesChangedEventArgs);
            }
            return null;
        }


        [DispId(0)]
        public StringCollection PropertiesNames
        {
            get
            {
                return _PrintSystemObjectPropertiesChangedEventArgs.PropertiesNames;
            }
        }

        [DispId(1)]
        public void Dispose()
        {
            this._PrintSystemObjectPropertiesChangedEventArgs.Dispose();
        }

        [DispId(2)]
        public override string ToString()
        {
            return this._PrintSystemObjectPropertiesChangedEventArgs.ToString();
        }



        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so a wrapper compared with the raw instance
            // it holds, or with a ClrObject holding it, can compare equal.
            return this._PrintSystemObjectPropertiesChangedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._PrintSystemObjectPropertiesChangedEventArgs.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _PrintSystemObjectPropertiesChangedEventArgs.GetHashCode();
        }

        [DispId(6)]
        public EventArgs AsEventArgs()
        {
            // Both As methods present the same inner instance through the library's wrapper types
            // instead of returning this object.
            return _PrintSystemObjectPropertiesChangedEventArgs.Wrap<EventArgs>();
        }

        [DispId(7)]
        public IDisposable AsIDisposable()
        {
            return _PrintSystemObjectPropertiesChangedEventArgs.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped instance. GetWrappedType below
        /// uses base.GetType and returns this wrapper class.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _PrintSystemObjectPropertiesChangedEventArgs.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _PrintSystemObjectPropertiesChangedEventArgs;
        }

        /// <summary>
        /// AsPointer Wraps current Dotnet Object As IntPtr
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return _PrintSystemObjectPropertiesChangedEventArgs.AsPointer();
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintSystemObjectPropertiesChangedEventArgs);
        }
    }
}
