// Stand-in for the SDK's helpers com.telsatia.sdk.helper.SystemPropertyHelper and TerminalHelper, over the terminal's properties.
using TelsatiaSdk;

namespace com.telsatia.sdk.helper {
	[JavaVm.JavaClass]
	public class SystemPropertyHelper {
		public static string get (string name) => Terminal.Property (name);
	}

	[JavaVm.JavaClass]
	public class TerminalHelper {
		public static string getProductModel (string prop) => Terminal.Property (prop);

		/// <summary>The TERMINAL_TYPE_* code of the model in ro.product.model, -1 when it is none of them.</summary>
		public static int getTerminalType () => getProductModel ("ro.product.model") switch {
			"MELVIRIO_1" => 0,
			"WIZARHAND_Q1" => 1,
			"WIZARHAND_M0" => 2,
			"WIZARPAD_1" => 3,
			"WIZARHAND_Q2" => 4,
			"WIZARHAND_Q1v2" => 5,
			_ => -1,
		};
	}
}
