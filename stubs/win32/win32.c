/*
 * win32.c - a stand-in, on Linux, for the Windows user32/ntdll functions that LLJoyGUI reaches
 * and Mono lacks. LLJoyGUI.exe.config maps user32.dll and ntdll.dll to libwin32.so, so only the
 * functions below exist; any other user32 call still fails with EntryPointNotFoundException.
 *
 * gcc -shared -fPIC -O2 -Wall -o libwin32.so win32.c -lX11
 */
#include <stdint.h>
#include <string.h>
#include <unistd.h>
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>

#define EXPORT __attribute__((visibility("default")))

/* ---- user32 ---------------------------------------------------------------------------- */

/*
 * Windows virtual-key code for an X keysym, 0 when it has none. Covered: letters, digits, F1-F24,
 * the numpad, arrows, Shift/Control/Alt, space, enter, tab, escape, backspace and the
 * insert/delete/home/end/page keys. Others (punctuation, Caps Lock, ...) read as released.
 */
static int vk_of(KeySym ks)
{
    if (ks >= XK_a && ks <= XK_z) return 'A' + (int)(ks - XK_a);
    if (ks >= XK_A && ks <= XK_Z) return 'A' + (int)(ks - XK_A);
    if (ks >= XK_0 && ks <= XK_9) return '0' + (int)(ks - XK_0);
    if (ks >= XK_F1 && ks <= XK_F24) return 0x70 + (int)(ks - XK_F1);
    if (ks >= XK_KP_0 && ks <= XK_KP_9) return 0x60 + (int)(ks - XK_KP_0);
    switch (ks) {
    case XK_BackSpace: return 0x08;
    case XK_Tab: case XK_ISO_Left_Tab: return 0x09;
    case XK_Return: case XK_KP_Enter: return 0x0D;
    case XK_Escape: return 0x1B;
    case XK_space: return 0x20;
    case XK_Prior: case XK_KP_Prior: return 0x21;
    case XK_Next: case XK_KP_Next: return 0x22;
    case XK_End: case XK_KP_End: return 0x23;
    case XK_Home: case XK_KP_Home: return 0x24;
    case XK_Left: case XK_KP_Left: return 0x25;
    case XK_Up: case XK_KP_Up: return 0x26;
    case XK_Right: case XK_KP_Right: return 0x27;
    case XK_Down: case XK_KP_Down: return 0x28;
    case XK_Insert: case XK_KP_Insert: return 0x2D;
    case XK_Delete: case XK_KP_Delete: return 0x2E;
    case XK_KP_Multiply: return 0x6A;
    case XK_KP_Add: return 0x6B;
    case XK_KP_Separator: return 0x6C;
    case XK_KP_Subtract: return 0x6D;
    case XK_KP_Decimal: return 0x6E;
    case XK_KP_Divide: return 0x6F;
    case XK_Shift_L: return 0xA0;
    case XK_Shift_R: return 0xA1;
    case XK_Control_L: return 0xA2;
    case XK_Control_R: return 0xA3;
    case XK_Alt_L: return 0xA4;
    case XK_Alt_R: case XK_ISO_Level3_Shift: return 0xA5;
    }
    return 0;
}

static Display *display;
static pthread_mutex_t display_lock = PTHREAD_MUTEX_INITIALIZER;

/*
 * Fills keys[256] from the X server's current key state (0x80 = pressed). The display connection
 * is opened on the first call and kept. Without a display every key reads as released; the call
 * still returns TRUE, as the program ignores the result.
 */
EXPORT int GetKeyboardState(uint8_t *keys)
{
    char map[32];
    int code;

    memset(keys, 0, 256);
    pthread_mutex_lock(&display_lock);
    if (!display)
        display = XOpenDisplay(NULL);
    if (display && XQueryKeymap(display, map)) {
        /* With Num Lock on, the numpad gives its digits (VK_NUMPAD0-9) as on Windows. */
        XkbStateRec state;
        unsigned int numlock = XkbKeysymToModifiers(display, XK_Num_Lock);
        int numpad = XkbGetState(display, XkbUseCoreKbd, &state) == Success && (state.locked_mods & numlock);
        for (code = 8; code < 256; code++) {
            KeySym ks;
            int vk;
            if (!(map[code / 8] & (1 << (code % 8))))
                continue;
            ks = XkbKeycodeToKeysym(display, (KeyCode)code, 0, 0);
            if (numpad && IsKeypadKey(ks) && IsKeypadKey(XkbKeycodeToKeysym(display, (KeyCode)code, 0, 1)))
                ks = XkbKeycodeToKeysym(display, (KeyCode)code, 0, 1);
            vk = vk_of(ks);
            if (vk)
                keys[vk] = 0x80;
        }
    }
    pthread_mutex_unlock(&display_lock);
    /* The generic modifier keys follow their left and right keys. */
    keys[0x10] = keys[0xA0] | keys[0xA1];
    keys[0x11] = keys[0xA2] | keys[0xA3];
    keys[0x12] = keys[0xA4] | keys[0xA5];
    return 1;
}

/* Window.SendMessage (repaint, scroll): there are no Windows windows, so nothing happens. */
EXPORT int32_t SendMessage(void *hwnd, int32_t msg, int32_t wparam, int32_t lparam)
{
    (void)hwnd; (void)msg; (void)wparam; (void)lparam;
    return 0;
}

/* ---- ntdll ----------------------------------------------------------------------------- */

typedef struct {
    int32_t ExitStatus;               /* NTSTATUS, padded to 8 bytes on 64-bit */
    void *PebBaseAddress;
    uintptr_t AffinityMask;
    int32_t BasePriority;             /* padded to 8 bytes on 64-bit */
    uintptr_t UniqueProcessId;
    uintptr_t InheritedFromUniqueProcessId;
} PROCESS_BASIC_INFORMATION;

#define STATUS_SUCCESS 0
#define STATUS_INVALID_INFO_CLASS ((int32_t)0xC0000003)
#define STATUS_INFO_LENGTH_MISMATCH ((int32_t)0xC0000004)

/*
 * Only ProcessBasicInformation (class 0), and always for the calling process whatever the
 * handle: the program asks only about itself. The parent is getppid().
 */
EXPORT int32_t NtQueryInformationProcess(void *handle, int32_t info_class, void *info,
                                         uint32_t length, uint32_t *return_length)
{
    PROCESS_BASIC_INFORMATION pbi;

    (void)handle;
    if (info_class != 0)
        return STATUS_INVALID_INFO_CLASS;
    if (return_length)
        *return_length = sizeof pbi;
    if (length < sizeof pbi)
        return STATUS_INFO_LENGTH_MISMATCH;
    memset(&pbi, 0, sizeof pbi);
    pbi.BasePriority = 8;
    pbi.UniqueProcessId = (uintptr_t)getpid();
    pbi.InheritedFromUniqueProcessId = (uintptr_t)getppid();
    memcpy(info, &pbi, sizeof pbi);
    return STATUS_SUCCESS;
}
