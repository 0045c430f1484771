/*
 * Raises DesktopDoubleclicked when two left-button releases land on empty desktop space within the
 * system double-click time, and raises MiddleClicked on each middle-button release. The
 * constructor passes mouseEventHandler to a MouseHook, which calls it with each mouse message. For
 * a left release, isDesktopSpace checks the class names of the window under the point and its
 * parent, then asks that list view whether the point is over an item. m_time carries the tick of
 * the previous qualifying release from one call to the next.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace MyLauncher {
	internal class MouseEventWatcher {

		private const int PROCESS_VM_OPERATION = 0x0008;
		private const int PROCESS_VM_READ = 0x0010;
		private const int PROCESS_VM_WRITE = 0x0020;
		private const int MEM_COMMIT = 0x1000;
		private const int MEM_RELEASE = 0x8000;
		private const int PAGE_READWRITE = 0x04;

		private const int LVM_FIRST = 0x1000;
		/// <summary>
		/// Sent so that the list view fills in which item, if any, lies under a point.
		/// </summary>
		private const int LVM_SUBITEMHITTEST = LVM_FIRST + 57;

		[DllImport("user32.dll", EntryPoint = "FindWindow")]
		private static extern IntPtr FindWindow(String c, String w);

		[DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
		private static extern IntPtr WindowFromPoint(Int32 x, Int32 y);

		[DllImport("user32.dll", EntryPoint = "GetParent")]
		private static extern IntPtr GetParent(IntPtr hwnd);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern Int32 SendMessage(IntPtr hwnd, Int32 msg, IntPtr wp, IntPtr lp);

		[DllImport("user32.dll", EntryPoint = "ScreenToClient")]
		private static extern bool ScreenToClient(IntPtr hWnd, ref POINT lpPoint);

		[DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
		private static extern Int32 GetWindowThreadProcessId(IntPtr hwnd, ref Int32 pID);

		[DllImport("kernel32.dll", EntryPoint = "OpenProcess")]
		private static extern IntPtr OpenProcess(Int32 fdwAccess, bool fInherit, Int32 IDProcess);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
		private static extern Boolean CloseHandle(IntPtr hObject);

		[DllImport("kernel32.dll", EntryPoint = "VirtualAllocEx")]
		private static extern IntPtr VirtualAllocEx(IntPtr hProcess, IntPtr lpAddress, Int32 dwSize, Int32 flAllocationType, Int32 flProtect);

		[DllImport("kernel32.dll", EntryPoint = "VirtualFreeEx")]
		private static extern bool VirtualFreeEx(IntPtr hProcess, IntPtr lpAddress, Int32 dwSize, Int32 dwFreeType);

		[DllImport("kernel32.dll", EntryPoint = "WriteProcessMemory")]
		private static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, ref LVHITTESTINFO lpBuffer, Int32 nSize, ref Int32 lpNumberOfBytesWritten);

		[DllImport("kernel32.dll", EntryPoint = "ReadProcessMemory")]
		private static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, ref LVHITTESTINFO lpBuffer, Int32 nSize, ref Int32 lpNumberOfBytesRead);

		[DllImport("User32.Dll", EntryPoint = "GetDesktopWindow")]
		static extern IntPtr GetDesktopWindow();

		[DllImport("user32", EntryPoint = "FindWindowEx")]
		private static extern IntPtr FindWindowEx(IntPtr hWnd1, IntPtr hWnd2, string lpsz1, string lpsz2);

		[DllImport("User32.Dll", EntryPoint = "GetClassName", CharSet = CharSet.Unicode)]
		public static extern int GetClassName(IntPtr hWnd, StringBuilder s, int nMaxCount);

		/// <summary>
		/// Holds 20 bytes: pt is the input, and flags, iItem and iSubItem are filled in by the list
		/// view.
		/// </summary>
		private struct LVHITTESTINFO {
			public POINT pt;
			public UInt32 flags;
			public Int32 iItem;
			public Int32 iSubItem;
		}

		private struct POINT {
			public int x;
			public int y;
		}

		/// <summary>
		/// Zero means no first click is pending; otherwise it holds the TickCount of the last
		/// qualifying left release.
		/// </summary>
		private int m_time;
		public EventHandler DesktopDoubleclicked;
		public EventHandler MiddleClicked;
		private MouseHook mouseHook;

		private void mouseEventHandler(object o, MouseHookedEventArgs e) {

			// Without subscribers, the class check and the cross-process hit test are skipped
			// entirely.
			if(this.DesktopDoubleclicked != null) {
				if(e.Message == MouseMessage.LUp) {
					if(isDesktopSpace(e.Point.X, e.Point.Y)) {
						// With a DoubleClickTime of 500, a release at 10000 is stored, and one at
						// 10300 gives 300 < 500, so the event fires and the pair resets; a release
						// at 10700 would instead start a new pair.
						if(m_time == 0) {
							m_time = Environment.TickCount;
						}
						else if(Environment.TickCount - m_time < SystemInformation.DoubleClickTime) {
							this.DesktopDoubleclicked(this, EventArgs.Empty);
							m_time = 0;
						}
						else {
							m_time = Environment.TickCount;
						}
					}
				}
			}

			if(e.Message == MouseMessage.MUp) {
				this.MiddleClicked?.Invoke(this, EventArgs.Empty);
			}
		}

		public MouseEventWatcher() {
			this.mouseHook = new MouseHook(this.mouseEventHandler);
		}

		/// <summary>
		/// Returns false when the window is not the matched list view or its process cannot be
		/// opened.
		/// </summary>
		private bool isDesktopSpace(int x, int y) {

			IntPtr hand = WindowFromPoint(x, y);

			if(IsDesktopWindow(hand) == true) {
				Int32 pID = 0;
				IntPtr hProc = IntPtr.Zero;
				IntPtr mem = IntPtr.Zero;

				try {
					POINT p = new POINT();
					p.x = x;
					p.y = y;

					// The hit-test message expects coordinates relative to the list view's client
					// area.
					ScreenToClient(hand, ref p);

					GetWindowThreadProcessId(hand, ref pID);
					hProc = OpenProcess(PROCESS_VM_OPERATION | PROCESS_VM_READ | PROCESS_VM_WRITE, false, pID);

					if(hProc != IntPtr.Zero) {
						LVHITTESTINFO lvHitTest = new LVHITTESTINFO();
						Int32 bytesRW = 0;
						
						lvHitTest.pt = p;

						// The message's pointer is read inside the list view's own process, so the
						// struct is copied into memory allocated there and read back afterwards.
						mem = VirtualAllocEx(hProc, IntPtr.Zero, Marshal.SizeOf(lvHitTest), MEM_COMMIT, PAGE_READWRITE);

						WriteProcessMemory(hProc, mem, ref lvHitTest, Marshal.SizeOf(lvHitTest), ref bytesRW);
						SendMessage(hand, LVM_SUBITEMHITTEST, IntPtr.Zero, mem);
						ReadProcessMemory(hProc, mem, ref lvHitTest, Marshal.SizeOf(lvHitTest), ref bytesRW);

						// A negative iItem means no icon is under the point, which counts as empty
						// desktop space.
						return lvHitTest.iItem < 0;
					}
				} finally {

					// The finally block also runs after the return above, so the remote memory and
					// the process handle are released on every path.
					if(mem != IntPtr.Zero) {
						VirtualFreeEx(hProc, mem, 0, MEM_RELEASE);
					}
					if(hProc != IntPtr.Zero) {
						CloseHandle(hProc);
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Matches a SysListView32 window whose parent's class is SHELLDLL_DefView; both names are
		/// compared exactly.
		/// </summary>
		private bool IsDesktopWindow(IntPtr hWnd) {
			StringBuilder s = new StringBuilder(255);
			GetClassName(hWnd, s, 255);

			if(s.ToString() != "SysListView32")
				return false;

			IntPtr parent = GetParent(hWnd);
			StringBuilder parentClass = new StringBuilder(255);
			GetClassName(parent, parentClass, 255);

			return parentClass.ToString() == "SHELLDLL_DefView";
		}
	}
}
