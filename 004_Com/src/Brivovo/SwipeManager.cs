/*
 * Six event-argument types each carry one SwipeEvent, fixed by the constructor and read back
 * through P0, for connection, data parsing, data reading and start/stop notifications. They share
 * no state.
 */
using System;
using Android.Runtime;
using Com.Brivovo;

namespace Com.Brivovo
{
	public class ConnectedEventArgs : EventArgs
	{
		/// <summary>
		/// Set only by the constructor, with no null check, so a null argument comes back from P0
		/// as null.
		/// </summary>
		SwipeEvent p0;
		
		public ConnectedEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
	public class DisconnectedEventArgs : EventArgs
	{
		SwipeEvent p0;
		
		public DisconnectedEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
	public class ParseDataEventArgs : EventArgs
	{
		SwipeEvent p0;
		
		public ParseDataEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
	/// <summary>
	/// Same shape as the other argument types; only the type name tells which notification it
	/// belongs to.
	/// </summary>
	public class ReadDataEventArgs : EventArgs
	{
		SwipeEvent p0;
		
		public ReadDataEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
	public class StartedEventArgs : EventArgs
	{
		SwipeEvent p0;
		
		public StartedEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
	public class StoppedEventArgs : EventArgs
	{
		SwipeEvent p0;
		
		public StoppedEventArgs (SwipeEvent p0)
		{
			this.p0 = p0;
		}
		
		/// <summary>
		/// There is no setter, so every handler sees the value given at construction.
		/// </summary>
		public SwipeEvent P0 {
			get { return p0; }
		}
	}
	
}
