/*
 * Event data holding one CardDetected value, set once in the constructor and read back through P0.
 */
using System;

namespace Com.Brivovo {
	public class CardDetectEventArgs : global::System.EventArgs {

		public CardDetectEventArgs (global::Com.Brivovo.Enums.CardDetected p0)
		{
			this.p0 = p0;
		}

		global::Com.Brivovo.Enums.CardDetected p0;
		public global::Com.Brivovo.Enums.CardDetected P0 {
			get { return p0; }
		}
	}
}
