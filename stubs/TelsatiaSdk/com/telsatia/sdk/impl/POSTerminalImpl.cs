// Stand-in for the SDK's com.telsatia.sdk.impl.POSTerminalImpl, the terminal that POSTerminal.getInstance returns.
namespace com.telsatia.sdk.impl {
	[JavaVm.JavaClass]
	public class POSTerminalImpl : POSTerminal {
		public static android.content.Context getAndoridContext () => androidContext;

		public override TerminalSpec getTerminalSpec () => new TerminalSpecImpl (androidContext);
	}
}
