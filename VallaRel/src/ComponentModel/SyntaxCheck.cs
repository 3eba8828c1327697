/*
 * Forwards three string checks, for a machine name, a path and a rooted path, to the static
 * methods of System.ComponentModel.SyntaxCheck, exposing them as instance methods with dispatch
 * ids; each returns the framework's boolean result unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ComponentModel {
	public class SyntaxCheck {
                
		[DispId( 0 )]
		public bool  CheckMachineName ( string value ) {

			return System.ComponentModel.SyntaxCheck.CheckMachineName(value);

		}
		[DispId( 1 )]
		public bool  CheckPath ( string value ) {

			return System.ComponentModel.SyntaxCheck.CheckPath(value);

		}
		[DispId( 2 )]
		public bool  CheckRootedPath ( string value ) {

			return System.ComponentModel.SyntaxCheck.CheckRootedPath(value);

		}
	}

}
