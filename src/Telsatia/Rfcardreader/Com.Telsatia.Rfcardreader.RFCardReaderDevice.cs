/*
 * Exposes the Java RFCardReaderDevice class to C# as an abstract peer type that holds only integer
 * constants: reader modes, parameter selectors, bit rates and timeouts. A second type, marked
 * obsolete as an error, derives from it. The constants are compile-time values, so code that reads
 * them needs no JNI call and no Java instance. The Register names tie each constant to its Java
 * field.
 */
using System;
using Android.Runtime;

namespace Com.Telsatia.Rfcardreader {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']"
    [Register ("com/telsatia/rfcardreader/RFCardReaderDevice", DoNotGenerateAcw=true)]
    [global::System.Obsolete("Use the 'RFCardReaderDevice' type. This type will be removed in a future release.", true)]
    public abstract class RFCardReaderDeviceConsts : global::Com.Telsatia.Rfcardreader.RFCardReaderDevice {
        /// <summary>
        /// The private constructor and the Obsolete attribute with its error flag set to true make
        /// this type unusable. Any reference to it fails to compile, and no outside code can
        /// construct it or derive from it.
        /// </summary>
        private RFCardReaderDeviceConsts () : base ()
        {
        }
    }

    /// <summary>
    /// DoNotGenerateAcw=true means no Android callable wrapper is made for this type, which maps
    /// onto the Java class named here. Mode values run from 0 to 7, with ModeAuto at 0. Each rate
    /// is a single bit from 1 to 64, so an OR such as Rate106k | Rate424k = 5 can still be split
    /// back into its parts. Values repeat across groups: 1 is ModeNfcPassive, ParamNbSlot, Rate106k
    /// and MilliSECOND. A number's meaning therefore depends only on where it is passed.
    /// </summary>
    [global::Android.Runtime.Register ("com/telsatia/rfcardreader/RFCardReaderDevice", DoNotGenerateAcw=true)]
    public abstract class RFCardReaderDevice : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_AUTO']"
        [Register ("MODE_AUTO")]
        public const int ModeAuto = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_FELICA']"
        [Register ("MODE_FELICA")]
        public const int ModeFelica = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_ISO14443_TYPE_A']"
        [Register ("MODE_ISO14443_TYPE_A")]
        public const int ModeIso14443TypeA = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_ISO14443_TYPE_B']"
        [Register ("MODE_ISO14443_TYPE_B")]
        public const int ModeIso14443TypeB = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_ISO15693']"
        [Register ("MODE_ISO15693")]
        public const int ModeIso15693 = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_MIFARE']"
        [Register ("MODE_MIFARE")]
        public const int ModeMifare = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_NFC_ACTIVE']"
        [Register ("MODE_NFC_ACTIVE")]
        public const int ModeNfcActive = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='MODE_NFC_PASSIVE']"
        [Register ("MODE_NFC_PASSIVE")]
        public const int ModeNfcPassive = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='PARAM_NB_SLOT']"
        [Register ("PARAM_NB_SLOT")]
        public const int ParamNbSlot = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='PARAM_SPEED']"
        [Register ("PARAM_SPEED")]
        public const int ParamSpeed = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_106K']"
        [Register ("RATE_106K")]
        public const int Rate106k = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_1667K']"
        [Register ("RATE_1667K")]
        public const int Rate1667k = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_212K']"
        [Register ("RATE_212K")]
        public const int Rate212k = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_3390K']"
        [Register ("RATE_3390K")]
        public const int Rate3390k = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_424K']"
        [Register ("RATE_424K")]
        public const int Rate424k = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_6670K']"
        [Register ("RATE_6670K")]
        public const int Rate6670k = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telsatia.rfcardreader']/class[@name='RFCardReaderDevice']/field[@name='RATE_848K']"
        [Register ("RATE_848K")]
        public const int Rate848k = (int) 8;

        /// <summary>
        /// Timeouts count in milliseconds. Second is 1000 times MilliSECOND, so 5 * Second gives
        /// 5000 for five seconds. Forever (-1) and Immediate (0) fall outside the positive range of
        /// the other two.
        /// </summary>
        [Register ("FOREVER")]
        public const int Forever = (int) -1;

        [Register ("IMMEDIATE")]
        public const int Immediate = (int) 0;

        /// <summary>
        /// The Register string keeps the mixed-case spelling of the Java field. The member name
        /// follows it as it stands.
        /// </summary>
        [Register ("MilliSECOND")]
        public const int MilliSECOND = (int) 1;

        [Register ("SECOND")]
        public const int Second = (int) 1000;

        /// <summary>
        /// Because the constructor is internal, only types in this assembly can derive from the
        /// class. The constructor attaches no Java handle.
        /// </summary>
        internal RFCardReaderDevice ()
        {
        }
    }
}
