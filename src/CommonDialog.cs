/*
 * Shows the Win32 file-open dialog through comdlg32's GetOpenFileName and returns the chosen path,
 * or "" when the user cancels or the call fails. OpenFileName mirrors the native structure field
 * by field, so its field order must stay as it is.
 */
using System;
using System.Runtime.InteropServices;

namespace solvinex
{
  internal class CommonDialog
  {
		protected const int OFN_EXPLORER = 0x00080000;
		protected const int OFN_FILEMUSTEXIST = 0x00001000;
		protected const int OFN_HIDEREADONLY = 0x00000004;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		protected class OpenFileName
		{
			public int lStructSize = 0;
			public int hwndOwner = 0;
			public int hInstance = 0;
			public string lpstrFilter = null;
			public string lpstrCustomFilter = null;
			public int nMaxCustomFilter = 0;
			public int nFilterIndex = 0;
			public string lpstrFile = null;
			public int nMaxFile = 0;
			public string lpstrFileTitle = null;
			public int nMaxFileTitle = 0;
			public string lpstrInitialDir = null;
			public string lpstrTitle = null;
			public int flags = 0;
			public short nFileOffset = 0;
			public short nFileExtension = 0;
			public string lpstrdefext = null;
			public int lCustData = 0;
			public int lpfnHook = 0;
			public string lpTemplateName = null;
		}

        [DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
        protected static extern int GetOpenFileName([In, Out] OpenFileName ofn);
		
		public string OpenFileDialog(IntPtr lngHWnd, string strFilter, string strDefDir)
		{
			OpenFileName ofn = new OpenFileName();
			ofn.lStructSize = 76;
			// The window handle is converted to int through its decimal text, and the same value
			// is used for both hwndOwner and hInstance.
			ofn.hwndOwner = int.Parse(lngHWnd.ToString());
			ofn.hInstance = int.Parse(lngHWnd.ToString());
			// strFilter is passed unchanged, so it must already hold Win32 null-separated
			// description and pattern pairs; nFilterIndex 1 selects the first pair.
			ofn.lpstrFilter = strFilter;
			ofn.nFilterIndex = 1;
			// Null-filled 256-character buffers receive the path and the title, and their sizes
			// are reported in nMaxFile and nMaxFileTitle.
			ofn.lpstrFile = new string('\0', 256);
			ofn.nMaxFile = ofn.lpstrFile.Length;
			ofn.lpstrFileTitle = new string('\0', 256);
			ofn.nMaxFileTitle = ofn.lpstrFileTitle.Length;
			ofn.lpstrInitialDir = strDefDir;
			ofn.lpstrTitle = "打開存档文件" + '\0';
			ofn.flags = OFN_HIDEREADONLY | OFN_EXPLORER | OFN_FILEMUSTEXIST;
			if (GetOpenFileName(ofn) == 0)
			{
                return ("");
			}
			else
			{
                return (ofn.lpstrFile);
			}
		} /// End OpenFileDialog()
	}
}
