#if UNITY_ANDROID || UNITY_IOS
namespace AudienceNetwork
{
  // Make sure these match the Native Ad Bridge
  enum NativeAdType
  {
    NativeAd         = 0,
    NativeBannerAd   = 1
  }
}
#endif
