/*
 * Callback types for native ad events, one carrying an error message.
 */
namespace AudienceNetwork
{
  public delegate void FBNativeAdBridgeCallback();
  public delegate void FBNativeAdBridgeErrorCallback(string error);
}
