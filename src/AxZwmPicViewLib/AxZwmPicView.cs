/*
 * Hosts an ActiveX picture viewer in Windows Forms by wrapping it in AxHost, which creates it from
 * the class ID. AttachInterfaces stores the control's dispatch interface in ocx. The public
 * methods pass calls through to ocx. CreateSink and DetachSink connect and disconnect an event
 * sink object through a connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxZwmPicViewLib {


	[System.Windows.Forms.AxHost.ClsidAttribute("{1E21728E-3622-4a93-9063-0D35F817E35F}")]
	[DesignTimeVisible(true)]
	public class AxZwmPicView: System.Windows.Forms.AxHost {
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, so each forwarding method throws
		/// InvalidActiveXStateException before then.
		/// </summary>
		private ZwmPicViewLib._DZwmPicView					ocx;
		private AxZwmPicViewEventMulticaster	eventMulticaster;
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		public AxZwmPicView() : base("1E21728E-3622-4a93-9063-0D35F817E35F") {
			// Lets the host's about-box command reach the control through AboutBox.
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		public virtual void AboutBox() {
			if (ocx==null)
				throw new InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		public virtual void ShowPicFile(string strPicFile) {
			if (ocx==null)
				throw new InvalidActiveXStateException("ShowPicFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ShowPicFile(strPicFile);
		}

		public virtual void ClearPicFile() {
			if (ocx==null)
				throw new InvalidActiveXStateException("ClearPicFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.ClearPicFile();
		}

		/* protected overrides */
		protected override void CreateSink() {
			// Create and hookup the event handler.
			try {
				eventMulticaster = new AxZwmPicViewEventMulticaster(this);
				// The cookie records the event connection so that DetachSink can disconnect it
				// later.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ZwmPicViewLib._DZwmPicViewEvents));
			}
			catch(Exception ) {
			}
		}
		protected override void DetachSink() {
			try {
				cookie.Disconnect();
			}
			catch(Exception ) {
			}
		}
		protected override void AttachInterfaces() {
			try {
				// If the cast throws, the exception is caught and ocx stays null.
				ocx = (ZwmPicViewLib._DZwmPicView)GetOcx();
			}
			catch(Exception ) {
			}
		}
	}

	/* the event handler
	 */
	[ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxZwmPicViewEventMulticaster : ZwmPicViewLib._DZwmPicViewEvents {
		/// <summary>
		/// Holds the wrapper that incoming events are meant to reach.
		/// </summary>
		private AxZwmPicView parent;

		/* to forward events to AxControl */
		public AxZwmPicViewEventMulticaster(AxZwmPicView parent) {
			this.parent = parent;
		}
	}
}
