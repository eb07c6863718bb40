using System;

namespace Com.Brivovo.Emv {
	/// <summary>
	/// Holds the answer of OnReadData: the handler sets Handled, which goes back to the reader.
	/// </summary>
	public partial class ReadDataEventArgs : global::System.EventArgs {

		public ReadDataEventArgs (bool handled)
		{
			this.handled = handled;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}
}
