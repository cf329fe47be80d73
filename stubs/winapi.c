/* Stand-in for the Windows DLL entry points the program calls by P/Invoke (user32.dll RegisterHotKey and
 * UnregisterHotKey, kernel32.dll SetDllDirectoryW, gdi32.dll AddFontMemResourceEx): these DLLs do not exist under
 * Mono on Linux, so a call would throw DllNotFoundException. Built as libwinapi.so; App.config maps the three DLL
 * names to it. There is no global keyboard hook here: a hot key is registered (kept in a table, a combination
 * already held fails as on Windows) but never fires. */
#include <stdint.h>
#include <string.h>

#define MAX_HOTKEYS 64

static struct { void *hWnd; int id, modifiers, vk; } hotkeys[MAX_HOTKEYS];
static int hotkeyCount;

int RegisterHotKey(void *hWnd, int id, int fsModifiers, int vk)
{
    for (int i = 0; i < hotkeyCount; i++)
        if (hotkeys[i].modifiers == fsModifiers && hotkeys[i].vk == vk)
            return 0; /* ERROR_HOTKEY_ALREADY_REGISTERED */
    if (hotkeyCount == MAX_HOTKEYS)
        return 0;
    hotkeys[hotkeyCount].hWnd = hWnd;
    hotkeys[hotkeyCount].id = id;
    hotkeys[hotkeyCount].modifiers = fsModifiers;
    hotkeys[hotkeyCount].vk = vk;
    hotkeyCount++;
    return 1;
}

/* Frees the hot key registered for this window and id; fails when there is none. */
int UnregisterHotKey(void *hWnd, int id)
{
    for (int i = 0; i < hotkeyCount; i++)
        if (hotkeys[i].hWnd == hWnd && hotkeys[i].id == id)
        {
            hotkeys[i] = hotkeys[--hotkeyCount];
            return 1;
        }
    return 0; /* ERROR_HOTKEY_NOT_REGISTERED */
}

/* The extra directory searched for native libraries loaded later; NULL or "" restores the default search. */
static uint16_t dllDirectory[32768];

int SetDllDirectoryW(const uint16_t *lpPathName)
{
    size_t n = 0;
    while (lpPathName && lpPathName[n])
        if (++n == sizeof dllDirectory / sizeof dllDirectory[0])
            return 0; /* ERROR_FILENAME_EXCED_RANGE */
    if (n)
        memcpy(dllDirectory, lpPathName, n * sizeof dllDirectory[0]);
    dllDirectory[n] = 0;
    return 1;
}

/* Font data is an sfnt (TrueType/OpenType: one font) or a 'ttcf' collection (numFonts at offset 8, big-endian).
 * Returns a handle for the added fonts and their count, or NULL for data that is no font. */
static uintptr_t fontHandles;

void *AddFontMemResourceEx(const void *pbFont, uint32_t cbFont, void *pdv, uint32_t *pcFonts)
{
    const unsigned char *d = pbFont;
    uint32_t count = 0;
    if (!d || !pcFonts || cbFont < 12)
        return NULL;
    if (!memcmp(d, "ttcf", 4))
        count = (uint32_t)d[8] << 24 | (uint32_t)d[9] << 16 | (uint32_t)d[10] << 8 | d[11];
    else if (!memcmp(d, "\0\1\0\0", 4) || !memcmp(d, "OTTO", 4) || !memcmp(d, "true", 4) || !memcmp(d, "typ1", 4))
        count = 1;
    if (count == 0)
        return NULL;
    *pcFonts = count;
    return (void *)++fontHandles;
}
