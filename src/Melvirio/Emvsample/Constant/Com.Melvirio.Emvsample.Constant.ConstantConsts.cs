/*
 * Keeps the name ConstantConsts as a subclass of Constant. The Obsolete attribute with true turns
 * any use into a compile error that points callers to Constant.
 */
using System;

namespace Com.Melvirio.Emvsample.Constant {
	/// <related type="Com.Melvirio.Emvsample.Constant.Constant" />
	[global::Android.Runtime.Register ("com/melvirio/emvsample/constant/Constant", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Constant' type. This type will be removed in a future release.", true)]
	public abstract class ConstantConsts : global::Com.Melvirio.Emvsample.Constant.Constant {
		private ConstantConsts ()
		{
		}
	}
}
