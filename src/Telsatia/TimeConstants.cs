/*
 * Binds the constants of Java com.telsatia.TimeConstants as C# consts. Second equals 1000
 * MilliSECOND, and Forever and Immediate are -1 and 0. The internal constructor blocks outside
 * subclassing, and TimeConstantsConsts is marked obsolete as an error, so any use of it fails to
 * compile.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia {

  [Register("com/telsatia/TimeConstants", DoNotGenerateAcw = true)]
  public abstract class TimeConstants : Java.Lang.Object {

    [Register("FOREVER")]
    public const int Forever = -1;

    [Register("IMMEDIATE")]
    public const int Immediate = 0;

    [Register("MilliSECOND")]
    public const int MilliSECOND = 1;

    [Register("SECOND")]
    public const int Second = 1000;

    internal TimeConstants()
    {
    }
  }

  [Register("com/telsatia/TimeConstants", DoNotGenerateAcw = true)]
  [Obsolete("Use the 'TimeConstants' type. This type will be removed in a future release.", true)]
  public abstract class TimeConstantsConsts : TimeConstants {

    private TimeConstantsConsts()
    {
    }
  }
}
