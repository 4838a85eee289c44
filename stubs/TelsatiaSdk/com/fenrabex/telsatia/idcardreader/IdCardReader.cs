// Stand-in for the SDK's package com.fenrabex.telsatia.idcardreader: the ID card reader's interfaces and the ID card.
using JavaVm;

namespace com.fenrabex.telsatia.idcardreader {
	[JavaClass]
	public interface IDCardReaderDevice : com.telsatia.Device {
		void open (int logicalID);
		IDCardReaderOperationResult waitForCardPresent (int timeout);
		void listenForCardPresent (com.telsatia.OperationListener listener, int timeout);
	}

	[JavaClass]
	public interface IDCardReaderDeviceSpec : com.telsatia.DeviceSpec {
	}

	[JavaClass]
	public interface IDCardReaderOperationResult : com.telsatia.OperationResult {
		IDCard getIDCard ();
	}

	/// <summary>A resident ID card: its holder's data.</summary>
	[JavaClass]
	public class IDCard {
		public IDCard (string name, string sex, string nation, string birthday, string address, string idNumber, string issuer, string validity)
		{
			this.name = name;
			this.sex = sex;
			this.nation = nation;
			this.birthday = birthday;
			this.address = address;
			this.idNumber = idNumber;
			this.issuer = issuer;
			this.validity = validity;
		}

		readonly string name, sex, nation, birthday, address, idNumber, issuer, validity;

		public override string ToString () =>
			$"IDCard{{name={name}, sex={sex}, nation={nation}, birthday={birthday}, address={address}, idNumber={idNumber}, issuer={issuer}, validity={validity}}}";
	}
}
