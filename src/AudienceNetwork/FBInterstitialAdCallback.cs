/*
 * Callback types for interstitial ad events, one carrying an error message.
 */
namespace AudienceNetwork
{
  public delegate void FBInterstitialAdBridgeCallback();
  public delegate void FBInterstitialAdBridgeErrorCallback(string error);
}
