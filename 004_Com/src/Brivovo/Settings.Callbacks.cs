/*
 * Holds the static delegate slots that link the Java methods of com.brivovo.Settings to managed
 * overrides, plus a static property for one of the Java class's static String fields. Each slot is
 * named after the Java method and then its JNI parameter signature, with '/' and ';' turned into
 * '_', so overloads of one Java method get separate slots. The property reads and writes the Java
 * field itself through _members, so managed and Java code in the same process see one value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Brivovo {
	public partial class Settings : global::Java.Lang.Object {

		/// <summary>
		/// The callback delegates of every piece of this class, cached in static fields and created
		/// on first use, as in SwipeHandler.
		/// </summary>
		static Delegate cb_getGESserviceCode;
		/// <summary>
		/// A slot with no suffix, like this one, belongs to a Java method that takes no parameters;
		/// the return type is not part of the name.
		/// </summary>
		static Delegate cb_getGESTrack1Data;
		static Delegate cb_getGESTrack1Length;
		static Delegate cb_getGESTrack2Data;
		static Delegate cb_getGESTrack2Length;
		static Delegate cb_getGESTrack3Data;
		static Delegate cb_getGESTrack3Length;
		static Delegate cb_getIDData;
		static Delegate cb_getGEScardholder;
		static Delegate cb_getGESexpDate;
		static Delegate cb_getGESksn;
		static Delegate cb_getGESmaskPan;
		static Delegate cb_getMagCardHolder;
		static Delegate cb_getMagExpDate;
		static Delegate cb_getMagPAN;
		static Delegate cb_getMagServiceCode;
		/// <summary>
		/// The suffix is the parameter list read left to right: five 'Ljava_lang_String_' groups
		/// mean five java.lang.String parameters.
		/// </summary>
		static Delegate cb_m1WriteSecPass_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_mPosEnterPrint;
		static Delegate cb_mPosGetIcField55;
		static Delegate cb_mPosGetIcTag_Ljava_lang_String_;
		static Delegate cb_mPosGetIcTrack2Data;
		static Delegate cb_mPosGetSerialNumber;
		static Delegate cb_mPosLoadWorkKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_mPosPowerOff;
		static Delegate cb_mPosPowerOn;
		static Delegate cb_mPosPrintAlign_Ljava_lang_String_;
		static Delegate cb_mPosPrintFontSwitch_Ljava_lang_String_;
		static Delegate cb_mPosPrintLn;
		static Delegate cb_mPosPrintTextSize_Ljava_lang_String_;
		/// <summary>
		/// 'Landroid_graphics_Bitmap_' is an android.graphics.Bitmap parameter; prnImg further down
		/// has the same signature in its own slot.
		/// </summary>
		static Delegate cb_mPosPrnImg_Landroid_graphics_Bitmap_;
		static Delegate cb_mPosPrnStr_Ljava_lang_String_;
		static Delegate cb_mPosSign_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Mixed signature: two String groups and then 'I', a Java int, so mPosStartEmv takes
		/// (String, String, int).
		/// </summary>
		static Delegate cb_mPosStartEmv_Ljava_lang_String_Ljava_lang_String_I;
		static Delegate cb_mPosUpdateSerialNumber_Ljava_lang_String_;
		static Delegate cb_mPosdData_Ljava_lang_String_;
		static Delegate cb_mPosdGo2App;
		static Delegate cb_mPosdGo2Boot;
		static Delegate cb_mPosdLength_Ljava_lang_String_;
		static Delegate cb_mPosdShake;
		static Delegate cb_mPosdType;
		static Delegate cb_mPosfType;
		static Delegate cb_magClose;
		static Delegate cb_magDebug;
		static Delegate cb_magOpen;
		static Delegate cb_magRead;
		static Delegate cb_magReset;
		static Delegate cb_magSwipe;
		/// <summary>
		/// 'II' is two int parameters: single letters stand for primitives, and 'L' groups, closed
		/// by '_', stand for class types.
		/// </summary>
		static Delegate cb_mposActiveKeyGroup_II;
		static Delegate cb_mposAddUser;
		static Delegate cb_mposCheckActivate;
		static Delegate cb_mposDelUser_Ljava_lang_String_;
		static Delegate cb_mposEncryptMAC_Ljava_lang_String_;
		static Delegate cb_mposEncryptPIN_Ljava_lang_String_;
		static Delegate cb_mposEntryptData_Ljava_lang_String_;
		static Delegate cb_mposGetMacBlock_Ljava_lang_String_;
		static Delegate cb_mposLoadAccount_Ljava_lang_String_;
		static Delegate cb_mposLoadMainKey_IILjava_lang_String_;
		static Delegate cb_mposLoadParameters_Ljava_lang_String_;
		static Delegate cb_mposLoadSuperKey_ILjava_lang_String_;
		static Delegate cb_mposLogin_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_mposSetEncrypte_II;
		static Delegate cb_mposSignIn_Ljava_lang_String_;
		static Delegate cb_mposSignOut;
		static Delegate cb_mposSignStatus;
		static Delegate cb_mposWritePass_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_mposWriteSN_Ljava_lang_String_;
		static Delegate cb_mposWriteTMK_Ljava_lang_String_;
		static Delegate cb_nfcCardNo;
		static Delegate cb_off_I;
		static Delegate cb_onDestroy;
		static Delegate cb_padClose;
		static Delegate cb_padDelKey;
		static Delegate cb_padEncryData_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_padEncryptInput_ILjava_lang_String_;
		static Delegate cb_padGetKSN;
		static Delegate cb_padGetKeyValue;
		static Delegate cb_padGetPWD;
		/// <summary>
		/// An overload of padGetPWD whose suffix decodes to (int, int, int, String, int, int,
		/// String); the suffix keeps it apart from the no-parameter slot just above.
		/// </summary>
		static Delegate cb_padGetPWD_IIILjava_lang_String_IILjava_lang_String_;
		static Delegate cb_padInput;
		/// <summary>
		/// The one-int overload of padInput, bound and cached apart from the plain padInput slot
		/// above it.
		/// </summary>
		static Delegate cb_padInput_I;
		/// <summary>
		/// Nine parameters, in order: String, String, int, String, int, int, String, int, String.
		/// </summary>
		static Delegate cb_padWriteEKey_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_IILjava_lang_String_ILjava_lang_String_;
		static Delegate cb_padWritePKey_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_parseBalance_Ljava_lang_String_;
		/// <summary>
		/// 'arrayB' is how the name writes a Java byte[] parameter.
		/// </summary>
		static Delegate cb_prnConfig_arrayB;
		static Delegate cb_prnDebug_Ljava_lang_String_;
		static Delegate cb_prnImg_Landroid_graphics_Bitmap_;
		static Delegate cb_prnInit;
		static Delegate cb_prnStep_I;
		static Delegate cb_prnStr_Ljava_lang_String_;
		static Delegate cb_read80;
		static Delegate cb_readBankCardAccount;
		static Delegate cb_readHealthCardInfo;
		static Delegate cb_readSN;
		static Delegate cb_readSZTinfo;
		static Delegate cb_readSZTrecrod_I;
		static Delegate cb_readVersion;
		static Delegate cb_reset_I;
		static Delegate cb_set3DESKey_Ljava_lang_String_;
		/// <summary>
		/// 'Z' is a Java boolean, so set80Beep, set80HiLow and setSelcetBPI each take one boolean.
		/// </summary>
		static Delegate cb_set80Beep_Z;
		static Delegate cb_set80HiLow_Z;
		static Delegate cb_setBLEName_Ljava_lang_String_;
		static Delegate cb_setBLEPass_Ljava_lang_String_;
		static Delegate cb_setDukptKey_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setLocked;
		static Delegate cb_setReadSN;
		static Delegate cb_setSelcetBPI_Z;
		static Delegate cb_setSysTime_Ljava_lang_String_;
		static Delegate cb_setUnLocked_Ljava_lang_String_;
		/// <summary>
		/// Parameter types from this binding are written the same way: setWorkMode takes one
		/// com.brivovo.enums.Work_Type.
		/// </summary>
		static Delegate cb_setWorkMode_Lcom_brivovo_enums_Work_Type_;
		static Delegate cb_sle4428CSC_Ljava_lang_String_;
		static Delegate cb_sle4428Init;
		static Delegate cb_sle4428PRD_II;
		static Delegate cb_sle4428PWR_IILjava_lang_String_;
		static Delegate cb_sle4428RSC;
		static Delegate cb_sle4428RSTC;
		static Delegate cb_sle4428SRD_II;
		static Delegate cb_sle4428SWR_IILjava_lang_String_;
		static Delegate cb_sle4428WSC_Ljava_lang_String_;
		static Delegate cb_sle4442CSC_Ljava_lang_String_;
		static Delegate cb_sle4442Init;
		static Delegate cb_sle4442PRD;
		static Delegate cb_sle4442PWR_IILjava_lang_String_;
		static Delegate cb_sle4442RSC;
		static Delegate cb_sle4442RSTC;
		static Delegate cb_sle4442SRD_II;
		static Delegate cb_sle4442SWR_IILjava_lang_String_;
		static Delegate cb_sle4442WSC_Ljava_lang_String_;
		static Delegate cb_tposGetCount;
		static Delegate cb_tposGetMac_Ljava_lang_String_;
		static Delegate cb_tposGetPIN_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_tposSignIn_Ljava_lang_String_;
		static Delegate cb_tposWriteTMK_Ljava_lang_String_;
		static Delegate cb_typeBATTRIB;
		static Delegate cb_typeBApdu_Lcom_brivovo_Apdu_Send_;
		static Delegate cb_typeBHalt;
		static Delegate cb_typeBRequst;
		static Delegate cb_ulReadPage_Ljava_lang_String_;
		static Delegate cb_ulRequest;
		static Delegate cb_ulSelect_Ljava_lang_String_;
		static Delegate cb_ulWritePage_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_write3DesKey_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_write80_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_writeBeep;
		static Delegate cb_writeGetPADData;
		static Delegate cb_writeIDOff;
		static Delegate cb_writeIDRead;
		/// <summary>
		/// The one-String overload of writeIDRead; the plain cb_writeIDRead slot just above is the
		/// no-parameter form.
		/// </summary>
		static Delegate cb_writeIDRead_Ljava_lang_String_;
		static Delegate cb_writeIDReset;
		static Delegate cb_writeSN_Ljava_lang_String_;
		static Delegate cb_writeWorkMode_Ljava_lang_String_;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo']/class[@name='Settings']/field[@name='MPOS_PRINT_FONT_NEW']"
		[Register ("MPOS_PRINT_FONT_NEW")]
		public static string MposPrintFontNew {
			get {
				// The field id is the Java field name, a dot and its JNI type. GetObjectValue
				// returns a local reference, and TransferLocalRef lets GetString turn it into a
				// managed string and release it, so repeated reads do not build up local
				// references.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("MPOS_PRINT_FONT_NEW.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A write changes the Java class's static field, so Java code that reads
			// MPOS_PRINT_FONT_NEW afterwards sees the new value.
			set {
				// NewString builds a Java string from value, held by a local reference; once
				// SetValue has stored it, the static field keeps the string alive through its own
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("MPOS_PRINT_FONT_NEW.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws;
					// without it each set would hold one more local reference on this thread until
					// the JNI frame returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
