using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telsatia.Card {

	/// <summary>
	/// A memory card (Mifare, SLE4442); a marker with no members of its own.
	/// </summary>
	[Register ("com/telsatia/card/MemoryCard", "", "Com.Telsatia.Card.IMemoryCardInvoker")]
	public interface IMemoryCard : global::Com.Telsatia.Card.ICard {
	}
}
