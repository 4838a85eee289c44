/*
 * Exposes the Java BuildConfig class to managed code. The constant values are compiled straight
 * into callers, while Debug is read from the Java static field on every access. That read goes
 * through the shared _members binding, which also supplies the class handle and peer type the
 * runtime asks for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Telsatia.Com.Telsatiasdk
{
    /// <summary>Fields containing build configuration information.</summary>
    [global::Android.Runtime.RegisterAttribute ("telsatia/com/telsatiasdk/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        
        /// <summary>Application package name.</summary>
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = "telsatia.com.telsatiasdk";
        
        /// <summary>Value of <c>true</c> for <c>debug</c> builds, otherwise <c>false</c>.</summary>
        [Register ("DEBUG")]
        public static bool Debug {
            get {
                // The key is the field name plus its JNI type code, Z for boolean, so the read
                // fails if either no longer matches the Java field.
                return _members.StaticFields.GetBooleanValue ("DEBUG.Z");
            }
        }
        
        /// <summary>Build type, eg. debug build or release build</summary>
        [Register ("BUILD_TYPE")]
        public const string BuildType = "debug";
        
        /// <summary>Build flavor from product flavors configuration</summary>
        [Register ("FLAVOR")]
        public const string Flavor = "";
        
        /// <summary>Build version code as integer for easy per-version comparisons</summary>
        [Register ("VERSION_CODE")]
        public const int VersionCode = 1;
        
        [global::Android.Runtime.Register ("VERSION_NAME")]
        public const string VersionName = "1.5.2.52";
        
        /// <summary>
        /// Created once for the type; every JNI access in this class goes through it, both the
        /// field read and instance creation.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("telsatia/com/telsatiasdk/BuildConfig", typeof (BuildConfig));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this peer takes over
        /// that reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BuildConfig ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A derived constructor may already have produced the Java object, so creation is
            // skipped rather than making a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // StartCreateInstance yields the Java object as a local reference, which this peer
                // takes ownership of before FinishCreateInstance completes construction with the
                // same ()V signature.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }

}
