/*
 * Binds the abstract Java NetworkTopologyEvent as a Java.Util.EventObject whose DNS and
 * InetAddress getters are abstract; a concrete subclass supplies them. DoNotGenerateAcw keeps the
 * named Java class in use, with no wrapper class made for this type.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']"
	[global::Android.Runtime.Register ("javax/jmdns/NetworkTopologyEvent", DoNotGenerateAcw=true)]
	public abstract class NetworkTopologyEvent : global::Java.Util.EventObject {

		/// <summary>
		/// Holds the class handle that FindClass fills on first use and reuses on later reads
		/// through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/NetworkTopologyEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkTopologyEvent); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells who owns and releases that reference.
		/// </summary>
		protected NetworkTopologyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']/method[@name='getDNS' and count(parameter)=0]"
		public abstract global::Javax.Jmdns.JmDNS DNS {
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='NetworkTopologyEvent']/method[@name='getInetAddress' and count(parameter)=0]"
		public abstract global::Java.Net.InetAddress InetAddress {
			[Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler")] get;
		}
	}
}
