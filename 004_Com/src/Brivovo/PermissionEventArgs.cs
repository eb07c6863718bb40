/*
 * Event data carrying the SwipeEvent from a permission callback, readable only through P0.
 */
using System;

namespace Com.Brivovo {
	public class PermissionEventArgs : global::System.EventArgs {

		public PermissionEventArgs (global::Com.Brivovo.SwipeEvent p0)
		{
			this.p0 = p0;
		}

		global::Com.Brivovo.SwipeEvent p0;
		public global::Com.Brivovo.SwipeEvent P0 {
			get { return p0; }
		}
	}
}
