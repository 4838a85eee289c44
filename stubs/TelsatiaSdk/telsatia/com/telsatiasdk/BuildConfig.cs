// Stand-in for the SDK's telsatia.com.telsatiasdk.BuildConfig.
namespace telsatia.com.telsatiasdk {
	[JavaVm.JavaClass]
	public class BuildConfig {
		public static bool DEBUG = true;
	}
}
