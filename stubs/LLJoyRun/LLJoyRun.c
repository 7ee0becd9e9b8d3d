/*
 * LLJoyRun.c - a stand-in for the native runtime LLJoyRun.dll, which is not available.
 *
 * It is written from the callers (src/Wrapper.cs and the GUI code behind it) and does real,
 * small-scale work: it keeps the registry the GUI fills in (profiles, pages, functions, watched
 * processes, joystick assignments), follows a text file for simulated joystick input, and
 * watches the running processes to switch profiles. Mono loads it as libLLJoyRun.so for
 * DllImport("LLJoyRun.dll"). Strings are UTF-16 (uint16_t); a [return: MarshalAs(U1)] bool is a
 * C bool; a bool parameter is a 4-byte BOOL (int32_t).
 *
 * Settings (environment variables):
 *   LLJOYRUN_LOG        File that API_Log appends to (UTF-8, one "YYYY-MM-DD hh:mm:ss.mmm text"
 *                       entry per call). Unset or not writable: standard error.
 *   LLJOYRUN_JOYSTICKS  The pads connected when BeginLLJ runs, "name|guid|xinput" entries
 *                       separated by ';', e.g. "Pad A|{GUID-A}|1;Pad B|{GUID-B}|0" (xinput 1/0,
 *                       default 0). Unset: no pads. Later changes come from "devicechange"
 *                       input lines; UpdateJoystick reads the pads the last such line left.
 *   LLJOYRUN_INPUT      A text file followed like "tail -f" while the runtime is begun. Reading
 *                       starts at the end the file has when BeginLLJ runs (old lines are not
 *                       replayed; a file that appears later, or is truncated or replaced, is
 *                       read from its start). It is polled every 100 ms.
 *
 * Input lines (one callback per line; numbers are decimal, or hex with 0x; missing trailing
 * numbers count as 0; empty lines and lines starting with '#' are ignored; unknown lines are
 * logged and skipped):
 *   xyzrot <i> <x> <y> <z> <rx> <ry> <rz> <vx> <vy> <vz> <vrx> <vry> <vrz>
 *   pair   <i> <x> <y> <rx> <ry> <xyDeg> <xySpd> <xyLen> <rotDeg> <rotSpd> <rotLen>
 *   slider <i> <sl> <sr> <vsl> <vsr>
 *   pov    <i> <dir1> <dir2> <dir3> <dir4> <span1> <span2> <span3> <span4>
 *   button <i> <btnbit> [<span1> ... <span32>]   spans of buttons 1, 2, ... in order (missing: 0);
 *                                               stat[k] is 1 where bit k of btnbit is set
 *   action <profile>|<page>|<keys>|<mx>,<my>|<wx>,<wy>|<px>,<py>|<mouse>
 *          keys: hex key codes separated by ',' (at most 256); mouse: button codes 0-4 separated
 *          by ',' (at most 5); empty fields are allowed; px,py default to -1,-1 (no position)
 *   launch <profile>|<page>|<path>
 *   status <text>
 *   devicechange [<pads>]   pads plugged in and pulled out: <pads> in the LLJOYRUN_JOYSTICKS
 *                           format, or "-" for none, becomes the connected pads before the
 *                           callback; with nothing after it, the pads stay as they are
 * The input lines (xyzrot .. launch) are delivered only while the runtime is controlled
 * (ControlLLJ(1)), reporting (ReportLLJ(1), i.e. the GUI window is active) and not paused;
 * otherwise they are read and dropped. "status" and "devicechange" are delivered whenever the
 * runtime is begun. Arrays given to OnButton/OnAction are static (a ring of 16 slots), so they
 * stay readable after the call.
 *
 * Process watching (on from BeginLLJ; WatchProcess(0/1) turns it off/on): every 300 ms, while
 * begun, controlled and not paused, the registered paths ('\' read as '/', compared
 * case-sensitively, the directory part resolved through symlinks) are compared with each running
 * process's /proc/<pid>/exe and its argv[0]; for a registered file that is not an ELF binary
 * (a script, a .exe run by mono) also with argv[1]. When a registered process is found running,
 * the current profile becomes the process's profile (its default page) and OnProfilePage(profile,
 * page, process name) is called. When it ends, the runtime goes back to the initial profile
 * (InitialProfile), or, with none, to the profile that was current before, and calls
 * OnProfilePage(profile, page, "") - no process caused that change, so the GUI shows no balloon.
 * No OnProfilePage is sent when the profile and page are already current.
 *
 * The licence side always refuses: no licence, evaluation expired, day counts and codes 0.
 * Not exported, because nothing calls them: ClearProfile, ClearPage, ClearFunction, ClearProcess,
 * LoadSound, GetDataFolder, GetUserFolder, GetNotRegExpired.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <limits.h>
#include <pthread.h>
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))
typedef uint16_t u16;
typedef const uint16_t *W;

/* ---------------------------------------------------------------- strings */

static const u16 EMPTY[1] = {0};

static size_t wlen(W s) { size_t n = 0; if (s) while (s[n]) n++; return n; }
static bool wempty(W s) { return !s || !s[0]; }
static bool weq(W a, W b) {
    a = a ? a : EMPTY; b = b ? b : EMPTY;
    while (*a && *a == *b) a++, b++;
    return *a == *b;
}
static u16 *wdup(W s) {
    size_t n = wlen(s);
    u16 *d = malloc((n + 1) * sizeof *d);
    if (n) memcpy(d, s, n * sizeof *d);
    d[n] = 0;
    return d;
}
/* *dst = copy of src (NULL stays NULL); src may be *dst itself */
static void wset(u16 **dst, W src) { u16 *d = src ? wdup(src) : NULL; free(*dst); *dst = d; }
static void wout(u16 *buf, W s) {   /* out-buffer of 512 units: at most 511 + NUL */
    size_t n = wlen(s);
    if (!buf) return;
    if (n > 511) n = 511;
    if (n) memcpy(buf, s, n * sizeof *buf);
    buf[n] = 0;
}

