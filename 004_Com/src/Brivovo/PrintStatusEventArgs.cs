/*
 * Event data holding one PrintStatus value, stored by the constructor and exposed read-only as P0.
 */
using System;

namespace Com.Brivovo {
	public class PrintStatusEventArgs : global::System.EventArgs {

		public PrintStatusEventArgs (global::Com.Brivovo.Enums.PrintStatus p0)
		{
			this.p0 = p0;
		}

		global::Com.Brivovo.Enums.PrintStatus p0;
		public global::Com.Brivovo.Enums.PrintStatus P0 {
			get { return p0; }
		}
	}
}
