using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telsatia.Rfcardreader
{
	[Register("com/telsatia/rfcardreader/RFCardReaderOperationResult", "", "Com.Telsatia.Rfcardreader.IRFCardReaderOperationResultInvoker")]
	public interface IRFCardReaderOperationResult : IDisposable, IOperationResult, IJavaObject
	{
		/// <summary>
		/// The card is typed as ICard from the Com.Telsatia.Card namespace, bound to the Java Card
		/// type.
		/// </summary>
		global::Com.Telsatia.Card.ICard Card
		{
			[Register("getCard", "()Lcom/telsatia/card/Card;", "GetGetCardHandler:Com.Telsatia.Rfcardreader.IRFCardReaderOperationResultInvoker, mideLor")]
			get;
		}

	}
}