static char *to_utf8(W s) {
    size_t n = wlen(s);
    unsigned char *o = malloc(n * 3 + 1), *p = o;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        else if (c >= 0xD800 && c < 0xE000)
            c = 0xFFFD;
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    return (char *)o;
}

static u16 *from_utf8(const char *s) {
    const unsigned char *u = (const unsigned char *)s;
    u16 *o = malloc((strlen(s) + 1) * sizeof *o), *p = o;
    while (*u) {
        uint32_t c = *u++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if ((c >= 0x80 && c < 0xC0) || c >= 0xF8) { *p++ = 0xFFFD; continue; }
        c &= more == 3 ? 0x07 : more == 2 ? 0x0F : more == 1 ? 0x1F : 0x7F;
        for (; more && (*u & 0xC0) == 0x80; more--) c = c << 6 | (*u++ & 0x3F);
        if (more) c = 0xFFFD;
        if (c >= 0x10000) { c -= 0x10000; *p++ = 0xD800 | c >> 10; *p++ = 0xDC00 | (c & 0x3FF); }
        else *p++ = c;
    }
    *p = 0;
    return o;
}

/* a path as the GUI wrote it, in UTF-8 with '\' turned into '/' */
static char *path8(W s) {
    char *p = to_utf8(s);
    for (char *q = p; *q; q++) if (*q == '\\') *q = '/';
    return p;
}

static uint32_t fnv1a(uint32_t h, const void *data, size_t n) {
    const unsigned char *b = data;
    while (n--) { h ^= *b++; h *= 16777619u; }
    return h;
}

/* ---------------------------------------------------------------- log */

static pthread_mutex_t g_loglock = PTHREAD_MUTEX_INITIALIZER;

static void log8(const char *text) {
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tm);
    pthread_mutex_lock(&g_loglock);
    const char *fn = getenv("LLJOYRUN_LOG");
    FILE *f = fn && *fn ? fopen(fn, "a") : NULL;
    fprintf(f ? f : stderr, "%04d-%02d-%02d %02d:%02d:%02d.%03d %s\n", tm.tm_year + 1900, tm.tm_mon + 1,
            tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, (int)(tv.tv_usec / 1000), text);
    if (f) fclose(f); else fflush(stderr);
    pthread_mutex_unlock(&g_loglock);
}

EXPORT bool API_Log(W text) {
    char *s = to_utf8(text);
    log8(s);
    free(s);
    return true;
}

/* ---------------------------------------------------------------- registry */

#define PUSH(arr, n, item) do { (arr) = realloc((arr), sizeof *(arr) * ((n) + 1)); (arr)[(n)++] = (item); } while (0)
#define DROP(arr, n, i) memmove(&(arr)[i], &(arr)[(i) + 1], sizeof *(arr) * (--(n) - (i)))

typedef struct { uint32_t v[8]; } Func;   /* func, combi, data1, data2, data3, pos, launchCode, time */
typedef struct { uint32_t assign; int n; Func *f; } Assign;
typedef struct {
    u16 *name; int32_t joy, pov8; uint32_t pairL, pairR, before, threshold, after;
    int na; Assign *a;
} Page;
typedef struct {
    u16 *name, *defpage, *sound[4]; int32_t val[7];   /* dzXY dzROT dzZRZ saturation gain initAmount accumulation */
    int np; Page *p;
} Profile;
typedef struct { u16 *path, *name, *profile; } Proc;
typedef struct { uint32_t key, a, b; } Triple;
typedef struct {
    u16 *name, *guid; int32_t xinput, limit[6];       /* index deadzone saturation gain degreeXY degreeRot */
    int nf, np; Triple *f, *p;                        /* original->assign; pair->(x, y) */
} Joy;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;   /* everything below */
static pthread_cond_t g_wake = PTHREAD_COND_INITIALIZER;
static int nprof, nproc, njoy;
static Profile *prof;
static Proc *procs;
static Joy *joys;
static u16 *initial, *cur_prof, *cur_page;   /* NULL: none */
static u16 *w_path, *w_prev;                 /* watched process in charge; profile before it */
static bool begun, stopping, control, report, watching = true, profile_sound;
static int paused;
static void *main_hwnd;
static pthread_t worker;

static void free_page(Page *g) {
    for (int i = 0; i < g->na; i++) free(g->a[i].f);
    free(g->a); free(g->name);
}
static void free_profile(Profile *p) {
    for (int i = 0; i < p->np; i++) free_page(&p->p[i]);
    free(p->p); free(p->name); free(p->defpage);
    for (int i = 0; i < 4; i++) free(p->sound[i]);
}
static void free_proc(Proc *c) { free(c->path); free(c->name); free(c->profile); }
static void clear_joy_maps(Joy *j) { free(j->f); free(j->p); j->f = j->p = NULL; j->nf = j->np = 0; }

static void clear_registry(void) {
    for (int i = 0; i < nprof; i++) free_profile(&prof[i]);
    for (int i = 0; i < nproc; i++) free_proc(&procs[i]);
    for (int i = 0; i < njoy; i++) clear_joy_maps(&joys[i]);
    free(prof); free(procs);
    prof = NULL; procs = NULL; nprof = nproc = 0;
    wset(&initial, NULL); wset(&cur_prof, NULL); wset(&cur_page, NULL);
    wset(&w_path, NULL); wset(&w_prev, NULL);
}

