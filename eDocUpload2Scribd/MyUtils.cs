/*
 * Saves and restores a form's screen position under the current user's registry, keyed by a name
 * and by argPrinterAlt, which must be set first because it forms part of the key path. Registry
 * errors are silently ignored.
 */
using System;
using Microsoft.Win32;

namespace eDocUpload2Scribd {

	public class MyUtils {

		public static string regPath = @"SOFTWARE\Northwind Labs\eDocPrintPro\Upload2Scribd";

		public static string argPrinter = "";								// The client's printer
		public static string argPrinterAlt = "";								// Scrubbed name

		// Get last saved form coords from registry
		public static void GetRegCoords(string coordName, ref int left, ref int top) {

			string keyPath = regPath + @"\" + argPrinterAlt + @"\" + @"Coords";

			try {
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath)) {
					if (key != null) {
						// A missing value reads as 0; a value of a non-integer type makes the cast
						// throw, and the empty catch keeps whatever left and top already hold.
						left = (int)key.GetValue("pos-" + coordName + "-X", 0);
						top = (int)key.GetValue("pos-" + coordName + "-Y", 0);
						key.Close();
					}
				}
			}
			catch { }

			// Negative positions, whether read or passed in, are clamped to 0.
			if (left < 0) left = 0;
			if (top < 0) top = 0;

		}

		public static void SaveRegCoords(string coordName, int left, int top) {

			string keyPath = regPath + @"\" + argPrinterAlt + @"\" + @"Coords";

			try {
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath)) {
					if (key != null) {
						key.SetValue("pos-" + coordName + "-X", left);
						key.SetValue("pos-" + coordName + "-Y", top);
						key.Close();
					}
				}
			}
			catch { }

		}

		public static string GetPrinterAltName(string printerName) {

			string result = printerName;
			char[] chrs = System.IO.Path.GetInvalidFileNameChars();
			// Only names containing an invalid file-name character are changed, e.g. "a\b:c"
			// becomes "a_b_c", which also keeps a backslash from adding a registry level.
			int idx = printerName.LastIndexOfAny(chrs);
			if (idx >= 0) {
				foreach (char c in chrs) {
					result = result.Replace(c, '_');
				}
			}

			return result;
		}
	}
}
