using System;

namespace Com.Brivovo.Emv {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type at build time,
	/// because it binds to a Java class that already exists under the registered name. The name
	/// uses slash form so it matches the JNI class name given to _members at the bottom.
	/// </summary>
	[global::Android.Runtime.Register ("com/brivovo/emv/EMVConstants", DoNotGenerateAcw=true)]
	public class EMVConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='APP_ONLINE_ABORT']"
		[global::Android.Runtime.Register ("APP_ONLINE_ABORT")]
		public static sbyte AppOnlineAbort {
			get {
				// The string joins the Java field name and its JNI type after a dot. B is the JNI
				// code for Java byte, which is signed, so the value arrives as sbyte in the range
				// -128 to 127. A name or type letter that does not match the Java declaration
				// makes the field lookup fail when the property is first used, not at build time.
				return _members.StaticFields.GetSByteValue ("APP_ONLINE_ABORT.B");
			}
			set {
				// Writes into the Java static field itself, so every later reader in the process,
				// on the Java or C# side, sees the new value. There is no local copy to fall back
				// on or reset.
				_members.StaticFields.SetValue ("APP_ONLINE_ABORT.B", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='APP_ONLINE_REFER']"
		[global::Android.Runtime.Register ("APP_ONLINE_REFER")]
		public static sbyte AppOnlineRefer {
			get {
				// Same byte-typed pattern as AppOnlineAbort. Comparing this with an int widens the
				// sbyte with its sign, so a Java value of -1 compares equal to int -1, not to 255.
				return _members.StaticFields.GetSByteValue ("APP_ONLINE_REFER.B");
			}
			set {
				_members.StaticFields.SetValue ("APP_ONLINE_REFER.B", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_AC_AAC']"
		[global::Android.Runtime.Register ("EMV_AC_AAC")]
		public static int EmvAcAac {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_AC_AAC.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_AC_AAC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_AC_ARQC']"
		[global::Android.Runtime.Register ("EMV_AC_ARQC")]
		public static int EmvAcArqc {
			get {
				// Because these are properties and not C# const values, they can't appear as case
				// labels in a switch. Callers compare against them with if or equality tests
				// instead.
				return _members.StaticFields.GetInt32Value ("EMV_AC_ARQC.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_AC_ARQC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_AC_TC']"
		[global::Android.Runtime.Register ("EMV_AC_TC")]
		public static int EmvAcTc {
			get {
				// Each get makes a fresh JNI read and nothing is memoized here. A value assigned
				// on the Java side after startup is returned on the next read.
				return _members.StaticFields.GetInt32Value ("EMV_AC_TC.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_AC_TC.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_APP_BLOCK']"
		[global::Android.Runtime.Register ("EMV_APP_BLOCK")]
		public static int EmvAppBlock {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_APP_BLOCK.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_APP_BLOCK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CHECK']"
		[global::Android.Runtime.Register ("EMV_CHECK")]
		public static int EmvCheck {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CHECK.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CHECK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CID_ERR']"
		[global::Android.Runtime.Register ("EMV_CID_ERR")]
		public static int EmvCidErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CID_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CID_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_CMD_CANCEL']"
		[global::Android.Runtime.Register ("EMV_CVM_CMD_CANCEL")]
		public static int EmvCvmCmdCancel {
			get {
				// Every getter and setter pair in this class has the same shape; only the field
				// string and its type letter differ. Adding a field means copying one pair with
				// the exact Java name and the matching letter, since the C# property name plays no
				// part in the lookup.
				return _members.StaticFields.GetInt32Value ("EMV_CVM_CMD_CANCEL.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_CMD_CANCEL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_CMD_FAILED']"
		[global::Android.Runtime.Register ("EMV_CVM_CMD_FAILED")]
		public static int EmvCvmCmdFailed {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CVM_CMD_FAILED.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_CMD_FAILED.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_CMD_FINISHED']"
		[global::Android.Runtime.Register ("EMV_CVM_CMD_FINISHED")]
		public static int EmvCvmCmdFinished {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CVM_CMD_FINISHED.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_CMD_FINISHED.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_OFF_ENCRYPT_PIN']"
		[global::Android.Runtime.Register ("EMV_CVM_OFF_ENCRYPT_PIN")]
		public static int EmvCvmOffEncryptPin {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CVM_OFF_ENCRYPT_PIN.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_OFF_ENCRYPT_PIN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_OFF_PLAIN_PIN']"
		[global::Android.Runtime.Register ("EMV_CVM_OFF_PLAIN_PIN")]
		public static int EmvCvmOffPlainPin {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CVM_OFF_PLAIN_PIN.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_OFF_PLAIN_PIN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_CVM_ONLINE_PIN']"
		[global::Android.Runtime.Register ("EMV_CVM_ONLINE_PIN")]
		public static int EmvCvmOnlinePin {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_CVM_ONLINE_PIN.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_CVM_ONLINE_PIN.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_DATA_ERR']"
		[global::Android.Runtime.Register ("EMV_DATA_ERR")]
		public static int EmvDataErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_DATA_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_DATA_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_DATA_EXIST']"
		[global::Android.Runtime.Register ("EMV_DATA_EXIST")]
		public static int EmvDataExist {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_DATA_EXIST.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_DATA_EXIST.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_DENIAL']"
		[global::Android.Runtime.Register ("EMV_DENIAL")]
		public static int EmvDenial {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_DENIAL.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_DENIAL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_ENCR_CONTROL']"
		[global::Android.Runtime.Register ("EMV_ENCR_CONTROL")]
		public static int EmvEncrControl {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_ENCR_CONTROL.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_ENCR_CONTROL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_ERROR']"
		[global::Android.Runtime.Register ("EMV_ERROR")]
		public static int EmvError {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_ERROR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_ERROR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_FILE_ERR']"
		[global::Android.Runtime.Register ("EMV_FILE_ERR")]
		public static int EmvFileErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_FILE_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_FILE_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_KEY_EXP']"
		[global::Android.Runtime.Register ("EMV_KEY_EXP")]
		public static int EmvKeyExp {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_KEY_EXP.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_KEY_EXP.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NOT_ACCEPT']"
		[global::Android.Runtime.Register ("EMV_NOT_ACCEPT")]
		public static int EmvNotAccept {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NOT_ACCEPT.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NOT_ACCEPT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NOT_FOUND']"
		[global::Android.Runtime.Register ("EMV_NOT_FOUND")]
		public static int EmvNotFound {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NOT_FOUND.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NOT_FOUND.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NO_APP']"
		[global::Android.Runtime.Register ("EMV_NO_APP")]
		public static int EmvNoApp {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NO_APP.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NO_APP.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NO_DATA']"
		[global::Android.Runtime.Register ("EMV_NO_DATA")]
		public static int EmvNoData {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NO_DATA.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NO_DATA.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NO_PASSWORD']"
		[global::Android.Runtime.Register ("EMV_NO_PASSWORD")]
		public static int EmvNoPassword {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NO_PASSWORD.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NO_PASSWORD.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_NO_PINPAD']"
		[global::Android.Runtime.Register ("EMV_NO_PINPAD")]
		public static int EmvNoPinpad {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_NO_PINPAD.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_NO_PINPAD.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_OVERFLOW']"
		[global::Android.Runtime.Register ("EMV_OVERFLOW")]
		public static int EmvOverflow {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_OVERFLOW.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_OVERFLOW.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_PARAM_ERR']"
		[global::Android.Runtime.Register ("EMV_PARAM_ERR")]
		public static int EmvParamErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_PARAM_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_PARAM_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_PED_FAIL']"
		[global::Android.Runtime.Register ("EMV_PED_FAIL")]
		public static int EmvPedFail {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_PED_FAIL.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_PED_FAIL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_PED_TIMEOUT']"
		[global::Android.Runtime.Register ("EMV_PED_TIMEOUT")]
		public static int EmvPedTimeout {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_PED_TIMEOUT.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_PED_TIMEOUT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_PED_WAIT']"
		[global::Android.Runtime.Register ("EMV_PED_WAIT")]
		public static int EmvPedWait {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_PED_WAIT.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_PED_WAIT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_PIN_BLOCK']"
		[global::Android.Runtime.Register ("EMV_PIN_BLOCK")]
		public static int EmvPinBlock {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_PIN_BLOCK.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_PIN_BLOCK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_RESELECT_APP']"
		[global::Android.Runtime.Register ("EMV_RESELECT_APP")]
		public static int EmvReselectApp {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_RESELECT_APP.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_RESELECT_APP.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_RSP_ERR']"
		[global::Android.Runtime.Register ("EMV_RSP_ERR")]
		public static int EmvRspErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_RSP_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_RSP_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_SIG_ERR']"
		[global::Android.Runtime.Register ("EMV_SIG_ERR")]
		public static int EmvSigErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_SIG_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_SIG_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_SUM_ERR']"
		[global::Android.Runtime.Register ("EMV_SUM_ERR")]
		public static int EmvSumErr {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_SUM_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_SUM_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_TIME_OUT']"
		[global::Android.Runtime.Register ("EMV_TIME_OUT")]
		public static int EmvTimeOut {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_TIME_OUT.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_TIME_OUT.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='EMV_USER_CANCEL']"
		[global::Android.Runtime.Register ("EMV_USER_CANCEL")]
		public static int EmvUserCancel {
			get {
				return _members.StaticFields.GetInt32Value ("EMV_USER_CANCEL.I");
			}
			set {
				_members.StaticFields.SetValue ("EMV_USER_CANCEL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='FULL_MATCH']"
		[global::Android.Runtime.Register ("FULL_MATCH")]
		public static sbyte FullMatch {
			get {
				// Read with GetSByteValue like the APP_ONLINE pair. These four properties are the
				// only sbyte ones here and all others are int, so assigning one of them to a byte
				// variable needs an explicit cast, while widening to int is implicit.
				return _members.StaticFields.GetSByteValue ("FULL_MATCH.B");
			}
			set {
				_members.StaticFields.SetValue ("FULL_MATCH.B", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ICC_BLOCK']"
		[global::Android.Runtime.Register ("ICC_BLOCK")]
		public static int IccBlock {
			get {
				return _members.StaticFields.GetInt32Value ("ICC_BLOCK.I");
			}
			set {
				_members.StaticFields.SetValue ("ICC_BLOCK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ICC_CMD_ERR']"
		[global::Android.Runtime.Register ("ICC_CMD_ERR")]
		public static int IccCmdErr {
			get {
				return _members.StaticFields.GetInt32Value ("ICC_CMD_ERR.I");
			}
			set {
				_members.StaticFields.SetValue ("ICC_CMD_ERR.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ICC_RSP_6985']"
		[global::Android.Runtime.Register ("ICC_RSP_6985")]
		public static int IccRsp6985 {
			get {
				// The field string must match the Java field name exactly, digits included.
				// Renaming the C# property is harmless, but changing the string breaks the lookup
				// at run time.
				return _members.StaticFields.GetInt32Value ("ICC_RSP_6985.I");
			}
			set {
				_members.StaticFields.SetValue ("ICC_RSP_6985.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ONLINE_APPROVE']"
		[global::Android.Runtime.Register ("ONLINE_APPROVE")]
		public static int OnlineApprove {
			get {
				return _members.StaticFields.GetInt32Value ("ONLINE_APPROVE.I");
			}
			set {
				_members.StaticFields.SetValue ("ONLINE_APPROVE.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ONLINE_DENIAL']"
		[global::Android.Runtime.Register ("ONLINE_DENIAL")]
		public static int OnlineDenial {
			get {
				return _members.StaticFields.GetInt32Value ("ONLINE_DENIAL.I");
			}
			set {
				_members.StaticFields.SetValue ("ONLINE_DENIAL.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='ONLINE_FAILED']"
		[global::Android.Runtime.Register ("ONLINE_FAILED")]
		public static int OnlineFailed {
			get {
				return _members.StaticFields.GetInt32Value ("ONLINE_FAILED.I");
			}
			set {
				_members.StaticFields.SetValue ("ONLINE_FAILED.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='PART_MATCH']"
		[global::Android.Runtime.Register ("PART_MATCH")]
		public static sbyte PartMatch {
			get {
				return _members.StaticFields.GetSByteValue ("PART_MATCH.B");
			}
			set {
				_members.StaticFields.SetValue ("PART_MATCH.B", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='STATUS_OK']"
		[global::Android.Runtime.Register ("STATUS_OK")]
		public static int StatusOk {
			get {
				// Read like the other int fields. A result check such as ret ==
				// EMVConstants.StatusOk costs one JNI field read each time it runs, so code in a
				// tight loop can read it once into a local.
				return _members.StaticFields.GetInt32Value ("STATUS_OK.I");
			}
			set {
				_members.StaticFields.SetValue ("STATUS_OK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='TRANS_TYPE_CASH']"
		[global::Android.Runtime.Register ("TRANS_TYPE_CASH")]
		public static int TransTypeCash {
			get {
				return _members.StaticFields.GetInt32Value ("TRANS_TYPE_CASH.I");
			}
			set {
				_members.StaticFields.SetValue ("TRANS_TYPE_CASH.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='TRANS_TYPE_CASHBACK']"
		[global::Android.Runtime.Register ("TRANS_TYPE_CASHBACK")]
		public static int TransTypeCashback {
			get {
				return _members.StaticFields.GetInt32Value ("TRANS_TYPE_CASHBACK.I");
			}
			set {
				_members.StaticFields.SetValue ("TRANS_TYPE_CASHBACK.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.brivovo.emv']/class[@name='EMVConstants']/field[@name='TRANS_TYPE_GOODS']"
		[global::Android.Runtime.Register ("TRANS_TYPE_GOODS")]
		public static int TransTypeGoods {
			get {
				// The TRANS_TYPE_ fields are ints like the status codes. Assigning one through its
				// setter changes the value every other reader of the Java class sees, not just
				// this program's C# side.
				return _members.StaticFields.GetInt32Value ("TRANS_TYPE_GOODS.I");
			}
			set {
				_members.StaticFields.SetValue ("TRANS_TYPE_GOODS.I", value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members, the same handle ThresholdClass returns.
		/// It is declared new so it hides the class_ref of the base type rather than overriding it.
		/// </summary>
		internal static new System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's peer members, so inherited Java.Lang.Object operations
		/// resolve against com/brivovo/emv/EMVConstants rather than java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this binding's Java class handle. ThresholdType below supplies the
		/// matching managed type, and the base compares it with the running instance's type to tell
		/// this exact class from a managed subclass.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, and no Java constructor
		/// runs. The transfer value says how this wrapper treats the reference it is given, for
		/// example taking it over or leaving it with the caller.
		/// </summary>
		protected EMVConstants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EMVConstants () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set when the base constructor returns, meaning a Java object
			// already backs this instance. Returning keeps that object instead of creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the no-argument constructor. Passing GetType() lets
			// StartCreateInstance pick the Java class that matches a managed subclass when this
			// instance is one, instead of always EMVConstants.
			global::Java.Interop.JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take ownership of the local reference returned
			// above and keep a lasting reference in its place. The handle must be set before
			// FinishCreateInstance so the Java constructor has an object to run on.
			SetHandle (_o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes Java construction for the case where StartCreateInstance only allocated
			// the object, running the ()V constructor on it; the null argument list means no
			// values are passed.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// One peer-members object serves the whole class and is created when the class is first
		/// used. Every property, constructor and override above routes through it, and its JNI
		/// class name must equal the one in the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/brivovo/emv/EMVConstants", typeof (EMVConstants));
	}
}