static int find_profile(W name) {
    for (int i = 0; i < nprof; i++) if (weq(prof[i].name, name)) return i;
    return -1;
}
static Profile *profile_of(W name) { int i = find_profile(name); return i < 0 ? NULL : &prof[i]; }
static int find_page(Profile *p, W name) {
    for (int i = 0; i < p->np; i++) if (weq(p->p[i].name, name)) return i;
    return -1;
}
static Page *page_of(W profile, W page) {
    Profile *p = profile_of(profile);
    int i = p ? find_page(p, page) : -1;
    return i < 0 ? NULL : &p->p[i];
}
static int find_proc(W path) {
    for (int i = 0; i < nproc; i++) if (weq(procs[i].path, path)) return i;
    return -1;
}
/* the page a profile starts on: its default page if that exists, else its first page */
static u16 *start_page(Profile *p) {
    if (find_page(p, p->defpage) >= 0) return p->defpage;
    return p->np ? p->p[0].name : NULL;
}
static void set_current(Profile *p) { wset(&cur_prof, p ? p->name : NULL); wset(&cur_page, p ? start_page(p) : NULL); }

/* ---------------------------------------------------------------- lifecycle */

static char *pads;   /* the connected pads: LLJOYRUN_JOYSTICKS at BeginLLJ, then the last "devicechange <pads>" */
static void load_joysticks(void) {
    for (int i = 0; i < njoy; i++) { clear_joy_maps(&joys[i]); free(joys[i].name); free(joys[i].guid); }
    free(joys); joys = NULL; njoy = 0;
    char *list = strdup(pads ? pads : ""), *rest = list, *item;
    while ((item = strsep(&rest, ";"))) {
        if (!*item) continue;
        char *name = strsep(&item, "|"), *guid = item ? strsep(&item, "|") : "";
        Joy j = {0};
        j.name = from_utf8(name); j.guid = from_utf8(guid); j.xinput = item && atoi(item) ? 1 : 0;
        PUSH(joys, njoy, j);
    }
    free(list);
}

static void *work(void *arg);
static void input_start(void);

EXPORT bool API_BeginLLJ(void) {
    pthread_mutex_lock(&g_lock);
    if (!begun) {
        clear_registry();
        free(pads); pads = getenv("LLJOYRUN_JOYSTICKS") ? strdup(getenv("LLJOYRUN_JOYSTICKS")) : NULL;
        load_joysticks();
        control = false; watching = true; paused = 0; stopping = false;
        input_start();
        begun = pthread_create(&worker, NULL, work, NULL) == 0;
    }
    bool ok = begun;
    pthread_mutex_unlock(&g_lock);
    return ok;
}

EXPORT bool API_EndLLJ(void) {
    pthread_mutex_lock(&g_lock);
    bool was = begun;
    stopping = true; begun = false;
    pthread_cond_signal(&g_wake);
    pthread_mutex_unlock(&g_lock);
    if (was) pthread_join(worker, NULL);
    pthread_mutex_lock(&g_lock);
    clear_registry();
    pthread_mutex_unlock(&g_lock);
    return true;
}

#define SETTER(decl, stmt) EXPORT decl { pthread_mutex_lock(&g_lock); stmt; pthread_mutex_unlock(&g_lock); return true; }
SETTER(bool API_ControlLLJ(int32_t on), control = on != 0)
SETTER(bool API_ReportLLJ(int32_t on), report = on != 0)
SETTER(bool API_WatchProcess(int32_t on), watching = on != 0)
SETTER(bool API_ControlProfileSound(int32_t on), profile_sound = on != 0)
SETTER(bool API_PauseLLJ(void), paused++)
SETTER(bool API_ResumeLLJ(void), if (paused > 0) paused--)
SETTER(bool API_ResetLLJ(void), paused = 0)   /* keeps all data */
SETTER(bool API_ClearAllData(void), clear_registry())
EXPORT void API_SetMainHWND(void *hwnd) { pthread_mutex_lock(&g_lock); main_hwnd = hwnd; pthread_mutex_unlock(&g_lock); }

/* ---------------------------------------------------------------- joysticks */

EXPORT int32_t API_GetJoystickCount(void) {
    pthread_mutex_lock(&g_lock);
    int n = njoy;
    pthread_mutex_unlock(&g_lock);
    return n;
}

EXPORT bool API_GetJoystickInf(int32_t raw, int32_t *connected, int32_t *xinput, u16 *name, u16 *guid) {
    pthread_mutex_lock(&g_lock);
    bool ok = raw >= 0 && raw < njoy;
    if (ok) {
        if (connected) *connected = 1;
        if (xinput) *xinput = joys[raw].xinput;
        wout(name, joys[raw].name);
        wout(guid, joys[raw].guid);
    }
    pthread_mutex_unlock(&g_lock);
    return ok;
}

SETTER(bool API_UpdateJoystick(void), load_joysticks())

static Joy *joy_at(int32_t raw) { return raw >= 0 && raw < njoy ? &joys[raw] : NULL; }   /* NULL: discard */
static void put(Triple **arr, int *n, Triple t) {
    for (int i = 0; i < *n; i++) if ((*arr)[i].key == t.key) { (*arr)[i] = t; return; }
    PUSH(*arr, *n, t);
}

EXPORT bool API_SetAssignJoyLimit(int32_t raw, int32_t index, int32_t deadzone, int32_t saturation, int32_t gain,
                                  int32_t degreeXY, int32_t degreeRot) {
    pthread_mutex_lock(&g_lock);
    Joy *j = joy_at(raw);
    if (j) { int32_t v[6] = {index, deadzone, saturation, gain, degreeXY, degreeRot}; memcpy(j->limit, v, sizeof v); }
    pthread_mutex_unlock(&g_lock);
    return true;
}
SETTER(bool API_ClearAssignJoyFunc(int32_t raw), Joy *j = joy_at(raw); if (j) { free(j->f); j->f = NULL; j->nf = 0; })
SETTER(bool API_ClearAssignJoyPair(int32_t raw), Joy *j = joy_at(raw); if (j) { free(j->p); j->p = NULL; j->np = 0; })
SETTER(bool API_UpdateAssignJoyFunc(int32_t raw, uint32_t original, uint32_t assign),
       Joy *j = joy_at(raw); if (j) put(&j->f, &j->nf, (Triple){original, assign, 0}))
