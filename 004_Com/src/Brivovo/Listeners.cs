/*
 * Declares C# bindings for two Java callback interfaces so that C# objects can receive calls made
 * from Java. Each member's Register attribute gives the Java method name, its JNI signature, and a
 * connector naming a handler getter on an invoker type in the Z90AndroidSDK assembly. The runtime
 * uses that connector to route a Java call into the C# implementation. The swipe callbacks only
 * report events, while several EMV callbacks return a value that goes back to Java.
 */
namespace Com.Brivovo
{
	/// <summary>
	/// Maps this interface onto the Java type com/brivovo/SwipeListener, and names the invoker
	/// type that wraps listeners created on the Java side. Because it extends IJavaObject, an
	/// implementation must also be a Java object, usually by deriving from Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/SwipeListener", "", "Com.Brivovo.ISwipeListenerInvoker")]
	public interface ISwipeListener : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The connector reads "getter:type, assembly", and the getter name encodes the Java method
		/// and its parameter type, so it must stay in step with the Java name and signature.
		/// </summary>
		[global::Android.Runtime.Register ("onCardDetect", "(Lcom/brivovo/enums/CardDetected;)V", "GetOnCardDetect_Lcom_brivovo_enums_CardDetected_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnCardDetect (global::Com.Brivovo.Enums.CardDetected p0);

		/// <summary>
		/// The signature "(Lcom/brivovo/SwipeEvent;)V" means one SwipeEvent argument and a void
		/// result; OnDisconnected, OnParseData, OnPermission, OnReadData, OnStarted and OnStopped
		/// share it.
		/// </summary>
		[global::Android.Runtime.Register ("onConnected", "(Lcom/brivovo/SwipeEvent;)V", "GetOnConnected_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnConnected (global::Com.Brivovo.SwipeEvent p0);

		[global::Android.Runtime.Register ("onDisconnected", "(Lcom/brivovo/SwipeEvent;)V", "GetOnDisconnected_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnDisconnected (global::Com.Brivovo.SwipeEvent p0);

		/// <summary>
		/// Like OnCardDetect and OnPrintStatus, this callback receives an enum value from
		/// com/brivovo/enums rather than a SwipeEvent object.
		/// </summary>
		[global::Android.Runtime.Register ("onEmvStatus", "(Lcom/brivovo/enums/EmvStatus;)V", "GetOnEmvStatus_Lcom_brivovo_enums_EmvStatus_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnEmvStatus (global::Com.Brivovo.Enums.EmvStatus p0);

		[global::Android.Runtime.Register ("onParseData", "(Lcom/brivovo/SwipeEvent;)V", "GetOnParseData_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnParseData (global::Com.Brivovo.SwipeEvent p0);

		[global::Android.Runtime.Register ("onPermission", "(Lcom/brivovo/SwipeEvent;)V", "GetOnPermission_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnPermission (global::Com.Brivovo.SwipeEvent p0);

		[global::Android.Runtime.Register ("onPrintStatus", "(Lcom/brivovo/enums/PrintStatus;)V", "GetOnPrintStatus_Lcom_brivovo_enums_PrintStatus_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnPrintStatus (global::Com.Brivovo.Enums.PrintStatus p0);

		[global::Android.Runtime.Register ("onReadData", "(Lcom/brivovo/SwipeEvent;)V", "GetOnReadData_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnReadData (global::Com.Brivovo.SwipeEvent p0);

		[global::Android.Runtime.Register ("onStarted", "(Lcom/brivovo/SwipeEvent;)V", "GetOnStarted_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnStarted (global::Com.Brivovo.SwipeEvent p0);

		[global::Android.Runtime.Register ("onStopped", "(Lcom/brivovo/SwipeEvent;)V", "GetOnStopped_Lcom_brivovo_SwipeEvent_Handler:Com.Brivovo.ISwipeListenerInvoker, Z90AndroidSDK")]
		void OnStopped (global::Com.Brivovo.SwipeEvent p0);

	}
}

namespace Com.Brivovo.Emv
{
	/// <summary>
	/// Mirrors OnReadPin: two Java ints in, a Java String out.
	/// </summary>
	public delegate string EMVOnReadPinHandler (int p0, int p1);
	/// <summary>
	/// Mirrors OnSelectApp, whose int result is passed back to Java as the method's return value.
	/// </summary>
	public delegate int EMVOnSelectAppHandler (global::System.Collections.Generic.IList<string> p0);
	/// <summary>
	/// Mirrors OnSubmitData, which takes no arguments and returns an EMVResponse.
	/// </summary>
	public delegate global::Com.Brivovo.Emv.EMVResponse EMVOnSubmitDataHandler ();
	/// <summary>
	/// Binds com/brivovo/emv/EMVListener; as with ISwipeListener, an implementation must also be a
	/// Java object, and Java-side instances are wrapped by IEMVListenerInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVListener", "", "Com.Brivovo.Emv.IEMVListenerInvoker")]
	public interface IEMVListener : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("onConfirmData", "()V", "GetOnConfirmDataHandler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		void OnConfirmData ();

		/// <summary>
		/// The signature "()Z" means no arguments and a Java boolean result, which appears here as
		/// bool.
		/// </summary>
		[global::Android.Runtime.Register ("onReadData", "()Z", "GetOnReadDataHandler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		bool OnReadData ();

		/// <summary>
		/// In the signature, "(II)" is the two Java int arguments and "Ljava/lang/String;" is the
		/// return type.
		/// </summary>
		[global::Android.Runtime.Register ("onReadPin", "(II)Ljava/lang/String;", "GetOnReadPin_IIHandler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		string OnReadPin (int p0, int p1);

		[global::Android.Runtime.Register ("onReversalData", "()V", "GetOnReversalDataHandler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		void OnReversalData ();

		/// <summary>
		/// Java passes a java.util.List, which appears here as IList&lt;string&gt;, and reads back
		/// the int named by the trailing "I" in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("onSelectApp", "(Ljava/util/List;)I", "GetOnSelectApp_Ljava_util_List_Handler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		int OnSelectApp (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// Takes no arguments and hands an EMVResponse object back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("onSubmitData", "()Lcom/brivovo/emv/EMVResponse;", "GetOnSubmitDataHandler:Com.Brivovo.Emv.IEMVListenerInvoker, Z90AndroidSDK")]
		global::Com.Brivovo.Emv.EMVResponse OnSubmitData ();

	}
}
