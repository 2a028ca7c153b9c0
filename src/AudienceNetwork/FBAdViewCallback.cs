/*
 * Callback types for ad view events, one carrying an error message.
 */
namespace AudienceNetwork
{
  public delegate void FBAdViewBridgeCallback();
  public delegate void FBAdViewBridgeErrorCallback(string error);
}
