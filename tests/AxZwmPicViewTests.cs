/*
 * Checks that the host refuses calls until a control is attached, and that once one is attached
 * its methods reach the control, whose recorded fields the asserts read.
 */
using System.Windows.Forms;
using Xunit;
using ZwmPicViewLib;

namespace AxZwmPicViewLib.Tests {
	public class AxZwmPicViewTests {
		[Fact]
		public void RefusesEachMethodWhileNoControlIsAttached() {
			var view = new AxZwmPicView();
			// A fresh view has no control attached, so each method throws.
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => view.ShowPicFile("a.png"));
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => view.ClearPicFile());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => view.AboutBox());
		}

		[Fact]
		public void ShowPicFileAndClearPicFileReachTheControl() {
			var view = new AxZwmPicView();
			var control = ZwmPicView.Activate(view);
			view.ShowPicFile("a.png");
			view.ShowPicFile("b.png");
			// Only the last file shown is kept.
			Assert.Equal("b.png", control.PicFile);
			view.ClearPicFile();
			Assert.Null(control.PicFile);
		}

		[Fact]
		public void ShowAboutBoxReachesTheControl() {
			var view = new AxZwmPicView();
			var control = ZwmPicView.Activate(view);
			view.ShowAboutBox();
			Assert.Equal(1, control.AboutBoxes);
		}
	}
}
