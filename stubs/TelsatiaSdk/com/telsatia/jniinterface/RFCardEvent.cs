// Stand-in for the SDK's com.telsatia.jniinterface.RFCardEvent: the holder of an RF event's data, as com.melvirio.jni.ContactlessEvent.
using JavaVm;

namespace com.telsatia.jniinterface {
	[JavaClass]
	public class RFCardEvent {
		public static int nMaxEventDataLength = 64;
		public int nEventID, nEventDataLength;
		public byte[] arryEventData = new byte[nMaxEventDataLength];
		public RFCardEvent () {}
	}
}
