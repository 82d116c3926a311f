/* Stand-in for Windows' user32.dll: only GetCursorPos, which XSkin imports to move and resize its window.
   It reads the pointer's position on the screen from X11. Built by `make` into libuser32.so, which Mono
   loads for "user32.dll" when this folder is on LD_LIBRARY_PATH. */
#include <X11/Xlib.h>

typedef struct { int x, y; } POINT;

int GetCursorPos(POINT *point)
{
    static Display *display;
    Window root, child;
    int x, y;
    unsigned int mask;

    if (!display && !(display = XOpenDisplay(NULL)))
        return 0;
    if (!XQueryPointer(display, DefaultRootWindow(display), &root, &child, &point->x, &point->y, &x, &y, &mask))
        return 0;
    return 1;
}
