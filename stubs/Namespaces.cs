// Namespaces the scripts import but use nothing from; each needs one type to exist in the build.
namespace Mopsicus.InfiniteScroll { internal static class Empty { } }
namespace Mkey { internal static class Empty { } }
namespace P31RestKit { internal static class Empty { } }
namespace UnityEngine.UI { internal static class Empty { } }
namespace UnityEngine.SceneManagement { internal static class Empty { } }
namespace UnityEngine.Networking { internal static class Empty { } }
namespace UnityEngine.Monetization { internal static class Empty { } }
namespace UnityEngine.SocialPlatforms { internal static class Empty { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class Empty { } }
