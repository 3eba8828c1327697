/*
 * Wraps an ASP.NET System.Web.UI.DataSourceSelectArguments so that callers working through
 * IClrObject and dispatch IDs can read and set its paging, sorting and row-count options. Each
 * wrapper holds one framework instance in a private field, and every property, method and override
 * passes through to that instance. The implicit operators move values between the wrapper, the
 * framework type and ClrObject, and each of them maps null to null. DataSourceView.Select takes
 * this wrapper and hands the inner object to the framework through the operator to the framework
 * type. DataSourceSelectArgumentsHelper exposes the framework's Empty value already wrapped.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Only the constructors assign _DataSourceSelectArguments, so every property and method of one
    /// wrapper acts on the same framework object, and any other holder of that object sees the
    /// changes. The DispId values run from 0 to 15 with no gaps. Renumbering or reusing an ID
    /// changes which member a late-bound caller reaches with that number.
    /// </summary>
    public class DataSourceSelectArguments 
    	: IClrObject
    {
//#########################################################################################################
// (INTERNAL) INSTANCE CONSTRUCTORS
//#########################################################################################################

		private System.Web.UI.DataSourceSelectArguments _DataSourceSelectArguments;
    	//FOR WRAP (OBJECT TO STRUCT)
    	public DataSourceSelectArguments(System.Web.UI.DataSourceSelectArguments dataSourceSelectArguments)
		{
			// (INTERNAL) INSTANCE FIELDS
			//INTERNAL OBJECT IS CASTED
			_DataSourceSelectArguments = (System.Web.UI.DataSourceSelectArguments)dataSourceSelectArguments;
		}

               
		//FOR UNWRAP (STRUCT TO OBJECT)
		public DataSourceSelectArguments()
		{
			// (INTERNAL) INSTANCE FIELDS
			//CREATE OBJECT FOR COM
			_DataSourceSelectArguments = new System.Web.UI.DataSourceSelectArguments();
		}

               
		//OVERLOADED CSTORS
		public DataSourceSelectArguments(string sortExpression)
		{
			// (INTERNAL) INSTANCE FIELDS
			//CREATE OBJECT FOR COM
			_DataSourceSelectArguments = new System.Web.UI.DataSourceSelectArguments(sortExpression);
		}

		/// <summary>
		/// Builds a framework object with paging already set. For example, (20, 10) asks for at
		/// most 10 rows starting at row index 20, and StartRowIndex and MaximumRows then read back
		/// 20 and 10.
		/// </summary>
		public DataSourceSelectArguments(int startRowIndex, int maximumRows)
		{
			// (INTERNAL) INSTANCE FIELDS
			//CREATE OBJECT FOR COM
			_DataSourceSelectArguments = new System.Web.UI.DataSourceSelectArguments(startRowIndex, maximumRows);
		}

		/// <summary>
		/// Combines the sort overload with the paging overload: sortExpression becomes
		/// SortExpression, and the two numbers become StartRowIndex and MaximumRows.
		/// </summary>
		public DataSourceSelectArguments(string sortExpression, int startRowIndex, int maximumRows)
		{
			// (INTERNAL) INSTANCE FIELDS
			//CREATE OBJECT FOR COM
			_DataSourceSelectArguments = new System.Web.UI.DataSourceSelectArguments(sortExpression, startRowIndex, maximumRows);
		}
                
//#########################################################################################################
// (STATIC) INTERNAL OPERATORS
//#########################################################################################################

		public static implicit operator DataSourceSelectArguments(System.Web.UI.DataSourceSelectArguments dataSourceSelectArguments)
		{
			// A null framework value comes back as null rather than as a wrapper around nothing. A
			// non-null value gets a new wrapper on every conversion, so converting the same object
			// twice gives two distinct wrappers over one shared inner object.
			if(dataSourceSelectArguments!=null)
			{
				return new DataSourceSelectArguments(			dataSourceSelectArguments);
			}
			return null;
		}

		public static implicit operator System.Web.UI.DataSourceSelectArguments(DataSourceSelectArguments dataSourceSelectArguments)
		{
			if(dataSourceSelectArguments!=null)
			{
				// Returns the held object itself, not a copy, so anything changed through the
				// result also shows through this wrapper.
				return(			dataSourceSelectArguments._DataSourceSelectArguments);
			}
			return null;
		}
                

//#########################################################################################################
// (STATIC) OPERATORS
//#########################################################################################################

		public static implicit operator DataSourceSelectArguments(ClrObject rObject)
		{
			// The object that ClrUtils.UnwrapObject returns is cast to the framework type, and the
			// cast throws InvalidCastException when that object is of some other type.
			if(rObject!=null)
			{					
				return new DataSourceSelectArguments((System.Web.UI.DataSourceSelectArguments)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DataSourceSelectArguments dataSourceSelectArguments)
		{
			if(dataSourceSelectArguments!=null)
			{					
				// Gives the same result as the instance method AsClrObject, since both pass the
				// inner object to ClrUtils.AsClrObject.
				return ClrUtils.AsClrObject(dataSourceSelectArguments._DataSourceSelectArguments);
			}
			return null;
		}

                
//#########################################################################################################
// (INSTANCE)PROPERTES
//#########################################################################################################
        //DispId Incrementer
        
		[System.Runtime.InteropServices.DispId(0)]
        public int MaximumRows
        {
            // Reads and writes go straight to the framework object with nothing cached here, so a
            // value set through the framework type is visible at once through this property.
            get
            {
               return _DataSourceSelectArguments.MaximumRows;
            }			
            set
            {
               _DataSourceSelectArguments.MaximumRows=value;
            }
        }

		[System.Runtime.InteropServices.DispId(1)]
        public bool RetrieveTotalRowCount
        {
            get
            {
               // Setting this to true asks the data source to fill TotalRowCount during a select,
               // in addition to returning the requested page of rows.
               return _DataSourceSelectArguments.RetrieveTotalRowCount;
            }			
            set
            {
               _DataSourceSelectArguments.RetrieveTotalRowCount=value;
            }
        }

		[System.Runtime.InteropServices.DispId(2)]
        public string SortExpression
        {
            get
            {
               return _DataSourceSelectArguments.SortExpression;
            }			
            set
            {
               _DataSourceSelectArguments.SortExpression=value;
            }
        }

		[System.Runtime.InteropServices.DispId(3)]
        public int StartRowIndex
        {
            get
            {
               return _DataSourceSelectArguments.StartRowIndex;
            }			
            set
            {
               _DataSourceSelectArguments.StartRowIndex=value;
            }
        }

		[System.Runtime.InteropServices.DispId(4)]
        public int TotalRowCount
        {
            get
            {
               // The data source writes this value while it handles a select, so it is only
               // meaningful once the select callback has run.
               return _DataSourceSelectArguments.TotalRowCount;
            }			
            set
            {
               _DataSourceSelectArguments.TotalRowCount=value;
            }
        }
//#########################################################################################################
//(INSTANCE) METHODS
//#########################################################################################################
		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(5)]
		public void AddSupportedCapabilities(System.Web.UI.DataSourceCapabilities capabilities)
		{
			// The parameter is already the framework's own enum, so the flags pass through without
			// conversion. They are recorded on the inner object, and
			// RaiseUnsupportedCapabilitiesError later compares the requested capabilities against
			// them.
			_DataSourceSelectArguments.AddSupportedCapabilities(capabilities);
		}

//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//#########################################################################################################
//INHERITED FRONT MEMBERS (3)

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(6)]
		public override int GetHashCode()
		{
			// The hash comes from the inner object, so it stays consistent with Equals, which also
			// compares the inner object.
			return _DataSourceSelectArguments.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public override bool Equals(object obj)
		{
			// obj first goes through ClrUtils.UnwrapObject, and the inner object's Equals is then
			// applied to whatever that call returns.
			return _DataSourceSelectArguments.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _DataSourceSelectArguments.Equals(ClrUtils.UnwrapObject(obj));
		}
//#########################################################################################################
// (INSTANCE)METHODS
//#########################################################################################################
		//DispId Incrementer

		[System.Runtime.InteropServices.DispId(9)]
		public void RaiseUnsupportedCapabilitiesError(DataSourceView view)
		{
			// The wrapper view turns into the framework DataSourceView through its implicit
			// operator, which yields the inner view, or null when view is null.
			_DataSourceSelectArguments.RaiseUnsupportedCapabilitiesError(view);
		}
//#########################################################################################################
//GENERATED FROM IDISPATCH MEMBERS/////////////////////////////////////////////////////////////////////////

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return _DataSourceSelectArguments.ToString();
		}

		[System.Runtime.InteropServices.DispId(11)]
		public Type GetType()
		{
			// Returns the type of the wrapped framework object. This method hides object.GetType
			// instead of overriding it, so a call made through a reference typed as object still
			// returns the wrapper's type.
			return (Type)_DataSourceSelectArguments.GetType();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so the result is this wrapper class's type,
			// VallaRel.Web.UI.DataSourceSelectArguments, while GetType above yields
			// System.Web.UI.DataSourceSelectArguments.
			return (Type)base.GetType();
		}



		
//############################################################################################
// (INTERFACE) IClrObject
//############################################################################################
//DISP ID'S START AT 13
	

		//DispId Incrementer
		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() 
		{
			// Returns the same reference that the implicit operator to the framework type yields.
			return _DataSourceSelectArguments;		
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(_DataSourceSelectArguments);
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ClrObject AsClrObject(){
			return ClrUtils.AsClrObject(_DataSourceSelectArguments);
		}
	
//############################################################################################
// Helper class
//############################################################################################
}
	/// <summary>
	/// Holds no state of its own. Its one property wraps the framework's static Empty value.
	/// </summary>
	public class DataSourceSelectArgumentsHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public DataSourceSelectArguments Empty
			{
				get
				{
					// Each read converts Empty through the implicit operator, so every get builds
					// a new wrapper, and a null Empty would come back as null.
					return (DataSourceSelectArguments)System.Web.UI.DataSourceSelectArguments.Empty;
				}
			}
	}
}
