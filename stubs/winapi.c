/* Stand-in for the Windows window manager's calls that F1 makes (dwmapi.dll, UxTheme.dll, user32.dll):
   each does nothing and reports success. App.config maps the three DLL names to this library under Mono. */
int DwmExtendFrameIntoClientArea(void *h, void *m) { return 0; }
int SetWindowThemeAttribute(void *h, int w, void *a, unsigned s) { return 0; }
int SendMessage(void *h, int m, int w, int l) { return 0; }
int ReleaseCapture(void) { return 1; }
