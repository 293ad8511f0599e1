/*
 * Binds the abstract Java ServiceEvent, an EventObject that can be cloned, to C#. Its DNS, Info,
 * Name and Type getters are abstract, each tied by its Register attribute to a Java getter and a
 * connector handler. The Java class is used as it is, with no wrapper class made for this type.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']"
	[global::Android.Runtime.Register ("javax/jmdns/ServiceEvent", DoNotGenerateAcw=true)]
	public abstract class ServiceEvent : global::Java.Util.EventObject, global::Java.Lang.ICloneable {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass looks the class up once and stores the handle in java_class_handle for later
		/// calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("javax/jmdns/ServiceEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tell the Java.Lang.Object base which Java class and managed type this level binds, for
		/// its dispatch of calls to Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceEvent); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; nothing is created on the Java side.
		/// </summary>
		protected ServiceEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getDNS' and count(parameter)=0]"
		public abstract global::Javax.Jmdns.JmDNS DNS {
			[Register ("getDNS", "()Ljavax/jmdns/JmDNS;", "GetGetDNSHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getInfo' and count(parameter)=0]"
		public abstract global::Javax.Jmdns.ServiceInfo Info {
			[Register ("getInfo", "()Ljavax/jmdns/ServiceInfo;", "GetGetInfoHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getName' and count(parameter)=0]"
		public abstract string Name {
			// Java strings come back as managed strings; the abstract getter leaves the call to a
			// subclass.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.jmdns']/class[@name='ServiceEvent']/method[@name='getType' and count(parameter)=0]"
		public abstract string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")] get;
		}
	}
}
