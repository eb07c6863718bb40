using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elmeren.Android.IDCReader {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']"
	[global::Android.Runtime.Register ("com/elmeren/android/IDCReader/UserIDCardInfo", DoNotGenerateAcw=true)]
	public class UserIDCardInfo : global::Java.Lang.Object {


		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getuAddress. It stays null until the
		/// handler below is first asked for it, and is then reused for every later request.
		/// </summary>
		static Delegate cb_getuAddress;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetuAddress names this method in its connector string, and the
		/// runtime finds it by that name when a managed subclass overrides the method. Renaming it
		/// without updating the attribute would break that lookup.
		/// </summary>
		static Delegate GetGetuAddressHandler ()
		{
			// Builds the delegate only on the first call. JNINativeWrapper.CreateDelegate wraps
			// n_GetuAddress in the runtime's JNI call wrapper before it is handed to Java.
			if (cb_getuAddress == null)
				cb_getuAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuAddress);
			return cb_getuAddress;
		}

		/// <summary>
		/// Java calls this with its JNIEnv pointer and the receiving object's handle. The
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; cast above matches that pair plus the returned
		/// jstring.
		/// </summary>
		static IntPtr n_GetuAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller's frame. The
			// lookup yields the managed instance bound to that Java object, and the null-forgiving
			// operator assumes one exists.
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a subclass override runs. The result is returned as a new
			// JNI local reference; a null string becomes a zero handle, which Java sees as null.
			return JNIEnv.NewString (__this.GetuAddress ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuAuthor callback, filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_getuAuthor;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuAuthor's Register attribute; the runtime finds it by this exact
		/// name.
		/// </summary>
		static Delegate GetGetuAuthorHandler ()
		{
			if (cb_getuAuthor == null)
				cb_getuAuthor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuAuthor);
			return cb_getuAuthor;
		}

		/// <summary>
		/// Java-to-managed entry for getuAuthor. It follows the same steps as n_GetuAddress: look
		/// up the peer, call the virtual getter, and return a new jstring.
		/// </summary>
		static IntPtr n_GetuAuthor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuAuthor ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuBirthday callback.
		/// </summary>
		static Delegate cb_getuBirthday;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuBirthday's Register attribute.
		/// </summary>
		static Delegate GetGetuBirthdayHandler ()
		{
			if (cb_getuBirthday == null)
				cb_getuBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuBirthday);
			return cb_getuBirthday;
		}

		static IntPtr n_GetuBirthday (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI handle stays owned by the Java caller, so the lookup does not take it over.
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuBirthday ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuExpDateEnd callback.
		/// </summary>
		static Delegate cb_getuExpDateEnd;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuExpDateEnd's Register attribute.
		/// </summary>
		static Delegate GetGetuExpDateEndHandler ()
		{
			if (cb_getuExpDateEnd == null)
				cb_getuExpDateEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuExpDateEnd);
			return cb_getuExpDateEnd;
		}

		static IntPtr n_GetuExpDateEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null value from the managed getter reaches Java as a null jstring.
			return JNIEnv.NewString (__this.GetuExpDateEnd ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuExpDateStart callback.
		/// </summary>
		static Delegate cb_getuExpDateStart;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuExpDateStart's Register attribute.
		/// </summary>
		static Delegate GetGetuExpDateStartHandler ()
		{
			if (cb_getuExpDateStart == null)
				cb_getuExpDateStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuExpDateStart);
			return cb_getuExpDateStart;
		}

		static IntPtr n_GetuExpDateStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuExpDateStart ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuID callback.
		/// </summary>
		static Delegate cb_getuID;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuID's Register attribute.
		/// </summary>
		static Delegate GetGetuIDHandler ()
		{
			if (cb_getuID == null)
				cb_getuID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuID);
			return cb_getuID;
		}

		static IntPtr n_GetuID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuID ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuImage callback, which returns an object rather than a
		/// string.
		/// </summary>
		static Delegate cb_getuImage;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuImage's Register attribute. The delegate shape is the same as the
		/// string getters because both return a JNI object handle.
		/// </summary>
		static Delegate GetGetuImageHandler ()
		{
			if (cb_getuImage == null)
				cb_getuImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuImage);
			return cb_getuImage;
		}

		static IntPtr n_GetuImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the string getters, the result is already a Java-backed object, so
			// ToLocalJniHandle hands back a local reference to it instead of creating a new
			// string. A null Bitmap yields a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetuImage ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuName callback.
		/// </summary>
		static Delegate cb_getuName;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuName's Register attribute.
		/// </summary>
		static Delegate GetGetuNameHandler ()
		{
			if (cb_getuName == null)
				cb_getuName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuName);
			return cb_getuName;
		}

		static IntPtr n_GetuName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuName ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuNation callback.
		/// </summary>
		static Delegate cb_getuNation;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuNation's Register attribute.
		/// </summary>
		static Delegate GetGetuNationHandler ()
		{
			if (cb_getuNation == null)
				cb_getuNation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuNation);
			return cb_getuNation;
		}

		static IntPtr n_GetuNation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuNation ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuRemark callback.
		/// </summary>
		static Delegate cb_getuRemark;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuRemark's Register attribute.
		/// </summary>
		static Delegate GetGetuRemarkHandler ()
		{
			if (cb_getuRemark == null)
				cb_getuRemark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuRemark);
			return cb_getuRemark;
		}

		static IntPtr n_GetuRemark (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuRemark ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the getuSex callback.
		/// </summary>
		static Delegate cb_getuSex;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetuSex's Register attribute.
		/// </summary>
		static Delegate GetGetuSexHandler ()
		{
			if (cb_getuSex == null)
				cb_getuSex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetuSex);
			return cb_getuSex;
		}

		static IntPtr n_GetuSex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetuSex ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy cache for the setuAddress callback. It is cast to Action rather than Func because
		/// the Java method returns void.
		/// </summary>
		static Delegate cb_setuAddress_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The field and method names carry the JNI parameter type, "Ljava_lang_String_", and must
		/// match the connector text in SetuAddress's Register attribute.
		/// </summary>
		static Delegate GetSetuAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setuAddress_Ljava_lang_String_ == null)
				cb_setuAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuAddress_Ljava_lang_String_);
			return cb_setuAddress_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the string argument as native_p0, after the environment and receiver
		/// handles.
		/// </summary>
		static void n_SetuAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference. A zero handle gives null, which is passed on to the setter unchanged.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass's override of SetuAddress handles the value.
			__this.SetuAddress (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuAuthor callback.
		/// </summary>
		static Delegate cb_setuAuthor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuAuthor's Register attribute.
		/// </summary>
		static Delegate GetSetuAuthor_Ljava_lang_String_Handler ()
		{
			if (cb_setuAuthor_Ljava_lang_String_ == null)
				cb_setuAuthor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuAuthor_Ljava_lang_String_);
			return cb_setuAuthor_Ljava_lang_String_;
		}

		static void n_SetuAuthor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The reference stays owned by Java, so nothing here deletes it.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuAuthor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuBirthday callback.
		/// </summary>
		static Delegate cb_setuBirthday_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuBirthday's Register attribute.
		/// </summary>
		static Delegate GetSetuBirthday_Ljava_lang_String_Handler ()
		{
			if (cb_setuBirthday_Ljava_lang_String_ == null)
				cb_setuBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuBirthday_Ljava_lang_String_);
			return cb_setuBirthday_Ljava_lang_String_;
		}

		static void n_SetuBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuBirthday (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuExpDateEnd callback.
		/// </summary>
		static Delegate cb_setuExpDateEnd_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuExpDateEnd's Register attribute.
		/// </summary>
		static Delegate GetSetuExpDateEnd_Ljava_lang_String_Handler ()
		{
			if (cb_setuExpDateEnd_Ljava_lang_String_ == null)
				cb_setuExpDateEnd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuExpDateEnd_Ljava_lang_String_);
			return cb_setuExpDateEnd_Ljava_lang_String_;
		}

		static void n_SetuExpDateEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuExpDateEnd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuExpDateStart callback.
		/// </summary>
		static Delegate cb_setuExpDateStart_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuExpDateStart's Register attribute.
		/// </summary>
		static Delegate GetSetuExpDateStart_Ljava_lang_String_Handler ()
		{
			if (cb_setuExpDateStart_Ljava_lang_String_ == null)
				cb_setuExpDateStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuExpDateStart_Ljava_lang_String_);
			return cb_setuExpDateStart_Ljava_lang_String_;
		}

		static void n_SetuExpDateStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuExpDateStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuID callback.
		/// </summary>
		static Delegate cb_setuID_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuID's Register attribute.
		/// </summary>
		static Delegate GetSetuID_Ljava_lang_String_Handler ()
		{
			if (cb_setuID_Ljava_lang_String_ == null)
				cb_setuID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuID_Ljava_lang_String_);
			return cb_setuID_Ljava_lang_String_;
		}

		static void n_SetuID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuImage callback, whose argument is a Bitmap rather than a
		/// string.
		/// </summary>
		static Delegate cb_setuImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// The name carries the JNI type "Landroid_graphics_Bitmap_" and must match SetuImage's
		/// Register attribute.
		/// </summary>
		static Delegate GetSetuImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setuImage_Landroid_graphics_Bitmap_ == null)
				cb_setuImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuImage_Landroid_graphics_Bitmap_);
			return cb_setuImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetuImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed wrapper for the Bitmap handle, or null for a zero
			// handle, without taking over Java's reference.
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuImage (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuName callback.
		/// </summary>
		static Delegate cb_setuName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuName's Register attribute.
		/// </summary>
		static Delegate GetSetuName_Ljava_lang_String_Handler ()
		{
			if (cb_setuName_Ljava_lang_String_ == null)
				cb_setuName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuName_Ljava_lang_String_);
			return cb_setuName_Ljava_lang_String_;
		}

		static void n_SetuName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuName (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuNation callback.
		/// </summary>
		static Delegate cb_setuNation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuNation's Register attribute.
		/// </summary>
		static Delegate GetSetuNation_Ljava_lang_String_Handler ()
		{
			if (cb_setuNation_Ljava_lang_String_ == null)
				cb_setuNation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuNation_Ljava_lang_String_);
			return cb_setuNation_Ljava_lang_String_;
		}

		static void n_SetuNation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuNation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuRemark callback.
		/// </summary>
		static Delegate cb_setuRemark_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuRemark's Register attribute.
		/// </summary>
		static Delegate GetSetuRemark_Ljava_lang_String_Handler ()
		{
			if (cb_setuRemark_Ljava_lang_String_ == null)
				cb_setuRemark_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuRemark_Ljava_lang_String_);
			return cb_setuRemark_Ljava_lang_String_;
		}

		static void n_SetuRemark_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuRemark (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the setuSex callback.
		/// </summary>
		static Delegate cb_setuSex_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetuSex's Register attribute.
		/// </summary>
		static Delegate GetSetuSex_Ljava_lang_String_Handler ()
		{
			if (cb_setuSex_Ljava_lang_String_ == null)
				cb_setuSex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetuSex_Ljava_lang_String_);
			return cb_setuSex_Ljava_lang_String_;
		}

		static void n_SetuSex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elmeren.Android.IDCReader.UserIDCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Elmeren.Android.IDCReader.UserIDCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetuSex (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw jclass handle of the bound Java class, read from the shared peer-members table
		/// instead of a separate lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static table rather than a per-instance one, so method IDs resolved once
		/// are reused by every instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base object which Java class and managed
		/// type this binding stands for. The runtime compares them with an instance's actual type
		/// when deciding how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, that is, UserIDCardInfo itself, not a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. It resolves and caches
		/// the constructor and method IDs that every __id string below refers to.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elmeren/android/IDCReader/UserIDCardInfo", typeof (UserIDCardInfo));

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the given reference.
		/// </summary>
		protected UserIDCardInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/constructor[@name='UserIDCardInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UserIDCardInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument constructor; it is also the key for the cached
			// constructor ID.
			const string __id = "()V";
			// A nonzero handle means a Java object is already bound, for example when the object
			// was constructed from the Java side and the runtime is building its managed peer.
			// Continuing would create a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// The runtime type is passed in, so for a managed subclass the Java object
				// allocated is that subclass's Java counterpart rather than the base class.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the returned local reference. SetHandle keeps its own
				// reference for this wrapper and releases the local one.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor on the object just bound. It follows SetHandle
				// because it works through this instance's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuAddress' and count(parameter)=0]"
		[Register ("getuAddress", "()Ljava/lang/String;", "GetGetuAddressHandler")]
		public virtual unsafe string? GetuAddress ()
		{
			// The id joins the Java method name and its JNI signature, and _members uses it as the
			// key to resolve and cache the method ID.
			const string __id = "getuAddress.()Ljava/lang/String;";
			try {

				// Makes a plain virtual call when this object's type is the bound type. For a
				// managed subclass it makes a non-virtual call on this Java class, so a subclass
				// override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete the returned local reference once the
				// characters are copied. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuAuthor' and count(parameter)=0]"
		[Register ("getuAuthor", "()Ljava/lang/String;", "GetGetuAuthorHandler")]
		public virtual unsafe string? GetuAuthor ()
		{
			// Same call shape as GetuAddress; only the method id differs.
			const string __id = "getuAuthor.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the call is released here after the string is copied
				// out.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuBirthday' and count(parameter)=0]"
		[Register ("getuBirthday", "()Ljava/lang/String;", "GetGetuBirthdayHandler")]
		public virtual unsafe string? GetuBirthday ()
		{
			// Id for getuBirthday. The value comes back as a string; nothing here parses it as a
			// date.
			const string __id = "getuBirthday.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuExpDateEnd' and count(parameter)=0]"
		[Register ("getuExpDateEnd", "()Ljava/lang/String;", "GetGetuExpDateEndHandler")]
		public virtual unsafe string? GetuExpDateEnd ()
		{
			// Id for getuExpDateEnd, a string-returning getter like the others.
			const string __id = "getuExpDateEnd.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuExpDateStart' and count(parameter)=0]"
		[Register ("getuExpDateStart", "()Ljava/lang/String;", "GetGetuExpDateStartHandler")]
		public virtual unsafe string? GetuExpDateStart ()
		{
			// Id for getuExpDateStart, a string-returning getter like the others.
			const string __id = "getuExpDateStart.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuID' and count(parameter)=0]"
		[Register ("getuID", "()Ljava/lang/String;", "GetGetuIDHandler")]
		public virtual unsafe string? GetuID ()
		{
			// Id for getuID; the exact name and signature must match the Java method for the
			// cached lookup to succeed.
			const string __id = "getuID.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuImage' and count(parameter)=0]"
		[Register ("getuImage", "()Landroid/graphics/Bitmap;", "GetGetuImageHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap? GetuImage ()
		{
			// Id for getuImage. Its signature returns android.graphics.Bitmap, not a string.
			const string __id = "getuImage.()Landroid/graphics/Bitmap;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses a managed wrapper already registered for that Java object or
				// creates one. TransferLocalRef hands over the local reference; a null result
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuName' and count(parameter)=0]"
		[Register ("getuName", "()Ljava/lang/String;", "GetGetuNameHandler")]
		public virtual unsafe string? GetuName ()
		{
			// Id for getuName, a string-returning getter like the others.
			const string __id = "getuName.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuNation' and count(parameter)=0]"
		[Register ("getuNation", "()Ljava/lang/String;", "GetGetuNationHandler")]
		public virtual unsafe string? GetuNation ()
		{
			// Id for getuNation, a string-returning getter like the others.
			const string __id = "getuNation.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuRemark' and count(parameter)=0]"
		[Register ("getuRemark", "()Ljava/lang/String;", "GetGetuRemarkHandler")]
		public virtual unsafe string? GetuRemark ()
		{
			// Id for getuRemark, a string-returning getter like the others.
			const string __id = "getuRemark.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='getuSex' and count(parameter)=0]"
		[Register ("getuSex", "()Ljava/lang/String;", "GetGetuSexHandler")]
		public virtual unsafe string? GetuSex ()
		{
			// Id for getuSex, a string-returning getter like the others.
			const string __id = "getuSex.()Ljava/lang/String;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The last of the string getters; it converts and releases the result the same way
				// as GetuAddress.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuAddress", "(Ljava/lang/String;)V", "GetSetuAddress_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuAddress (string? p0)
		{
			// Id for the one-argument setter. The "V" at the end of the signature marks a void
			// return, which is why InvokeVirtualVoidMethod is used below.
			const string __id = "setuAddress.(Ljava/lang/String;)V";
			// NewString creates a Java string and a local reference before the try, so the finally
			// only releases something that exists. A null p0 gives a zero handle, and Java
			// receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Holds the single argument on the stack for the duration of this call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches the same way as the getters: virtual for this type, non-virtual on
				// this Java class for a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local reference even if the Java call throws. This only drops the
				// reference; it does not affect whether the Java object keeps the string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuAuthor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuAuthor", "(Ljava/lang/String;)V", "GetSetuAuthor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuAuthor (string? p0)
		{
			// Id for setuAuthor. It follows the same create, call and delete sequence as
			// SetuAddress.
			const string __id = "setuAuthor.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is released on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuBirthday' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuBirthday", "(Ljava/lang/String;)V", "GetSetuBirthday_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuBirthday (string? p0)
		{
			// Id for setuBirthday. The value is passed as a plain string.
			const string __id = "setuBirthday.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuExpDateEnd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuExpDateEnd", "(Ljava/lang/String;)V", "GetSetuExpDateEnd_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuExpDateEnd (string? p0)
		{
			// Id for setuExpDateEnd; same string-argument sequence.
			const string __id = "setuExpDateEnd.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuExpDateStart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuExpDateStart", "(Ljava/lang/String;)V", "GetSetuExpDateStart_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuExpDateStart (string? p0)
		{
			// Id for setuExpDateStart; same string-argument sequence.
			const string __id = "setuExpDateStart.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuID", "(Ljava/lang/String;)V", "GetSetuID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuID (string? p0)
		{
			// Id for setuID; same string-argument sequence.
			const string __id = "setuID.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setuImage", "(Landroid/graphics/Bitmap;)V", "GetSetuImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetuImage (global::Android.Graphics.Bitmap? p0)
		{
			// Id for setuImage, whose single argument is a Bitmap.
			const string __id = "setuImage.(Landroid/graphics/Bitmap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the Bitmap's existing handle directly. No local reference is created, so
			// unlike the string setters there is nothing to release. A null Bitmap sends a zero
			// handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Runs without try/finally because this method allocates no JNI reference.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuName", "(Ljava/lang/String;)V", "GetSetuName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuName (string? p0)
		{
			// Id for setuName; same string-argument sequence as SetuAddress.
			const string __id = "setuName.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuNation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuNation", "(Ljava/lang/String;)V", "GetSetuNation_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuNation (string? p0)
		{
			// Id for setuNation; same string-argument sequence.
			const string __id = "setuNation.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuRemark' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuRemark", "(Ljava/lang/String;)V", "GetSetuRemark_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuRemark (string? p0)
		{
			// Id for setuRemark; same string-argument sequence.
			const string __id = "setuRemark.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elmeren.android.IDCReader']/class[@name='UserIDCardInfo']/method[@name='setuSex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setuSex", "(Ljava/lang/String;)V", "GetSetuSex_Ljava_lang_String_Handler")]
		public virtual unsafe void SetuSex (string? p0)
		{
			// Id for setuSex; same string-argument sequence.
			const string __id = "setuSex.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the last setter's local reference, as in every string setter above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
