/*
 * Concrete managed wrapper that adopts an existing Java javax/jmdns/impl/DNSMessage reference
 * through its base constructor and reports its own ThresholdType.
 */
using System;
using Android.Runtime;

namespace Javax.Jmdns.Impl {
	[Register ("javax/jmdns/impl/DNSMessage", DoNotGenerateAcw = true)]
	internal class DNSMessageInvoker : DNSMessage {
		public DNSMessageInvoker(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override Type ThresholdType {
			get { return typeof(DNSMessageInvoker); }
		}
	}
}
