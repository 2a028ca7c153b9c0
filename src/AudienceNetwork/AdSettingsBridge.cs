#if UNITY_ANDROID || UNITY_IOS
namespace AudienceNetwork
{
	delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, string error);
	delegate void FBAdViewBridgeExternalCallback(int uniqueId);

	delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);
	delegate void FBInterstitialAdBridgeExternalCallback(int uniqueId);

	delegate void FBNativeAdBridgeErrorExternalCallback(int uniqueId, string error);
	delegate void FBNativeAdBridgeExternalCallback(int uniqueId);

	delegate void FBRewardedVideoAdBridgeErrorExternalCallback(int uniqueId, string error);
	delegate void FBRewardedVideoAdBridgeExternalCallback(int uniqueId);

	/// <summary>
	/// An interface for platform specific calls related to the Audience Network's ad settings.
	/// </summary>
	interface IAdSettingsBridge
	{
		/// <summary>
		/// Registers the given device as a test device.
		/// </summary>
		/// <param name='deviceID'>Device ID to set as test device.</param>
		void addTestDevice(string deviceID);

		/// <summary>
		/// Sets a prefix for URLs used by the Audience Network.
		/// </summary>
		/// <param name='urlPrefix'>URL prefix to set.</param>
		void setUrlPrefix(string urlPrefix);

		/// <summary>
		/// Sets whether the app should be marked as child-directed.
		/// </summary>
		/// <param name='childDirected'>Whether the app should be marked as child-directed.</param>
		void setIsChildDirected(bool childDirected);
	}
}
#endif
