/*
 * Checks that the terminal singleton keeps the context it was created with and builds its spec
 * from system properties and a stable 32-character unique code.
 */
using Android.App;
using Com.Telsatia;
using Com.Telsatia.Sdk.Impl;
using TelsatiaSdk;
using Xunit;

namespace mideLor.Tests {
	public class TerminalTests {
		[Fact]
		public void TerminalSpecComesFromTheTerminalsConfiguration ()
		{
			var context = Application.Context;
			var terminal = POSTerminal.GetInstance (context);

			Assert.IsType<POSTerminalImpl> (terminal);
			Assert.Same (context, POSTerminalImpl.AndoridContext);
			Assert.Same (terminal, POSTerminal.GetInstance (context));

			var spec = terminal.TerminalSpec;
			Assert.Equal (Terminal.Property ("ro.serialno"), spec.SerialNumber);
			Assert.Equal (Terminal.Property ("ro.product.model"), spec.Model);
			Assert.Equal (32, spec.UniqueCode.Length);
			Assert.Equal (spec.UniqueCode, terminal.TerminalSpec.UniqueCode);

			// A spec built directly from the same context must report the same values as the one
			// the terminal returns.
			var direct = new TerminalSpecImpl (context);
			Assert.Equal (spec.Manufacturer, direct.Manufacturer);
			Assert.Equal (spec.OSVersion, direct.OSVersion);
			Assert.Equal (spec.FLashID, direct.FLashID);
		}
	}
}
