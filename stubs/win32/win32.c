/*
 * Stand-in for the parts of the Windows API (user32, kernel32, advapi32) that MelvoMex.eRyImport
 * imports, for running the library under Mono on Linux. It is not Windows: each function does the
 * same work with what this machine has. Built into libuser32.so, libkernel32.so and
 * libadvapi32.so (see win32.targets), which Mono loads for "user32.dll", "kernel32.dll" and
 * "advapi32.dll".
 *
 * user32:   FindWindow looks up a top-level X11 window by its name on $DISPLAY; SendMessage and
 *           PostMessage hand the message to that window as Mono's Windows Forms receives a
 *           posted message.
 * kernel32: WritePrivateProfileString edits an INI file; GetVersionEx reports Windows NT 6.1, or
 *           the "major.minor" in $STANDIN_WINVER.
 * advapi32: TokenGroups of a Mono token (the user id), and SIDs in their Windows byte layout.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <X11/Xlib.h>

/* ---- user32 ---- */

int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *display;
    Window root, parent, *children = NULL;
    unsigned int count = 0, i;
    int found = 0;

    (void)lpClassName; /* a Windows class name has no X11 counterpart */
    if (lpWindowName == NULL || (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    if (XQueryTree(display, DefaultRootWindow(display), &root, &parent, &children, &count)) {
        for (i = 0; i < count && !found; i++) {
            char *name = NULL;
            if (XFetchName(display, children[i], &name) && name != NULL) {
                if (strcmp(name, lpWindowName) == 0)
                    found = (int)children[i];
                XFree(name);
            }
        }
        if (children != NULL)
            XFree(children);
    }
    XCloseDisplay(display);
    return found;
}

/* Sends a _SWF_PostMessageAtom client message to hWnd; its first child is the form's handle. */
static int post_to_window(int hWnd, int Msg, int wParam, int lParam)
{
    Display *display;
    Window root, parent, *children = NULL;
    unsigned int count = 0;
    XEvent event;
    int sent = 0;

    if (hWnd == 0 || (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    if (XQueryTree(display, (Window)hWnd, &root, &parent, &children, &count) && count > 0) {
        memset(&event, 0, sizeof(event));
        event.xclient.type = ClientMessage;
        event.xclient.display = display;
        event.xclient.window = (Window)hWnd;
        event.xclient.message_type = XInternAtom(display, "_SWF_PostMessageAtom", False);
        event.xclient.format = 32;
        event.xclient.data.l[0] = (long)children[0];
        event.xclient.data.l[1] = Msg;
        event.xclient.data.l[2] = wParam;
        event.xclient.data.l[3] = lParam;
        sent = XSendEvent(display, (Window)hWnd, False, NoEventMask, &event) != 0;
        XSync(display, False);
    }
    if (children != NULL)
        XFree(children);
    XCloseDisplay(display);
    return sent;
}

int SendMessage(int hWnd, int Msg, int wParam, int lParam)
{
    post_to_window(hWnd, Msg, wParam, lParam);
    return 0;
}

int PostMessage(int hWnd, int Msg, int wParam, int lParam)
{
    return post_to_window(hWnd, Msg, wParam, lParam);
}

/* ---- kernel32 ---- */

static const char *skip_blank(const char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    return s;
}

static int is_section(const char *line, const char *section)
{
    size_t n = strlen(section);
    line = skip_blank(line);
    return line[0] == '[' && strncasecmp(line + 1, section, n) == 0 && line[1 + n] == ']';
}

static int is_key(const char *line, const char *key)
{
    const char *eq;
    size_t n;
    line = skip_blank(line);
    eq = strchr(line, '=');
    n = eq ? (size_t)(eq - line) : 0;
    while (n > 0 && (line[n - 1] == ' ' || line[n - 1] == '\t'))
        n--;
    return eq != NULL && n == strlen(key) && strncasecmp(line, key, n) == 0;
}

int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    char *path, *text = NULL, *p;
    FILE *file;
    long size = 0;
    int in_section = 0, done = 0;

    if (lpAppName == NULL || lpKeyName == NULL || lpString == NULL || lpFileName == NULL)
        return 0;
    path = strdup(lpFileName);
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';

    if ((file = fopen(path, "rb")) != NULL) {
        fseek(file, 0, SEEK_END);
        size = ftell(file);
        fseek(file, 0, SEEK_SET);
        text = malloc(size + 1);
        size = (long)fread(text, 1, size, file);
        text[size] = '\0';
        fclose(file);
    }
    if ((file = fopen(path, "wb")) == NULL) {
        free(text);
        free(path);
        return 0;
    }
    /* Copy the file line by line: the key is replaced within its section, or added at the
       section's end, or the section is added at the file's end. */
    for (p = text; p != NULL && *p; ) {
        char *end = strchr(p, '\n');
        size_t len = end ? (size_t)(end - p) + 1 : strlen(p);
        char *line = strndup(p, len);
        if (*skip_blank(line) == '[') {
            if (in_section && !done) {
                fprintf(file, "%s=%s\r\n", lpKeyName, lpString);
                done = 1;
            }
            in_section = is_section(line, lpAppName);
        }
        if (in_section && !done && is_key(line, lpKeyName)) {
            fprintf(file, "%s=%s\r\n", lpKeyName, lpString);
            done = 1;
        } else {
            fputs(line, file);
        }
        free(line);
        p += len;
    }
    if (!done) {
        if (size > 0 && text[size - 1] != '\n')
            fputs("\r\n", file);
        if (!in_section)
            fprintf(file, "[%s]\r\n", lpAppName);
        fprintf(file, "%s=%s\r\n", lpKeyName, lpString);
    }
    fclose(file);
    free(text);
    free(path);
    return 1;
}

typedef struct {
    int dwOSVersionInfoSize;
    int dwMajorVersion;
    int dwMinorVersion;
    int dwBuildNumber;
    int dwPlatformId;
    char szCSDVersion[128];
} OSVERSIONINFO;

int GetVersionEx(OSVERSIONINFO *info)
{
    const char *version = getenv("STANDIN_WINVER");
    int major = 6, minor = 1;

    if (info == NULL)
        return 0;
    if (version != NULL)
        sscanf(version, "%d.%d", &major, &minor);
    info->dwMajorVersion = major;
    info->dwMinorVersion = minor;
    info->dwBuildNumber = 0;
    info->dwPlatformId = 2; /* VER_PLATFORM_WIN32_NT */
    info->szCSDVersion[0] = '\0';
    return 1;
}

/* ---- advapi32 ---- */

#define TOKEN_GROUPS_CLASS 2
#define SE_GROUP_DEFAULT 7 /* mandatory, enabled by default, enabled */

typedef struct {
    unsigned char *Sid;
    uint32_t Attributes;
} SID_AND_ATTRIBUTES;

static size_t sid_length(const unsigned char *sid)
{
    return 8 + 4 * (size_t)sid[1];
}

static void write_sid(unsigned char *sid, const unsigned char authority[6], int count, const uint32_t *subs)
{
    int i;
    sid[0] = 1;
    sid[1] = (unsigned char)count;
    memcpy(sid + 2, authority, 6);
    for (i = 0; i < count; i++)
        memcpy(sid + 8 + 4 * i, &subs[i], 4);
}

/* TokenHandle is Mono's token, the user id. Every user is in Users (S-1-5-32-545); user id 0 is
   in Administrators (S-1-5-32-544) too. */
int GetTokenInformation(void *TokenHandle, int TokenInformationClass, void *TokenInformation,
                        uint32_t TokenInformationLength, uint32_t *ReturnLength)
{
    static const unsigned char nt_authority[6] = { 0, 0, 0, 0, 0, 5 };
    uint32_t groups[2] = { 545, 544 };
    uint32_t count = ((intptr_t)TokenHandle == 0) ? 2 : 1, i;
    size_t offset = sizeof(void *) > 4 ? sizeof(void *) : 4;
    size_t sids = offset + count * sizeof(SID_AND_ATTRIBUTES);
    size_t needed = sids + count * 16;
    unsigned char *buffer = TokenInformation;

    if (TokenInformationClass != TOKEN_GROUPS_CLASS)
        return 0;
    if (ReturnLength != NULL)
        *ReturnLength = (uint32_t)needed;
    if (buffer == NULL || TokenInformationLength < needed)
        return 0;

    memset(buffer, 0, needed);
    memcpy(buffer, &count, 4);
    for (i = 0; i < count; i++) {
        SID_AND_ATTRIBUTES *entry = (SID_AND_ATTRIBUTES *)(buffer + offset) + i;
        uint32_t subs[2] = { 32, groups[i] };
        entry->Sid = buffer + sids + 16 * i;
        entry->Attributes = SE_GROUP_DEFAULT;
        write_sid(entry->Sid, nt_authority, 2, subs);
    }
    return 1;
}

int AllocateAndInitializeSid(const unsigned char *pIdentifierAuthority, unsigned char nSubAuthorityCount,
                             uint32_t s0, uint32_t s1, uint32_t s2, uint32_t s3,
                             uint32_t s4, uint32_t s5, uint32_t s6, uint32_t s7, unsigned char **pSid)
{
    uint32_t subs[8] = { s0, s1, s2, s3, s4, s5, s6, s7 };

    if (pIdentifierAuthority == NULL || pSid == NULL || nSubAuthorityCount == 0 || nSubAuthorityCount > 8)
        return 0;
    *pSid = malloc(8 + 4 * (size_t)nSubAuthorityCount);
    if (*pSid == NULL)
        return 0;
    write_sid(*pSid, pIdentifierAuthority, nSubAuthorityCount, subs);
    return 1;
}

int IsValidSid(const unsigned char *pSid)
{
    return pSid != NULL && pSid[0] == 1 && pSid[1] <= 15;
}

int EqualSid(const unsigned char *pSid1, const unsigned char *pSid2)
{
    return IsValidSid(pSid1) && IsValidSid(pSid2) && pSid1[1] == pSid2[1]
        && memcmp(pSid1, pSid2, sid_length(pSid1)) == 0;
}

void *FreeSid(void *pSid)
{
    free(pSid);
    return NULL;
}
