namespace Com.Telsatia.Sdk.Impl {

	/// <summary>
	/// The Java AbstractDevice implements com.telsatia.Device; this joins the name AbstractDevice uses to it.
	/// </summary>
	public interface IDevice : global::Com.Telsatia.IDevice {
	}
}
