// Stands in for the ZwmPicView control's interop assembly, which can't be had here.
// ZwmPicView stands in for the control itself; Activate, for the ActiveX activation that only Windows' AxHost does.
using System.Reflection;
using System.Windows.Forms;

namespace ZwmPicViewLib {
	public interface _DZwmPicView {
		void AboutBox();
		void ShowPicFile(string strPicFile);
		void ClearPicFile();
	}

	public interface _DZwmPicViewEvents {
	}

	public class ZwmPicView : _DZwmPicView {
		public string PicFile;
		public int AboutBoxes;

		public void AboutBox() {
			AboutBoxes++;
		}

		public void ShowPicFile(string strPicFile) {
			PicFile = strPicFile;
		}

		public void ClearPicFile() {
			PicFile = null;
		}

		public static ZwmPicView Activate(AxHost host) {
			var ocx = new ZwmPicView();
			typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(host, ocx);
			typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host, null);
			return ocx;
		}
	}
}
