/*
 * Event data holding one EmvStatus value, fixed at construction and exposed read-only as P0.
 */
using System;

namespace Com.Brivovo {
	public class EmvStatusEventArgs : global::System.EventArgs {

		public EmvStatusEventArgs (global::Com.Brivovo.Enums.EmvStatus p0)
		{
			this.p0 = p0;
		}

		global::Com.Brivovo.Enums.EmvStatus p0;
		public global::Com.Brivovo.Enums.EmvStatus P0 {
			get { return p0; }
		}
	}
}
