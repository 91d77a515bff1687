/* Stand-in for Windows' user32.dll, which NySys.Decorater calls through DllImport.
 * Under Mono the X11 window manager is the host: every call succeeds and does nothing. */
#include <stdint.h>

int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 1; }
int GetWindowLong(void *hwnd, int index) { return 0; }
void *SetWindowLong(void *hwnd, int index, int newLong) { return (void *)(intptr_t)0; }
int ShowWindowAsync(void *hwnd, int cmdShow) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }
