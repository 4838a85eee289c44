// Stand-in for the SDK's com.telsatia.sdk.impl.TerminalSpecImpl: the terminal's identity, read from its system properties.
using TelsatiaSdk;

namespace com.telsatia.sdk.impl {
	[JavaVm.JavaClass]
	public class TerminalSpecImpl : TerminalSpec {
		public TerminalSpecImpl (android.content.Context mContext) {}

		public virtual string getAPILevel () => Terminal.Property ("ro.build.version.sdk");
		public virtual string getFLashID () => Terminal.Property ("ro.boot.flashid");
		public virtual string getHardwareVersion () => Terminal.Property ("ro.boot.hardware.revision");
		public virtual string getManufacturer () => Terminal.Property ("ro.product.manufacturer");
		public virtual string getModel () => Terminal.Property ("ro.product.model");
		public virtual string getModuleVersion () => Terminal.Property ("ro.telsatia.module.version");
		public virtual string getOSVersion () => Terminal.Property ("ro.build.version.release");
		public virtual string getSerialNumber () => Terminal.Property ("ro.serialno");
		public virtual string getUniqueCode () => Terminal.UniqueCode ();
	}
}
