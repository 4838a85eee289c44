/*
 * Drives the ID card reader through both result paths, a blocking wait and a listener. Cards are
 * placed in and removed from Terminal.IdCardReader to control what the reader sees. After the
 * reader is closed, the test checks the singleton and the type of the spec.
 */
using Com.Fenrabex.Telsatia.Idcardreader;
using Com.Telsatia;
using Com.Telsatia.Idcardreader.Impl;
using TelsatiaSdk;
using Xunit;
using JavaIDCard = com.fenrabex.telsatia.idcardreader.IDCard;

namespace mideLor.Tests {
	public class IdCardTests {
		[Fact]
		public void ReadsThePlacedCardThroughWaitAndListen ()
		{
			var reader = (IDCardReaderDevice) Host.Terminal.GetDevice (POSTerminal.DeviceNameIdcardReader);
			reader.Open ();
			try {
				Terminal.IdCardReader.Card = null;
				var none = reader.WaitForCardPresent (50);
				// With no card present for 50 ms, the result is -4 and a null card.
				Assert.Equal (-4, none.ResultCode);
				Assert.Null (none.IDCard);

				Terminal.IdCardReader.Card = new JavaIDCard ("Zhang San", "M", "Han", "19800101", "1 Main Street", "110101198001010011", "City PSB", "20200101-20400101");
				// A placed card is read on the first wait, and its text includes the ID number.
				var first = reader.WaitForCardPresent (TimeConstants.Second);
				Assert.Equal (1, first.ResultCode);
				Assert.Contains ("110101198001010011", first.IDCard.ToString ());

				Terminal.IdCardReader.Card = new JavaIDCard ("Li Si", "F", "Han", "19900202", "2 Side Street", "110101199002020022", "City PSB", "20210101-20410101");
				var listener = new Listener ();
				reader.ListenForCardPresent (listener, TimeConstants.Second);
				// The listener result must hold the newly placed card and not the one read before.
				var second = (IDCardReaderOperationResult) listener.Wait ();
				Assert.Equal (1, second.ResultCode);
				Assert.Contains ("Li Si", second.IDCard.ToString ());
				Assert.DoesNotContain ("Zhang San", second.IDCard.ToString ());
			} finally {
				Terminal.IdCardReader.Card = null;
				reader.Close ();
			}
			// These checks run after Close, by which point the finally block has already cleared
			// the card.
			Assert.NotNull (IDCardReaderDeviceImpl.Instance);
			Assert.IsType<IDCardReaderDeviceSpecImpl> (Host.Terminal.GetDeviceSpec (POSTerminal.DeviceNameIdcardReader));
		}
	}
}