SETTER(bool API_UpdateAssignJoyPair(int32_t raw, uint32_t pair, uint32_t x, uint32_t y),
       Joy *j = joy_at(raw); if (j) put(&j->p, &j->np, (Triple){pair, x, y}))

/* ---------------------------------------------------------------- profiles */

static void profile_values(Profile *p, W defname, const int32_t val[7], W s0, W s1, W s2, W s3) {
    W s[4] = {s0, s1, s2, s3};
    wset(&p->defpage, defname ? defname : EMPTY);
    memcpy(p->val, val, sizeof p->val);
    for (int i = 0; i < 4; i++) wset(&p->sound[i], s[i] ? s[i] : EMPTY);
}

EXPORT int32_t API_AddProfile(W name, W defname, int32_t dzXY, int32_t dzROT, int32_t dzZRZ, int32_t saturation,
                              int32_t gain, int32_t initAmount, int32_t accumulation, W s0, W s1, W s2, W s3) {
    int32_t val[7] = {dzXY, dzROT, dzZRZ, saturation, gain, initAmount, accumulation}, r = -1;
    pthread_mutex_lock(&g_lock);
    if (!wempty(name) && find_profile(name) < 0) {
        Profile p = {0};
        p.name = wdup(name);
        profile_values(&p, defname, val, s0, s1, s2, s3);
        PUSH(prof, nprof, p);
        r = nprof - 1;
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT bool API_UpdateProfile(W oldName, W newName, W defname, int32_t dzXY, int32_t dzROT, int32_t dzZRZ,
                              int32_t saturation, int32_t gain, int32_t initAmount, int32_t accumulation,
                              W s0, W s1, W s2, W s3) {
    int32_t val[7] = {dzXY, dzROT, dzZRZ, saturation, gain, initAmount, accumulation};
    pthread_mutex_lock(&g_lock);
    Profile *p = profile_of(oldName);
    W nn = wempty(newName) ? oldName : newName;
    bool ok = p && (weq(nn, oldName) || find_profile(nn) < 0);
    if (ok && !weq(nn, oldName)) {   /* rename, and every reference to the old name */
        u16 **refs[] = {&initial, &cur_prof, &w_prev};
        for (int i = 0; i < 3; i++) if (*refs[i] && weq(*refs[i], oldName)) wset(refs[i], nn);
        for (int i = 0; i < nproc; i++) if (weq(procs[i].profile, oldName)) wset(&procs[i].profile, nn);
        wset(&p->name, nn);
    }
    if (ok) profile_values(p, defname, val, s0, s1, s2, s3);
    pthread_mutex_unlock(&g_lock);
    return ok;
}

EXPORT bool API_RemoveProfile(W name) {
    pthread_mutex_lock(&g_lock);
    int i = find_profile(name);
    if (i >= 0) {
        for (int k = nproc - 1; k >= 0; k--)   /* its watched processes go with it */
            if (weq(procs[k].profile, name)) { free_proc(&procs[k]); DROP(procs, nproc, k); }
        if (weq(initial, name)) wset(&initial, NULL);
        if (weq(w_prev, name)) wset(&w_prev, NULL);
        if (weq(cur_prof, name)) set_current(NULL);
        free_profile(&prof[i]);
        DROP(prof, nprof, i);
    }
    pthread_mutex_unlock(&g_lock);
    return i >= 0;
}

EXPORT bool API_InitialProfile(W name) {
    pthread_mutex_lock(&g_lock);
    bool ok = wempty(name) || find_profile(name) >= 0;
    if (ok) wset(&initial, wempty(name) ? NULL : name);
    pthread_mutex_unlock(&g_lock);
    return ok;
}

EXPORT bool API_SetProfile(W name) {   /* no OnProfilePage from here: the GUI made this change */
    pthread_mutex_lock(&g_lock);
    Profile *p = profile_of(name);
    if (p) set_current(p);
    pthread_mutex_unlock(&g_lock);
    return p != NULL;
}

/* ---------------------------------------------------------------- pages */

static void page_values(Page *g, int32_t joy, uint32_t pairL, uint32_t pairR, int32_t pov8,
                        uint32_t before, uint32_t threshold, uint32_t after) {
    g->joy = joy; g->pairL = pairL; g->pairR = pairR; g->pov8 = pov8 != 0;
    g->before = before; g->threshold = threshold; g->after = after;
}

EXPORT int32_t API_AddPage(W profile, W page, int32_t joy, uint32_t pairL, uint32_t pairR, int32_t pov8,
                           uint32_t before, uint32_t threshold, uint32_t after) {
    int32_t r = -1;
    pthread_mutex_lock(&g_lock);
    Profile *p = profile_of(profile);
    if (p && !wempty(page) && find_page(p, page) < 0) {
        Page g = {0};
        g.name = wdup(page);
        page_values(&g, joy, pairL, pairR, pov8, before, threshold, after);
        PUSH(p->p, p->np, g);
        r = p->np - 1;
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT bool API_UpdatePage(W profile, W oldName, W newName, int32_t joy, uint32_t pairL, uint32_t pairR,
                           int32_t pov8, uint32_t before, uint32_t threshold, uint32_t after) {
    pthread_mutex_lock(&g_lock);
    Profile *p = profile_of(profile);
    Page *g = page_of(profile, oldName);
    W nn = wempty(newName) ? oldName : newName;
    bool ok = g && (weq(nn, oldName) || find_page(p, nn) < 0);
    if (ok && !weq(nn, oldName)) {
        if (weq(p->defpage, oldName)) wset(&p->defpage, nn);
        if (weq(cur_prof, p->name) && weq(cur_page, oldName)) wset(&cur_page, nn);
        wset(&g->name, nn);
    }
    if (ok) page_values(g, joy, pairL, pairR, pov8, before, threshold, after);
    pthread_mutex_unlock(&g_lock);
    return ok;
}

EXPORT bool API_RemovePage(W profile, W page) {
    pthread_mutex_lock(&g_lock);
    Profile *p = profile_of(profile);
    int i = p ? find_page(p, page) : -1;
    if (i >= 0) {
        bool was_current = weq(cur_prof, p->name) && weq(cur_page, page);
        if (weq(p->defpage, page)) wset(&p->defpage, p->np > 1 ? p->p[i == 0 ? 1 : 0].name : EMPTY);
        free_page(&p->p[i]);
        DROP(p->p, p->np, i);
        if (was_current) wset(&cur_page, start_page(p));
    }
    pthread_mutex_unlock(&g_lock);
    return i >= 0;
}

/* ---------------------------------------------------------------- functions */

static Assign *assign_of(Page *g, uint32_t assign, bool create) {
    for (int i = 0; i < g->na; i++) if (g->a[i].assign == assign) return &g->a[i];
    if (!create) return NULL;
    PUSH(g->a, g->na, ((Assign){assign, 0, NULL}));
    return &g->a[g->na - 1];
}

EXPORT int32_t API_AddFunction(W profile, W page, uint32_t assign, uint32_t func, uint32_t combi, uint32_t data1,
                               uint32_t data2, uint32_t data3, uint32_t pos, uint32_t launchCode, uint32_t time) {
    Func f = {{func, combi, data1, data2, data3, pos, launchCode, time}};
    int32_t r = -1;
    pthread_mutex_lock(&g_lock);
    Page *g = page_of(profile, page);
    if (g) {
        Assign *a = assign_of(g, assign, true);
        PUSH(a->f, a->n, f);
        r = a->n - 1;
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT bool API_UpdateFunction(W profile, W page, uint32_t assign, int32_t index, uint32_t func, uint32_t combi,
                               uint32_t data1, uint32_t data2, uint32_t data3, uint32_t pos, uint32_t launchCode,
                               uint32_t time) {
    Func f = {{func, combi, data1, data2, data3, pos, launchCode, time}};
    pthread_mutex_lock(&g_lock);
    Page *g = page_of(profile, page);
    if (g) {
        Assign *a = assign_of(g, assign, true);
        if (index >= 0 && index < a->n) a->f[index] = f;
        else PUSH(a->f, a->n, f);   /* lenient: an index the runtime never saw is appended */
    }
    pthread_mutex_unlock(&g_lock);
    return g != NULL;
}

EXPORT bool API_RemoveFunction(W profile, W page, uint32_t assign, int32_t index) {
    pthread_mutex_lock(&g_lock);
    Page *g = page_of(profile, page);
    Assign *a = g ? assign_of(g, assign, false) : NULL;
    if (a && index >= 0 && index < a->n) DROP(a->f, a->n, index);
    pthread_mutex_unlock(&g_lock);
    return g != NULL;
}

/* ---------------------------------------------------------------- processes */

EXPORT int32_t API_AddProcess(W path, W name, W profile) {
    int32_t r = -1;
    pthread_mutex_lock(&g_lock);
    if (!wempty(path) && find_proc(path) < 0 && find_profile(profile) >= 0) {
        Proc c = {wdup(path), wdup(name), wdup(profile)};
        PUSH(procs, nproc, c);
        r = nproc - 1;
    }
    pthread_mutex_unlock(&g_lock);
    return r;
}

EXPORT bool API_UpdateProcess(W path, W name, W profile) {
    pthread_mutex_lock(&g_lock);
    int i = find_proc(path);
    if (i >= 0) { wset(&procs[i].name, name ? name : EMPTY); wset(&procs[i].profile, profile ? profile : EMPTY); }
    pthread_mutex_unlock(&g_lock);
    return i >= 0;
}

EXPORT bool API_RemoveProcess(W path) {
    pthread_mutex_lock(&g_lock);
    int i = find_proc(path);
    if (i >= 0) { free_proc(&procs[i]); DROP(procs, nproc, i); }
    pthread_mutex_unlock(&g_lock);
    return i >= 0;
}

EXPORT uint32_t API_GetLaunchCode(W path) {   /* FNV-1a over the UTF-16 units, never 0 */
    uint32_t h = 2166136261u;
    for (size_t i = 0, n = wlen(path); i < n; i++) { unsigned char b[2] = {path[i] & 0xFF, path[i] >> 8}; h = fnv1a(h, b, 2); }
    return h ? h : 1;
}

/* ---------------------------------------------------------------- /proc */

typedef struct { char *comm, *exe, *arg0, *arg1; } Run;   /* args with '/' made absolute, dir resolved */

static int read_small(const char *path, char *buf, int cap) {
    FILE *f = fopen(path, "rb");
    int n = f ? (int)fread(buf, 1, cap - 1, f) : 0;
    if (f) fclose(f);
    buf[n < 0 ? 0 : n] = 0;
    return n;
}
static char *link_of(const char *path) {
    char buf[PATH_MAX];
    ssize_t n = readlink(path, buf, sizeof buf - 1);
    if (n <= 0) return NULL;
    buf[n] = 0;
    return strdup(buf);
}
static const char *base_of(const char *p) { const char *s = p ? strrchr(p, '/') : NULL; return s ? s + 1 : p ? p : ""; }
static bool same(const char *a, const char *b) { return a && b && strcmp(a, b) == 0; }

/* the path with its directory resolved through symlinks (/bin/x -> /usr/bin/x), the name kept */
static char *dir_resolved(const char *path) {
    char dir[PATH_MAX], real[PATH_MAX], *out;
    const char *name = base_of(path);
    size_t dl = name - path;
    if (dl == 0 || dl >= sizeof dir) return strdup(path);
    memcpy(dir, path, dl);
    dir[dl] = 0;
    if (!realpath(dir, real)) return strdup(path);
    if (asprintf(&out, "%s/%s", strcmp(real, "/") ? real : "", name) < 0) return strdup(path);
    return out;
}
static char *arg_path(const char *arg, int pid) {
    if (!strchr(arg, '/')) return strdup(arg);
    char link[64], *cwd, *abs = NULL, *r;
    if (arg[0] == '/') return dir_resolved(arg);
    snprintf(link, sizeof link, "/proc/%d/cwd", pid);
    if (!(cwd = link_of(link)) || asprintf(&abs, "%s/%s", cwd, arg) < 0) { free(cwd); return strdup(arg); }
    r = dir_resolved(abs);
    free(cwd); free(abs);
    return r;
}

static int snapshot(Run **out) {
    DIR *d = opendir("/proc");
    struct dirent *e;
    int n = 0;
    *out = NULL;
    while (d && (e = readdir(d))) {
        int pid = atoi(e->d_name);
        if (pid <= 0) continue;
        char path[64], cmd[4096], comm[64];
        Run r = {0};
        snprintf(path, sizeof path, "/proc/%d/comm", pid);
        read_small(path, comm, sizeof comm);
        comm[strcspn(comm, "\n")] = 0;
        r.comm = strdup(comm);
        snprintf(path, sizeof path, "/proc/%d/exe", pid);
        r.exe = link_of(path);
        snprintf(path, sizeof path, "/proc/%d/cmdline", pid);
        int len = read_small(path, cmd, sizeof cmd);
        if (len > 0) {
            r.arg0 = arg_path(cmd, pid);
            size_t l0 = strlen(cmd) + 1;
            if ((int)l0 < len) r.arg1 = arg_path(cmd + l0, pid);
        }
        PUSH(*out, n, r);
    }
    if (d) closedir(d);
    return n;
}
static void free_runs(Run *r, int n) {
    for (int i = 0; i < n; i++) { free(r[i].comm); free(r[i].exe); free(r[i].arg0); free(r[i].arg1); }
    free(r);
}

EXPORT bool API_CheckParentProcess(W name) {   /* true: a process of that name exists */
    if (wempty(name)) return false;
    char *n = to_utf8(name);
    Run *r;
    int cnt = snapshot(&r);
    bool found = false;
    for (int i = 0; i < cnt && !found; i++)
        found = !strcasecmp(r[i].comm, n) || (strlen(r[i].comm) == 15 && !strncasecmp(r[i].comm, n, 15))
             || (r[i].exe && !strcasecmp(base_of(r[i].exe), n))
             || (r[i].arg0 && (!strcasecmp(base_of(r[i].arg0), n) || !strcasecmp(r[i].arg0, n)));
    free_runs(r, cnt);
    free(n);
    return found;
}

/* ---------------------------------------------------------------- callbacks */

typedef void (*CB_Text)(W text);
typedef void (*CB_ProfilePage)(W profile, W page, W byName);
typedef void (*CB_DeviceChange)(void);
typedef void (*CB_XYZRot)(int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t,
                          int32_t, int32_t, int32_t, int32_t, int32_t, int32_t);
typedef void (*CB_Pair)(int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t);
typedef void (*CB_Slider)(int32_t, int32_t, int32_t, int32_t, int32_t);
typedef void (*CB_Pov)(int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t, int32_t);
typedef void (*CB_Button)(int32_t index, uint32_t btnbit, const uint8_t *stat, const int32_t *span);
typedef void (*CB_Action)(W profile, W page, const uint8_t *keys, int32_t keyCount, int32_t mx, int32_t my,
                          int32_t wx, int32_t wy, int32_t px, int32_t py, const uint8_t *mouse, int32_t mouseCount);
typedef void (*CB_Launch)(W profile, W page, W path);

/* held while a callback runs and while one is replaced: none is in flight after SetCBOnX returns */
static pthread_mutex_t g_cblock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static CB_Text cb_report, cb_status;
static CB_ProfilePage cb_profilepage;
static CB_DeviceChange cb_devicechange;
static CB_XYZRot cb_xyzrot;
static CB_Pair cb_pair;
static CB_Slider cb_slider;
static CB_Pov cb_pov;
static CB_Button cb_button;
static CB_Action cb_action;
static CB_Launch cb_launch;

#define CALL(cb, ...) do { pthread_mutex_lock(&g_cblock); if (cb) cb(__VA_ARGS__); pthread_mutex_unlock(&g_cblock); } while (0)
#define SETCB(fn, type, var) EXPORT void fn(type cb) { pthread_mutex_lock(&g_cblock); var = cb; pthread_mutex_unlock(&g_cblock); }
SETCB(SetCBOnReport, CB_Text, cb_report)   /* stored only: the GUI's handler does nothing */
SETCB(SetCBOnStatus, CB_Text, cb_status)
SETCB(SetCBOnProfilePage, CB_ProfilePage, cb_profilepage)
SETCB(SetCBOnDeviceChange, CB_DeviceChange, cb_devicechange)
SETCB(SetCBOnXYZRot, CB_XYZRot, cb_xyzrot)
SETCB(SetCBOnPair, CB_Pair, cb_pair)
SETCB(SetCBOnSliderTrigger, CB_Slider, cb_slider)
SETCB(SetCBOnPov, CB_Pov, cb_pov)
SETCB(SetCBOnButton, CB_Button, cb_button)
SETCB(SetCBOnAction, CB_Action, cb_action)
SETCB(SetCBOnLaunch, CB_Launch, cb_launch)

/* ---------------------------------------------------------------- input file */

static char in_line[4096];
static size_t in_len;
static off_t in_off;
static dev_t in_dev;
static ino_t in_ino;

static void input_start(void) {   /* called by BeginLLJ: follow from the current end */
    const char *fn = getenv("LLJOYRUN_INPUT");
    struct stat st;
    in_len = 0; in_off = 0; in_dev = 0; in_ino = 0;
    if (fn && *fn && stat(fn, &st) == 0) { in_off = st.st_size; in_dev = st.st_dev; in_ino = st.st_ino; }
}

static long num(char **s) {   /* next number: decimal, or hex with 0x */
    char *p = *s + strspn(*s, " \t,"), *e;
    long v = strtol(p, &e, (p[0] == '0' && (p[1] | 32) == 'x') ? 16 : 10);
    *s = e;
    return v;
}
static void nums(char *s, int32_t *v, int n) { for (int i = 0; i < n; i++) v[i] = (int32_t)num(&s); }
static int list(char *s, uint8_t *out, int max, int base) {   /* "a,b,c" -> bytes */
    int n = 0;
    for (char *t; n < max && (t = strsep(&s, ",")); ) if (*(t += strspn(t, " \t"))) out[n++] = (uint8_t)strtoul(t, NULL, base);
    return n;
}

static void handle_line(char *s) {
    static uint8_t stat[16][32], keys[16][256], mouse[16][8];   /* ring: stays valid after the call */
    static int32_t span[16][32];
    static unsigned slot;
    char *word = strsep(&s, " \t"), *rest = s ? s + strspn(s, " \t") : "";
    int32_t v[13] = {0};
    pthread_mutex_lock(&g_lock);
    bool on = begun, input = begun && control && report && paused == 0;
    pthread_mutex_unlock(&g_lock);

    if (!strcmp(word, "status")) {
        u16 *t = from_utf8(rest);
        if (on) CALL(cb_status, t);
        free(t);
    } else if (!strcmp(word, "devicechange")) {
        pthread_mutex_lock(&g_lock);
        if (on && *rest) { free(pads); pads = strdup(strcmp(rest, "-") ? rest : ""); load_joysticks(); }
        pthread_mutex_unlock(&g_lock);
        if (on) CALL(cb_devicechange);
    } else if (!strcmp(word, "xyzrot")) {
        nums(rest, v, 13);
        if (input) CALL(cb_xyzrot, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12]);
    } else if (!strcmp(word, "pair")) {
        nums(rest, v, 11);
        if (input) CALL(cb_pair, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10]);
    } else if (!strcmp(word, "slider")) {
        nums(rest, v, 5);
        if (input) CALL(cb_slider, v[0], v[1], v[2], v[3], v[4]);
    } else if (!strcmp(word, "pov")) {
        nums(rest, v, 9);
        if (input) CALL(cb_pov, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]);
    } else if (!strcmp(word, "button")) {
        unsigned k = slot++ % 16;
        int32_t index = (int32_t)num(&rest);
        uint32_t bits = (uint32_t)num(&rest);
        nums(rest, span[k], 32);
        for (int i = 0; i < 32; i++) stat[k][i] = bits >> i & 1;
        if (input) CALL(cb_button, index, bits, stat[k], span[k]);
    } else if (!strcmp(word, "action")) {
        unsigned k = slot++ % 16;
        char *f[7] = {0};
        for (int i = 0; i < 7; i++) f[i] = strsep(&rest, "|");
        int32_t m[6] = {0, 0, 0, 0, -1, -1};
        for (int i = 0; i < 3; i++) if (f[3 + i] && *f[3 + i]) nums(f[3 + i], &m[2 * i], 2);
        int nk = f[2] ? list(f[2], keys[k], 256, 16) : 0, nm = f[6] ? list(f[6], mouse[k], 5, 10) : 0;
        u16 *prof = from_utf8(f[0] ? f[0] : ""), *page = from_utf8(f[1] ? f[1] : "");
        if (input) CALL(cb_action, prof, page, keys[k], nk, m[0], m[1], m[2], m[3], m[4], m[5], mouse[k], nm);
        free(prof); free(page);
    } else if (!strcmp(word, "launch")) {
        char *f0 = strsep(&rest, "|"), *f1 = rest ? strsep(&rest, "|") : NULL;
        u16 *a = from_utf8(f0 ? f0 : ""), *b = from_utf8(f1 ? f1 : ""), *c = from_utf8(rest ? rest : "");
        if (input) CALL(cb_launch, a, b, c);
        free(a); free(b); free(c);
    } else {
        char msg[160];
        snprintf(msg, sizeof msg, "LLJoyRun stand-in: unknown input line \"%.100s\"", word);
        log8(msg);
    }
}

static void poll_input(void) {
    const char *fn = getenv("LLJOYRUN_INPUT");
    struct stat st;
    if (!fn || !*fn || stat(fn, &st) != 0) return;
    if (st.st_dev != in_dev || st.st_ino != in_ino || st.st_size < in_off) {   /* new, replaced or truncated */
        in_dev = st.st_dev; in_ino = st.st_ino; in_off = 0; in_len = 0;
    }
    if (st.st_size == in_off) return;
    FILE *f = fopen(fn, "rb");
    if (!f || fseeko(f, in_off, SEEK_SET) != 0) { if (f) fclose(f); return; }
    char buf[4096];
    size_t n;
    while ((n = fread(buf, 1, sizeof buf, f)) > 0) {
        in_off += n;
        for (size_t i = 0; i < n; i++) {
            if (buf[i] != '\n') { if (in_len < sizeof in_line - 1) in_line[in_len++] = buf[i]; continue; }
            in_line[in_len] = 0;
            in_len = 0;
            in_line[strcspn(in_line, "\r")] = 0;
            char *s = in_line + strspn(in_line, " \t");
            if (*s && *s != '#') handle_line(s);
        }
    }
    fclose(f);
}

/* ---------------------------------------------------------------- process watching */

typedef struct { char *path, *dpath, *real; bool elf; } Reg;   /* a registered path, prepared */

static bool matches(const Run *r, const Reg *g) {
    if (same(r->exe, g->dpath) || same(r->arg0, g->dpath)) return true;
    if (same(r->exe, g->real) && r->arg0 && !strcmp(base_of(r->arg0), base_of(g->path))) return true;   /* via a symlink */
    return !g->elf && same(r->arg1, g->dpath);   /* script or .exe run by its interpreter */
}
static bool running(W path, const Run *r, int n) {
    char head[4];
    Reg g = {path8(path)};
    g.dpath = dir_resolved(g.path);
    g.real = realpath(g.path, NULL);
    FILE *f = fopen(g.path, "rb");
    g.elf = f && fread(head, 1, 4, f) == 4 && !memcmp(head, "\177ELF", 4);
    if (f) fclose(f);
    bool found = false;
    for (int i = 0; i < n && !found; i++) found = matches(&r[i], &g);
    free(g.path); free(g.dpath); free(g.real);
    return found;
}

static void watch_processes(void) {
    pthread_mutex_lock(&g_lock);
    bool gate = begun && control && watching && paused == 0 && (nproc > 0 || w_path);
    pthread_mutex_unlock(&g_lock);
    if (!gate) return;
    Run *r;
    int n = snapshot(&r);
    u16 *cb[3] = {NULL, NULL, NULL};   /* profile, page, byName for OnProfilePage */
    pthread_mutex_lock(&g_lock);
    int act = w_path ? find_proc(w_path) : -1;
    if (begun && control && watching && paused == 0 && (act < 0 || !running(w_path, r, n))) {
        int start = -1;
        for (int i = 0; i < nproc && start < 0; i++) if (find_profile(procs[i].profile) >= 0 && running(procs[i].path, r, n)) start = i;
        Profile *to = NULL;
        if (start >= 0) {   /* a registered process runs: its profile */
            if (!w_path) wset(&w_prev, cur_prof);
            wset(&w_path, procs[start].path);
            to = profile_of(procs[start].profile);
            cb[2] = wdup(procs[start].name);
        } else if (w_path) {   /* the one in charge ended: back to the initial (or previous) profile */
            to = profile_of(initial) ? profile_of(initial) : profile_of(w_prev);
            wset(&w_path, NULL); wset(&w_prev, NULL);
            cb[2] = wdup(EMPTY);
        }
        if (to && (!weq(cur_prof, to->name) || !weq(cur_page, start_page(to)))) {
            set_current(to);
            cb[0] = wdup(cur_prof); cb[1] = wdup(cur_page ? cur_page : EMPTY);
        }
    }
    pthread_mutex_unlock(&g_lock);
    free_runs(r, n);
    if (cb[0]) {
        char *p = to_utf8(cb[0]), *b = to_utf8(cb[2]), msg[600];
        snprintf(msg, sizeof msg, "LLJoyRun stand-in: profile \"%.250s\" (process \"%.250s\")", p, b);
        log8(msg);
        free(p); free(b);
        CALL(cb_profilepage, cb[0], cb[1], cb[2]);
    }
    for (int i = 0; i < 3; i++) free(cb[i]);
}

static void *work(void *arg) {
    for (unsigned tick = 0;; tick++) {
        struct timespec ts;
        clock_gettime(CLOCK_REALTIME, &ts);
        ts.tv_nsec += 100 * 1000000L;
        if (ts.tv_nsec >= 1000000000L) { ts.tv_sec++; ts.tv_nsec -= 1000000000L; }
        pthread_mutex_lock(&g_lock);
        if (!stopping) pthread_cond_timedwait(&g_wake, &g_lock, &ts);
        bool stop = stopping;
        pthread_mutex_unlock(&g_lock);
        if (stop) break;
        poll_input();
        if (tick % 3 == 0) watch_processes();
    }
    return NULL;
}

/* ---------------------------------------------------------------- utility */

EXPORT bool API_TestSound(int32_t play, W path) {   /* no audio device: true when the file exists */
    if (!play) return true;
    if (wempty(path)) return false;
    char *p = path8(path);
    struct stat st;
    bool ok = stat(p, &st) == 0 && S_ISREG(st.st_mode);
    free(p);
    return ok;
}

EXPORT bool API_JudgeX64Exe(W path, int32_t *x64) {
    unsigned char h[64], pe[6];
    char *p = path8(path);
    FILE *f = wempty(path) ? NULL : fopen(p, "rb");
    free(p);
    bool ok = f && fread(h, 1, 64, f) == 64 && h[0] == 'M' && h[1] == 'Z';
    uint32_t off = ok ? (uint32_t)h[0x3C] | h[0x3D] << 8 | h[0x3E] << 16 | (uint32_t)h[0x3F] << 24 : 0;
    ok = ok && fseek(f, off, SEEK_SET) == 0 && fread(pe, 1, 6, f) == 6 && !memcmp(pe, "PE\0\0", 4);
    unsigned machine = ok ? pe[4] | pe[5] << 8 : 0;
    ok = ok && (machine == 0x8664 || machine == 0xAA64 || machine == 0x14C);
    if (ok && x64) *x64 = machine != 0x14C;
    if (f) fclose(f);
    return ok;
}

EXPORT uint32_t API_GetKeyCode(void) {   /* from this machine's identity */
    char id[256] = "";
    if (read_small("/etc/machine-id", id, sizeof id) <= 0) gethostname(id, sizeof id - 1);
    id[strcspn(id, "\n")] = 0;
    uint32_t h = fnv1a(2166136261u, "LLJoyRun:", 9);
    h = fnv1a(h, id, strlen(id));
    return h ? h : 1;
}

/* ---------------------------------------------------------------- licence: always refused */

EXPORT bool API_AcceptLicenseKey(W user, W licensePath) { return false; }
EXPORT bool API_AcceptRegistKey(W registPath) { return false; }
EXPORT bool API_GetLicensed(u16 *user) { wout(user, EMPTY); return false; }
EXPORT bool API_GetUnlimitedLicense(void) { return false; }
EXPORT bool API_GetNotEvalExpired(void) { return false; }
EXPORT bool API_CheckCountry(void) { return false; }
EXPORT int32_t API_GetRemainEvalDays(void) { return 0; }
EXPORT int32_t API_GetRemainRegDays(void) { return 0; }
EXPORT uint16_t API_GetRegHeadCode(void) { return 0; }
EXPORT uint32_t API_GetLicenseCode(void) { return 0; }
EXPORT uint16_t API_GetRegistCode(void) { return 0; }
