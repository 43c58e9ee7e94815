using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmerex.Digipass.Sdk.Utils.Utilities
{
	/// <summary>
	/// Constants describing return codes for the Utilities SDK's methods.
	/// </summary>
	/// <remarks>
	///   This is the replacement type for the UtilitiesSDKReturnCodesConsts Interface
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKReturnCodes", DoNotGenerateAcw=true)]
	public abstract partial class UtilitiesSDKReturnCodes : global::Java.Lang.Object {
		/// <summary>
		/// Error returned when the SRP client reaches an incorrect state.
		/// </summary>
		/// <remarks>
		///   Error returned when the SRP client reaches an incorrect state.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_CLIENT_NOT_INITIALIZED")]
		public const int SrpClientNotInitialized = (int) -4259;
		/// <summary>
		/// Error returned when the SRP server reaches an incorrect state.
		/// </summary>
		/// <remarks>
		///   Error returned when the SRP server reaches an incorrect state.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_SERVER_NOT_INITIALIZED")]
		public const int SrpServerNotInitialized = (int) -4260;
		/// <summary>
		/// Error returned when an unknown error condition occurs while calling any of the Utilities SDK's methods.
		/// </summary>
		/// <remarks>
		///   Error returned when an unknown error condition occurs while calling any of the Utilities SDK's methods.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("UNKNOWN_ERROR")]
		public const int UnknownError = (int) -4299;
		/// <summary>
		/// Success message returned by the Utilities SDK after successful execution of any of its methods.
		/// </summary>
		/// <remarks>
		///   Success message returned by the Utilities SDK after successful execution of any of its methods.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SUCCESS")]
		public const int Success = (int) 0;
		/// <summary>
		/// Error returned by the Utilities SDK when the dual-state SBOX array of the WBC block cipher is corrupted.
		/// </summary>
		/// <remarks>
		///   Error returned by the Utilities SDK when the dual-state SBOX array of the WBC block cipher is corrupted.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("WBC_INPUT_ARRAY_INVALID")]
		public const int WbcInputArrayInvalid = (int) -4231;
		/// <summary>
		/// Error returned if the ephemeral key received from the client in the SRP authentication protocol is not valid.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key received from the client in the SRP authentication protocol is not valid.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_EPHEMERAL_KEY_INVALID")]
		public const int ServerEphemeralKeyInvalid = (int) -4233;
		/// <summary>
		/// Error returned if the ephemeral key received from the client in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key received from the client in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_EPHEMERAL_KEY_NULL_OR_EMPTY")]
		public const int ServerEphemeralKeyNullOrEmpty = (int) -4234;
		/// <summary>
		/// Error returned if the ephemeral key received from the client in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key received from the client in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_EPHEMERAL_KEY_INCORRECT_LENGTH")]
		public const int ServerEphemeralKeyIncorrectLength = (int) -4235;
		/// <summary>
		/// Error returned if the private key of the server in the SRP authentication protocol is not valid.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the server in the SRP authentication protocol is not valid.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_PRIVATE_KEY_INVALID")]
		public const int ServerPrivateKeyInvalid = (int) -4236;
		/// <summary>
		/// Error returned if the private key of the server in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the server in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_PRIVATE_KEY_NULL_OR_EMPTY")]
		public const int ServerPrivateKeyNullOrEmpty = (int) -4237;
		/// <summary>
		/// Error returned if the private key of the server in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the server in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_PRIVATE_KEY_INCORRECT_LENGTH")]
		public const int ServerPrivateKeyIncorrectLength = (int) -4238;
		/// <summary>
		/// Error returned if the private key of the client in the SRP authentication protocol is not valid.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the client in the SRP authentication protocol is not valid.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_PRIVATE_KEY_INVALID")]
		public const int ClientPrivateKeyInvalid = (int) -4242;
		/// <summary>
		/// Error returned if the private key of the client in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the client in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_PRIVATE_KEY_NULL_OR_EMPTY")]
		public const int ClientPrivateKeyNullOrEmpty = (int) -4243;
		/// <summary>
		/// Error returned if the private key of the client in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the private key of the client in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_PRIVATE_KEY_INCORRECT_LENGTH")]
		public const int ClientPrivateKeyIncorrectLength = (int) -4244;
		/// <summary>
		/// Error returned if the ephemeral key of the client in the SRP authentication protocol is not valid.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key of the client in the SRP authentication protocol is not valid.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_EPHEMERAL_KEY_INVALID")]
		public const int ClientEphemeralKeyInvalid = (int) -4239;
		/// <summary>
		/// Error returned if the ephemeral key of the client in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key of the client in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_EPHEMERAL_KEY_NULL_OR_EMPTY")]
		public const int ClientEphemeralKeyNullOrEmpty = (int) -4240;
		/// <summary>
		/// Error returned if the ephemeral key of the client in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the ephemeral key of the client in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_EPHEMERAL_KEY_INCORRECT_LENGTH")]
		public const int ClientEphemeralKeyIncorrectLength = (int) -4241;
		/// <summary>
		/// Error returned if the client message (client evidence message) in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the client message (client evidence message) in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_MESSAGE_NULL_OR_EMPTY")]
		public const int ClientMessageNullOrEmpty = (int) -4250;
		/// <summary>
		/// Error returned if the client message (client evidence message) in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the client message (client evidence message) in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CLIENT_MESSAGE_INCORRECT_LENGTH")]
		public const int ClientMessageIncorrectLength = (int) -4251;
		/// <summary>
		/// Error returned if the server message (server evidence message) in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the server message (server evidence message) in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_MESSAGE_NULL_OR_EMPTY")]
		public const int ServerMessageNullOrEmpty = (int) -4252;
		/// <summary>
		/// Error returned if the server message (server evidence message) in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the server message (server evidence message) in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SERVER_MESSAGE_INCORRECT_LENGTH")]
		public const int ServerMessageIncorrectLength = (int) -4253;
		/// <summary>
		/// Error returned if the password in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the password in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("PASSWORD_NULL_OR_EMPTY")]
		public const int PasswordNullOrEmpty = (int) -4254;
		/// <summary>
		/// Error returned if the password in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the password in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("PASSWORD_INCORRECT_LENGTH")]
		public const int PasswordIncorrectLength = (int) -4255;
		/// <summary>
		/// Error returned if the password verifier in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the password verifier in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("PASSWORD_VERIFIER_NULL_OR_EMPTY")]
		public const int PasswordVerifierNullOrEmpty = (int) -4256;
		/// <summary>
		/// Error returned if the password verifier in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the password verifier in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("PASSWORD_VERIFIER_INCORRECT_LENGTH")]
		public const int PasswordVerifierIncorrectLength = (int) -4257;
		/// <summary>
		/// Error returned if the supplied <code>SecureRandom</code> instance used by the Utilities SDK is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the supplied <c>SecureRandom</c> instance used by the Utilities SDK is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_RANDOM_NULL_OR_EMPTY")]
		public const int SecureRandomNullOrEmpty = (int) -4258;
		/// <summary>
		/// Error returned if the modulo used for computation in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the modulo used for computation in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("MODULO_NULL_OR_EMPTY")]
		public const int ModuloNullOrEmpty = (int) -4246;
		/// <summary>
		/// Error returned if the generator used for computation in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the generator used for computation in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("GENERATOR_NULL_OR_EMPTY")]
		public const int GeneratorNullOrEmpty = (int) -4245;
		/// <summary>
		/// Error returned if the identity in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the identity in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("IDENTITY_NULL_OR_EMPTY")]
		public const int IdentityNullOrEmpty = (int) -4247;
		/// <summary>
		/// Error returned if the identity in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the identity in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("IDENTITY_INCORRECT_LENGTH")]
		public const int IdentityIncorrectLength = (int) -4248;
		/// <summary>
		/// Error returned if the salt in the SRP authentication protocol is null or empty.
		/// </summary>
		/// <remarks>
		///   Error returned if the salt in the SRP authentication protocol is null or empty.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SALT_NULL")]
		public const int SaltNull = (int) -4211;
		/// <summary>
		/// Error returned if the salt in the SRP authentication protocol has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the salt in the SRP authentication protocol has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SALT_INCORRECT_LENGTH")]
		public const int SaltIncorrectLength = (int) -4249;
		/// <summary>
		/// Error returned if the input key is empty orcontains an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the input key is empty orcontains an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INPUT_KEY_NULL")]
		public const int InputKeyNull = (int) -4210;
		/// <summary>
		/// Error returned if the iteration count in the SRP authentication protocol is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the iteration count in the SRP authentication protocol is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("ITERATION_COUNT_INCORRECT")]
		public const int IterationCountIncorrect = (int) -4212;
		/// <summary>
		/// Error returned if the input parameter 'key' in the given native method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'key' in the given native method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("KEY_NULL")]
		public const int KeyNull = (int) -4203;
		/// <summary>
		/// Error returned if the length of the input parameter 'key' in the given native method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the length of the input parameter 'key' in the given native method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("KEY_INCORRECT_LENGTH")]
		public const int KeyIncorrectLength = (int) -4204;
		/// <summary>
		/// Error returned if the input parameter 'input' in the symmetric encryption or decryption method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'input' in the symmetric encryption or decryption method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INPUT_DATA_NULL")]
		public const int InputDataNull = (int) -4205;
		/// <summary>
		/// Error returned if the length of the input parameter 'input' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the length of the input parameter 'input' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INPUT_DATA_INCORRECT_LENGTH")]
		public const int InputDataIncorrectLength = (int) -4206;
		/// <summary>
		/// Error returned if the input parameter 'iv' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'iv' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INITIAL_VECTOR_NULL")]
		public const int InitialVectorNull = (int) -4232;
		/// <summary>
		/// Error returned if the length of the input parameter 'iv' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the length of the input parameter 'iv' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INITIAL_VECTOR_INCORRECT_LENGTH")]
		public const int InitialVectorIncorrectLength = (int) -4207;
		/// <summary>
		/// Error returned if the output data returned by the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the output data returned by the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("OUTPUT_DATA_NULL")]
		public const int OutputDataNull = (int) -4208;
		/// <summary>
		/// Error returned if the output data returned by the symmetric encryption or decryption method of the Utilities SDK contains an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the output data returned by the symmetric encryption or decryption method of the Utilities SDK contains an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("OUTPUT_DATA_INCORRECT_LENGTH")]
		public const int OutputDataIncorrectLength = (int) -4209;
		/// <summary>
		/// Error returned if the input parameter 'mechanism' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'mechanism' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CRYPTO_MECANISM_INVALID")]
		public const int CryptoMecanismInvalid = (int) -4201;
		/// <summary>
		/// Error returned if the input parameter 'mode' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'mode' in the symmetric encryption or decryption method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CRYPTO_MODE_INVALID")]
		public const int CryptoModeInvalid = (int) -4202;
		/// <summary>
		/// Error returned if the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_NULL")]
		public const int SecureChannelMessageNull = (int) -4213;
		/// <summary>
		/// Error returned if the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_INCORRECT_FORMAT")]
		public const int SecureChannelMessageIncorrectFormat = (int) -4214;
		/// <summary>
		/// Error returned if the length of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the length of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_INCORRECT_LENGTH")]
		public const int SecureChannelMessageIncorrectLength = (int) -4215;
		/// <summary>
		/// Error returned if the protocol version of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the protocol version of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_INCORRECT_PROTOCOL_VERSION")]
		public const int SecureChannelMessageIncorrectProtocolVersion = (int) -4216;
		/// <summary>
		/// Error returned if the message type of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the message type of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_INCORRECT_MESSAGE_TYPE")]
		public const int SecureChannelMessageIncorrectMessageType = (int) -4217;
		/// <summary>
		/// Error returned if the protection type of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </summary>
		/// <remarks>
		///   Error returned if the protection type of the input parameter 'message' in the secure channel method of the Utilities SDK is incorrect.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_INCORRECT_PROTECTION_TYPE")]
		public const int SecureChannelMessageIncorrectProtectionType = (int) -4218;
		/// <summary>
		/// Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER_NULL")]
		public const int SecureChannelMessageSerialNumberNull = (int) -4219;
		/// <summary>
		/// Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </summary>
		/// <remarks>
		///   Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER_INCORRECT_FORMAT")]
		public const int SecureChannelMessageSerialNumberIncorrectFormat = (int) -4221;
		/// <summary>
		/// Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the serial number in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER_INCORRECT_LENGTH")]
		public const int SecureChannelMessageSerialNumberIncorrectLength = (int) -4220;
		/// <summary>
		/// Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_NONCE_NULL")]
		public const int SecureChannelMessageNonceNull = (int) -4222;
		/// <summary>
		/// Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_NONCE_INCORRECT_LENGTH")]
		public const int SecureChannelMessageNonceIncorrectLength = (int) -4223;
		/// <summary>
		/// Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </summary>
		/// <remarks>
		///   Error returned if the nonce in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_NONCE_INCORRECT_FORMAT")]
		public const int SecureChannelMessageNonceIncorrectFormat = (int) -4224;
		/// <summary>
		/// Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_BODY_NULL")]
		public const int SecureChannelMessageBodyNull = (int) -4225;
		/// <summary>
		/// Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_BODY_INCORRECT_LENGTH")]
		public const int SecureChannelMessageBodyIncorrectLength = (int) -4226;
		/// <summary>
		/// Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </summary>
		/// <remarks>
		///   Error returned if the body in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_BODY_INCORRECT_FORMAT")]
		public const int SecureChannelMessageBodyIncorrectFormat = (int) -4227;
		/// <summary>
		/// Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </summary>
		/// <remarks>
		///   Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK is null.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_AUTHENTICATION_TAG_NULL")]
		public const int SecureChannelMessageAuthenticationTagNull = (int) -4228;
		/// <summary>
		/// Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </summary>
		/// <remarks>
		///   Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK has an incorrect length.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_AUTHENTICATION_TAG_INCORRECT_LENGTH")]
		public const int SecureChannelMessageAuthenticationTagIncorrectLength = (int) -4229;
		/// <summary>
		/// Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </summary>
		/// <remarks>
		///   Error returned if the authentication tag in the input parameter 'message' in the secure channel method of the Utilities SDK is incorrectly formatted.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_AUTHENTICATION_TAG_INCORRECT_FORMAT")]
		public const int SecureChannelMessageAuthenticationTagIncorrectFormat = (int) -4230;

		/// <summary>
		/// An internal constructor on an abstract class keeps code outside this assembly from
		/// deriving from or instantiating the constants holder. The constants are reached only
		/// through the type name.
		/// </summary>
		internal UtilitiesSDKReturnCodes ()
		{
		}
	}
	/// <summary>
	///   Constants describing return codes for the Utilities SDK's methods.
	/// </summary>
	/// <remarks>
	///   This is retained to avoid a breaking change, use the 'UtilitiesSDKReturnCodes' type instead
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKReturnCodes", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'UtilitiesSDKReturnCodes' type. This type will be removed in a future release.")]
	public abstract partial class UtilitiesSDKReturnCodesConsts : global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKReturnCodes {
		/// <summary>
		/// A private constructor means this obsolete alias can never be constructed or subclassed.
		/// It exists so older code that names it still compiles and reaches the same inherited
		/// constants.
		/// </summary>
		private UtilitiesSDKReturnCodesConsts ()
		{}
	}

	/// <summary>
	/// Constants describing parameters related to the Utilities SDK.
	/// </summary>
	/// <remarks>
	///   This is the replacement type for the UtilitiesSDKConstants Interface
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKConstants", DoNotGenerateAcw=true)]
	public abstract partial class UtilitiesSDKConstants : global::Java.Lang.Object {
		// -----------------------------------------
		// crypto fields
		// -----------------------------------------
		/// <summary>
		/// Mechanism value for 'DES' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mechanism value for 'DES' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MECHANISM_DES")]
		public const sbyte CipherMechanismDes = (sbyte) 1;
		/// <summary>
		/// Mechanism value for 'DES3' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mechanism value of for 'DES3' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MECHANISM_DES3")]
		public const sbyte CipherMechanismDes3 = (sbyte) 2;
		/// <summary>
		/// Mechanism value for 'AES' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mechanism value for 'AES' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MECHANISM_AES")]
		public const sbyte CipherMechanismAes = (sbyte) 3;
		/// <summary>
		/// Mode value for 'ECB' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mode value for 'ECB' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MODE_ECB")]
		public const sbyte CipherModeEcb = (sbyte) 1;
		/// <summary>
		/// Mode value for 'CBC' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mode value for 'CBC' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MODE_CBC")]
		public const sbyte CipherModeCbc = (sbyte) 2;
		/// <summary>
		/// Mode value for 'CFB' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mode value for 'CFB' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MODE_CFB")]
		public const sbyte CipherModeCfb = (sbyte) 3;
		/// <summary>
		/// Mode value for 'CTR' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </summary>
		/// <remarks>
		///   Mode value for 'CTR' to be used while calling the symmetric encryption or decryption methods of the Utilities SDK.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("CIPHER_MODE_CTR")]
		public const sbyte CipherModeCtr = (sbyte) 4;
		// -----------------------------------------
		// SRP fields
		// -----------------------------------------
		/// <summary>
		/// Maximum length supported by the Utilities SDK for the user ID of the SRP authentication protocol. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Maximum length supported by the Utilities SDK for the user ID of the SRP authentication protocol. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_USER_ID_MAX_LENGTH")]
		public const int SrpUserIdMaxLength = (int) 64;
		/// <summary>
		/// Minimum length supported by the Utilities SDK for the user ID of the SRP authentication protocol. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Minimum length supported by the Utilities SDK for the user ID of the SRP authentication protocol. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_USER_ID_MIN_LENGTH")]
		public const int SrpUserIdMinLength = (int) 4;
		/// <summary>
		/// Maximum length supported by the Utilities SDK for the password of the SRP authentication protocol. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Maximum length supported by the Utilities SDK for the password of the SRP authentication protocol. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_PASSWORD_MAX_LENGTH")]
		public const int SrpPasswordMaxLength = (int) 64;
		/// <summary>
		/// Minimum length supported by the Utilities SDK for the password of the SRP authentication protocol. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Minimum length supported by the Utilities SDK for the password of the SRP authentication protocol. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_PASSWORD_MIN_LENGTH")]
		public const int SrpPasswordMinLength = (int) 4;
		/// <summary>
		/// Length in bytes supported by the Utilities SDK for the SRP salt value.
		/// </summary>
		/// <remarks>
		///   Length in bytes supported by the Utilities SDK for the SRP salt value.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_SALT_LENGTH")]
		public const int SrpSaltLength = (int) 32;
		/// <summary>
		/// Maximum length supported by the Utilities SDK for the SRP public key. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Maximum length supported by the Utilities SDK for the SRP public key. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_EPHEMERAL_KEY_MAX_LENGTH")]
		public const int SrpEphemeralKeyMaxLength = (int) 512;
		/// <summary>
		/// Maximum length supported by the Utilities SDK for the SRP password verifier. Please note that this length is expressed in bytes.
		/// </summary>
		/// <remarks>
		///   Maximum length supported by the Utilities SDK for the SRP password verifier. Please note that this length is expressed in <em>bytes</em> .
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_PASSWORD_VERIFIER_MAX_LENGTH")]
		public const int SrpPasswordVerifierMaxLength = (int) 512;
		/// <summary>
		/// Length in bytes supported by the Utilities SDK for the SRP session key.
		/// </summary>
		/// <remarks>
		///   Length in bytes supported by the Utilities SDK for the SRP session key.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_SESSION_KEY_LENGTH")]
		public const int SrpSessionKeyLength = (int) 64;
		/// <summary>
		/// Length in bytes supported by the Utilities SDK for the SRP evidence message.
		/// </summary>
		/// <remarks>
		///   Length in bytes supported by the Utilities SDK for the SRP evidence message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_EVIDENCE_MESSAGE_LENGTH")]
		public const int SrpEvidenceMessageLength = (int) 64;
		/// <summary>
		/// Length in bytes supported by the Utilities SDK for the value of the SRP encryption counter.
		/// </summary>
		/// <remarks>
		///   Length in bytes supported by the Utilities SDK for the value of the SRP encryption counter.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_ENCRYPTION_COUNTER_LENGTH")]
		public const int SrpEncryptionCounterLength = (int) 16;
		/// <summary>
		/// Label in bytes supported by the Utilities SDK for the SRP encryption key.
		/// </summary>
		/// <remarks>
		///   Label in bytes supported by the Utilities SDK for the SRP encryption key.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_LABEL_ENC")]
		public const sbyte SrpLabelEnc = (sbyte) -80;
		/// <summary>
		/// Label in bytes supported by the Utilities SDK for the SRP MAC key.
		/// </summary>
		/// <remarks>
		///   Label in bytes supported by the Utilities SDK for the SRP MAC key.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SRP_LABEL_MAC")]
		public const sbyte SrpLabelMac = (sbyte) -78;
		// -----------------------------------------
		// hash fields
		// -----------------------------------------
		/// <summary>
		/// To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </summary>
		/// <remarks>
		///   To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </remarks>
		[global::Android.Runtime.RegisterField ("HASH_MD5")]
		public const sbyte HashMd5 = (sbyte) 1;
		/// <summary>
		/// To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </summary>
		/// <remarks>
		///   To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </remarks>
		[global::Android.Runtime.RegisterField ("HASH_SHA_1")]
		public const sbyte HashSha1 = (sbyte) 2;
		/// <summary>
		/// To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </summary>
		/// <remarks>
		///   To be used to in accordance to defined crypto algorithm to use during message authentication code generation
		/// </remarks>
		[global::Android.Runtime.RegisterField ("HASH_SHA_256")]
		public const sbyte HashSha256 = (sbyte) 3;
		/// <summary>
		/// The length supported by the Utilities SDK for the SBOX used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the SBOX used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IA_INPUT_SBOX_LENGTH")]
		public const int TypeIaInputSboxLength = (int) 512;
		/// <summary>
		/// The length supported by the Utilities SDK for the IAS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IAS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IAS_LENGTH")]
		public const int TypeIasLength = (int) 65536;
		/// <summary>
		/// The length supported by the Utilities SDK for the IBS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IBS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IBS_LENGTH")]
		public const int TypeIbsLength = (int) 65536;
		/// <summary>
		/// The length supported by the Utilities SDK for the IIIS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IIIS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IIIS_LENGTH")]
		public const int TypeIiisLength = (int) 147456;
		/// <summary>
		/// The length supported by the Utilities SDK for the IIS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IIS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IIS_LENGTH")]
		public const int TypeIisLength = (int) 147456;
		/// <summary>
		/// The length supported by the Utilities SDK for the IV IAS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IV IAS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IV_IAS_LENGTH")]
		public const int TypeIvIasLength = (int) 61440;
		/// <summary>
		/// The length supported by the Utilities SDK for the IV IBS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IV IBS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IV_IBS_LENGTH")]
		public const int TypeIvIbsLength = (int) 61440;
		/// <summary>
		/// The length supported by the Utilities SDK for the IV IIIS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IV IIIS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IV_IIIS_LENGTH")]
		public const int TypeIvIiisLength = (int) 110592;
		/// <summary>
		/// The length supported by the Utilities SDK for the IV IIS table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IV IIS table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IV_IIS_LENGTH")]
		public const int TypeIvIisLength = (int) 110592;
		/// <summary>
		/// The length supported by the Utilities SDK for the IB SBOX INV table used by the WBC block cipher.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the IB SBOX INV table used by the WBC block cipher.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("TYPE_IB_OUTPUT_SBOX_INV_LENGTH")]
		public const int TypeIbOutputSboxInvLength = (int) 512;
		// -----------------------------------------
		// Secure channel message fields
		// -----------------------------------------
		/// <summary>
		/// The maximum length supported by the Utilities SDK for the <code>body</code> portion in a secure channel message.
		/// </summary>
		/// <remarks>
		///   The maximum length supported by the Utilities SDK for the <c>body</c> portion in a secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("LENGTH_SECURE_CHANNEL_MESSAGE_BODY_MAX")]
		public const int LengthSecureChannelMessageBodyMax = (int) 512;
		/// <summary>
		/// The length supported by the Utilities SDK for the <code>header</code> portion in a secure channel message.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the <c>header</c> portion in a secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("LENGTH_SECURE_CHANNEL_MESSAGE_HEADER")]
		public const sbyte LengthSecureChannelMessageHeader = (sbyte) 15;
		/// <summary>
		/// The length supported by the Utilities SDK for the <code>footer</code> portion in a secure channel message.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the <c>footer</c> portion in a secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("LENGTH_SECURE_CHANNEL_MESSAGE_FOOTER")]
		public const sbyte LengthSecureChannelMessageFooter = (sbyte) 8;
		/// <summary>
		/// The length supported by the Utilities SDK for the serial number in a secure channel message.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the serial number in a secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("LENGTH_SECURE_CHANNEL_MESSAGE_SERIAL_NUMBER")]
		public const sbyte LengthSecureChannelMessageSerialNumber = (sbyte) 10;
		/// <summary>
		/// The length supported by the Utilities SDK for the nonce in a secure channel message.
		/// </summary>
		/// <remarks>
		///   The length supported by the Utilities SDK for the nonce in a secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("LENGTH_SECURE_CHANNEL_MESSAGE_NONCE")]
		public const sbyte LengthSecureChannelMessageNonce = (sbyte) 8;
		/// <summary>
		/// The protocol version supported by the Utilities SDK for the secure channel message.
		/// </summary>
		/// <remarks>
		///   The protocol version supported by the Utilities SDK for the secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MIN")]
		public const sbyte ValuesSecureChannelMessageProtocolVersionMin = (sbyte) 0;
		/// <summary>
		/// The protocol version supported by the Utilities SDK for the secure channel message.
		/// </summary>
		/// <remarks>
		///   The protocol version supported by the Utilities SDK for the secure channel message.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTOCOL_VERSION_MAX")]
		public const sbyte ValuesSecureChannelMessageProtocolVersionMax = (sbyte) 15;
		/// <summary>
		/// The message type in a response in the case of license activation.
		/// </summary>
		/// <remarks>
		///   The message type in a response in the case of license activation.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_TYPE_LICENSE_ACTIVATION")]
		public const sbyte SecureChannelMessageTypeLicenseActivation = (sbyte) 0;
		/// <summary>
		/// The message type in a response in the case of instance activation.
		/// </summary>
		/// <remarks>
		///   The message type in a response in the case of instance activation.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_TYPE_INSTANCE_ACTIVATION")]
		public const sbyte SecureChannelMessageTypeInstanceActivation = (sbyte) 1;
		/// <summary>
		/// The message type in a response in the case of deactivation.
		/// </summary>
		/// <remarks>
		///   The message type in a response in the case of deactivation.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_TYPE_DEACTIVATION")]
		public const sbyte SecureChannelMessageTypeDeactivation = (sbyte) 2;
		/// <summary>
		/// The message type in a request.
		/// </summary>
		/// <remarks>
		///   The message type in a request.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_TYPE_REQUEST")]
		public const sbyte SecureChannelMessageTypeRequest = (sbyte) 3;
		/// <summary>
		/// The message type in a response.
		/// </summary>
		/// <remarks>
		///   The message type in a response.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("SECURE_CHANNEL_MESSAGE_TYPE_RESPONSE")]
		public const sbyte SecureChannelMessageTypeResponse = (sbyte) 4;
		/// <summary>
		/// The maximum supported message type value.
		/// </summary>
		/// <remarks>
		///   The maximum supported message type value.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MAX")]
		public const sbyte ValuesSecureChannelMessageMessageTypeMax = (sbyte) 63;
		/// <summary>
		/// The minimum supported message type value.
		/// </summary>
		/// <remarks>
		///   The minimum supported message type value.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_MESSAGE_TYPE_MIN")]
		public const sbyte ValuesSecureChannelMessageMessageTypeMin = (sbyte) 0;
		/// <summary>
		/// The maximum supported protection type value.
		/// </summary>
		/// <remarks>
		///   The maximum supported protection type value.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MAX")]
		public const sbyte ValuesSecureChannelMessageProtectionTypeMax = (sbyte) 63;
		/// <summary>
		/// The minimum supported protection type value.
		/// </summary>
		/// <remarks>
		///   The minimum supported protection type value.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_TYPE_MIN")]
		public const sbyte ValuesSecureChannelMessageProtectionTypeMin = (sbyte) 0;
		/// <summary>
		/// Value of the supported protection type for no protection against authentication.
		/// </summary>
		/// <remarks>
		///   Value of the supported protection type for no protection against authentication.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_NONE")]
		public const sbyte ValuesSecureChannelMessageProtectionNone = (sbyte) 0;
		/// <summary>
		/// Value of the supported protection type for protection against authentication with AESCTR.
		/// </summary>
		/// <remarks>
		///   Value of the supported protection type for protection against authentication with AESCTR.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC_AESCTR")]
		public const sbyte ValuesSecureChannelMessageProtectionHmacAesctr = (sbyte) 1;
		/// <summary>
		/// Value of the supported protection type for protection against authentication with HMAC-based mechanism.
		/// </summary>
		/// <remarks>
		///   Value of the supported protection type for protection against authentication with HMAC-based mechanism.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("VALUES_SECURE_CHANNEL_MESSAGE_PROTECTION_HMAC")]
		public const sbyte ValuesSecureChannelMessageProtectionHmac = (sbyte) 17;
		/// <summary>
		/// The length of the array for encoding operations.
		/// </summary>
		/// <remarks>
		///   The length of the array for encoding operations.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("INITIAL_ENCODING_LENGTH")]
		public const int InitialEncodingLength = (int) 131120;
		/// <summary>
		/// The length of the array for decoding operations.
		/// </summary>
		/// <remarks>
		///   The length of the array for decoding operations.
		/// </remarks>
		[global::Android.Runtime.RegisterField ("FINAL_DECODING_LENGTH")]
		public const int FinalDecodingLength = (int) 131120;

		/// <summary>
		/// An internal constructor on an abstract class limits this constants holder to static use
		/// from outside the assembly, the same as the return-code class above.
		/// </summary>
		internal UtilitiesSDKConstants ()
		{
		}
	}
	/// <summary>
	///   Constants describing parameters related to the Utilities SDK.
	/// </summary>
	/// <remarks>
	///   This is retained to avoid a breaking change, use the 'UtilitiesSDKConstants' type instead
	/// </remarks>
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/UtilitiesSDKConstants", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'UtilitiesSDKConstants' type. This type will be removed in a future release.")]
	public abstract partial class UtilitiesSDKConstantsConsts : global::Com.Zenmerex.Digipass.Sdk.Utils.Utilities.UtilitiesSDKConstants {
		/// <summary>
		/// A private constructor leaves this obsolete alias usable only as a name for the inherited
		/// constants. Both this alias and its base register the same Java class.
		/// </summary>
		private UtilitiesSDKConstantsConsts ()
		{}
	}

	/// <summary>
	/// Key derivation function implementation using HmacSHA256
	/// </summary>
	[global::Android.Runtime.Register ("com/zenmerex/digipass/sdk/utils/utilities/PBKDF2_HMAC_SHA256", DoNotGenerateAcw=true)]
	public partial class PBKDF2_HMAC_SHA256 : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference after the first lookup. FindClass fills it through the
		/// ref parameter, so later calls reuse the handle instead of searching the class loader
		/// again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and nonvirtual call below resolves against this class reference,
		/// so it must name exactly the Java class in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenmerex/digipass/sdk/utils/utilities/PBKDF2_HMAC_SHA256", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type form
		/// the binding boundary. A managed subclass compared against ThresholdType routes calls
		/// nonvirtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Calls dispatch virtually through the Java object only when the runtime type equals this
		/// type. Any managed subclass takes the nonvirtual path in GenerateDerivedKey.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PBKDF2_HMAC_SHA256); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer value
		/// decides whether the wrapper takes ownership of the passed reference or leaves it with
		/// the caller.
		/// </summary>
		protected PBKDF2_HMAC_SHA256 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on first construction and
		/// reused afterwards. It stays zero until the base-class path below runs once.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe PBKDF2_HMAC_SHA256 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this wrapper around a Java-created
			// instance. Creating a second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally has an empty finally block, so it changes nothing about cleanup on
			// failure.
			try {
				// A managed subclass needs its own Java peer class, so the instance is created
				// from the runtime type. Using class_ref here would build a plain base object that
				// cannot call back into the overrides.
				if (GetType () != typeof (PBKDF2_HMAC_SHA256)) {
					// Creation is split into start and finish so the handle is attached to this
					// wrapper before the Java constructor runs. A callback during construction can
					// then find the managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Returning here skips the base-class path below, which would otherwise create
					// a second Java instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A lazy lookup with no lock. Concurrent first calls may each fetch the ID, and
				// because the ID is the same for the same class, either write is correct.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which converts
				// it to its own handle and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already attached to Handle, completing
				// the two-step creation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for the Java-side generateDerivedKey when a managed
		/// subclass overrides it. It is built once and reused so the runtime keeps a single live
		/// delegate.
		/// </summary>
		static Delegate cb_generateDerivedKey_arrayBarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler by the name given in the Register attribute on
		/// GenerateDerivedKey, so renaming it breaks override registration. The unused-member
		/// warning is silenced because it is reached only through that name.
		/// </summary>
		static Delegate GetGenerateDerivedKey_arrayBarrayBIIHandler ()
		{
			// The wrapper around the static callback routes exceptions thrown in managed code
			// instead of letting them escape into the JVM. The Func signature must match the
			// native callback's parameter list exactly.
			if (cb_generateDerivedKey_arrayBarrayBII == null)
				cb_generateDerivedKey_arrayBarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GenerateDerivedKey_arrayBarrayBII);
			return cb_generateDerivedKey_arrayBarrayBII;
		}

		/// <summary>
		/// Entry point when Java calls generateDerivedKey on an object backed by a managed
		/// subclass. The JNI arguments are converted to managed values, the virtual method is
		/// called, and the result is converted back.
		/// </summary>
		static IntPtr n_GenerateDerivedKey_arrayBarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			// DoNotTransfer is used because the JVM still owns the reference to the calling object
			// for the length of the call.
			PBKDF2_HMAC_SHA256 __this = global::Java.Lang.Object.GetObject<PBKDF2_HMAC_SHA256> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. A null Java array yields a null
			// managed array, which is passed on as is.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// NewArray creates a Java array from the managed result. That array is returned to
			// Java before the input arrays are copied back.
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateDerivedKey (p0, p1, p2, p3));
			// Writes any changes the managed method made to the input arrays back into the Java
			// arrays, so in-place edits are seen by the Java caller. A null input has nothing to
			// copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The returned array reference becomes the JNI return value, and the JVM takes it over
			// when the native frame ends.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds a callback delegate for this method. It has no use in the calls shown here.
		/// </summary>
		static Delegate cb_generateDerivedKey_arrayBarrayBII_mm;
		/// <summary>
		/// Cached method ID for the Java generateDerivedKey, filled on the first call and then
		/// reused on the virtual path.
		/// </summary>
		static IntPtr id_generateDerivedKey_arrayBarrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmerex.digipass.sdk.utils.utilities']/class[@name='PBKDF2_HMAC_SHA256']/method[@name='generateDerivedKey' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("generateDerivedKey", "([B[BII)[B", "GetGenerateDerivedKey_arrayBarrayBIIHandler")]
		public virtual unsafe byte[] GenerateDerivedKey (byte[] p0, byte[] p1, int p2, int p3)
		{
			// Lazy lookup with no lock. Racing threads fetch the same ID, so overlapping writes
			// agree.
			if (id_generateDerivedKey_arrayBarrayBII == IntPtr.Zero)
				id_generateDerivedKey_arrayBarrayBII = JNIEnv.GetMethodID (class_ref, "generateDerivedKey", "([B[BII)[B");
			// Copies the managed bytes into new Java arrays. These local references must be
			// deleted in the finally block below, or each call would use up a slot in the JNI
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The try/finally makes sure the copy-back and local-reference cleanup run even if the
			// Java call throws.
			try {
				// Four JValue slots matching the "([B[BII)[B" signature in order: two byte arrays
				// followed by two ints. Reordering these slots would pass the values to the wrong
				// parameters.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				byte[] __ret;
				// The exact bound type calls virtually through the Java object. A managed subclass
				// calls the Java implementation nonvirtually, so an override that calls the base
				// method does not loop back into itself through the callback.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_generateDerivedKey_arrayBarrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "generateDerivedKey", "([B[BII)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				// TransferLocalRef above lets GetArray release the Java result reference after
				// copying it into a managed array.
				return __ret;
			} finally {
				// Copies the Java array back into p0 so any change the Java method made to the
				// input is seen by the caller, then frees the local reference. This is skipped
				// when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Same copy-back and release for p1. Each array is checked on its own because
				// either input may be null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}
}
