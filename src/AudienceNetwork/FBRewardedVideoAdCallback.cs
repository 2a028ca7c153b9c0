/*
 * Callback types for rewarded video events, one carrying an error message.
 */
namespace AudienceNetwork
{
  public delegate void FBRewardedVideoAdBridgeCallback();
  public delegate void FBRewardedVideoAdBridgeErrorCallback(string error);
}
