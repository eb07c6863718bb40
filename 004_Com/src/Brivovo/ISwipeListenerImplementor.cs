/*
 * Adapts managed EventHandler delegates to the Java SwipeListener interface. A Java peer is
 * created for this object, and each interface callback it receives is forwarded to the matching
 * handler field. Each callback wraps its argument in a fresh event-args object and passes the
 * sender captured at construction. When a callback's handler is unset, it does nothing. __IsEmpty
 * reports when no handler remains, so a caller can tell the listener forwards nothing.
 */
using System;
using Android.Runtime;

namespace Com.Brivovo {

	/// <summary>
	/// This name ties the class to the Java type mono/com/brivovo/SwipeListenerImplementor, the
	/// same name the constructor uses to create its peer.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/brivovo/SwipeListenerImplementor")]
	internal sealed class ISwipeListenerImplementor : global::Java.Lang.Object, global::Com.Brivovo.ISwipeListener {

		/// <summary>
		/// Passed as the sender of every event raised here; it is whatever object the creator
		/// supplied, not this listener.
		/// </summary>
		object sender;

		/// <summary>
		/// Java-side construction is split around the base constructor. The instance is started
		/// with the no-argument signature "()V" before the managed base takes ownership of the
		/// local reference. It is finished on Handle only afterwards, and only then is the sender
		/// stored.
		/// </summary>
		public ISwipeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/brivovo/SwipeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Each handler field backs one callback below and may be null; a null field turns that
		/// callback into a no-op.
		/// </summary>
		public global::System.EventHandler<global::Com.Brivovo.CardDetectEventArgs> OnCardDetectHandler;
		public global::System.EventHandler<global::Com.Brivovo.ConnectedEventArgs> OnConnectedHandler;
		public global::System.EventHandler<global::Com.Brivovo.DisconnectedEventArgs> OnDisconnectedHandler;
		public global::System.EventHandler<global::Com.Brivovo.EmvStatusEventArgs> OnEmvStatusHandler;
		public global::System.EventHandler<global::Com.Brivovo.ParseDataEventArgs> OnParseDataHandler;
		public global::System.EventHandler<global::Com.Brivovo.PermissionEventArgs> OnPermissionHandler;
		public global::System.EventHandler<global::Com.Brivovo.PrintStatusEventArgs> OnPrintStatusHandler;
		public global::System.EventHandler<global::Com.Brivovo.ReadDataEventArgs> OnReadDataHandler;
		public global::System.EventHandler<global::Com.Brivovo.StartedEventArgs> OnStartedHandler;
		public global::System.EventHandler<global::Com.Brivovo.StoppedEventArgs> OnStoppedHandler;

		public void OnCardDetect (global::Com.Brivovo.Enums.CardDetected p0)
		{
			// Copying the field to a local first means the delegate that passed the null check is
			// the one invoked, even if the field is reassigned meanwhile.
			var __h = OnCardDetectHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.CardDetectEventArgs (p0));
		}

		public void OnConnected (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnConnectedHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.ConnectedEventArgs (p0));
		}

		public void OnDisconnected (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnDisconnectedHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.DisconnectedEventArgs (p0));
		}

		public void OnEmvStatus (global::Com.Brivovo.Enums.EmvStatus p0)
		{
			var __h = OnEmvStatusHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.EmvStatusEventArgs (p0));
		}

		/// <summary>
		/// Parsed-data callbacks arrive as a SwipeEvent and are re-raised as ParseDataEventArgs
		/// with the same object.
		/// </summary>
		public void OnParseData (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnParseDataHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.ParseDataEventArgs (p0));
		}

		public void OnPermission (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnPermissionHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.PermissionEventArgs (p0));
		}

		public void OnPrintStatus (global::Com.Brivovo.Enums.PrintStatus p0)
		{
			var __h = OnPrintStatusHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.PrintStatusEventArgs (p0));
		}

		public void OnReadData (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnReadDataHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.ReadDataEventArgs (p0));
		}

		public void OnStarted (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnStartedHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.StartedEventArgs (p0));
		}

		/// <summary>
		/// Last of the ten forwarding callbacks; like the others it builds its event args only when
		/// a handler is present.
		/// </summary>
		public void OnStopped (global::Com.Brivovo.SwipeEvent p0)
		{
			var __h = OnStoppedHandler;
			if (__h != null)
				__h (sender, new global::Com.Brivovo.StoppedEventArgs (p0));
		}

		/// <summary>
		/// True only when all ten handler fields are null; a single remaining handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (ISwipeListenerImplementor value)
		{
			return value.OnCardDetectHandler == null && value.OnConnectedHandler == null && value.OnDisconnectedHandler == null && value.OnEmvStatusHandler == null && value.OnParseDataHandler == null && value.OnPermissionHandler == null && value.OnPrintStatusHandler == null && value.OnReadDataHandler == null && value.OnStartedHandler == null && value.OnStoppedHandler == null;
		}
	}
}
