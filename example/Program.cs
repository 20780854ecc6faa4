/*
 * Shows each command-line file through the host, clears it, opens the about box, and prints what
 * the attached control recorded.
 */
using System;
using AxZwmPicViewLib;
using ZwmPicViewLib;

namespace Example {
	class Program {
		static void Main(string[] args) {
			var view = new AxZwmPicView();
			// Calls made before this throw InvalidActiveXStateException.
			var control = ZwmPicView.Activate(view);
			foreach (var file in args) {
				view.ShowPicFile(file);
				Console.WriteLine("shown: " + control.PicFile);
			}
			view.ClearPicFile();
			view.ShowAboutBox();
			Console.WriteLine("shown after ClearPicFile: " + (control.PicFile ?? "none"));
			Console.WriteLine("about boxes shown: " + control.AboutBoxes);
		}
	}
}
