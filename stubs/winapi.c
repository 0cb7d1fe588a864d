/* Stand-in for the Windows API calls of IfcForm.Designer.cs (kernel32: AllocConsole,
 * GetConsoleWindow; user32: ShowWindow, GetSystemMenu, DeleteMenu, IsWindowVisible).
 * Mono on Linux has no kernel32.dll or user32.dll; App.config maps both to this library.
 * The program's console is the terminal it was started from, so there is one console
 * "window", and this library keeps whether it is shown. */
#include <stdint.h>

#define CONSOLE_WINDOW ((intptr_t)1)

static int consoleShown = 0;

int AllocConsole(void) {
    return 1;
}

intptr_t GetConsoleWindow(void) {
    return CONSOLE_WINDOW;
}

int ShowWindow(intptr_t hWnd, int nCmdShow) {
    int wasShown = consoleShown;
    if (hWnd == CONSOLE_WINDOW) consoleShown = nCmdShow != 0;
    return wasShown;
}

int IsWindowVisible(intptr_t hWnd) {
    return hWnd == CONSOLE_WINDOW && consoleShown;
}

intptr_t GetSystemMenu(intptr_t hWnd, int bRevert) {
    return hWnd;
}

int DeleteMenu(intptr_t hMenu, int nPosition, int wFlags) {
    return hMenu != 0;
}
