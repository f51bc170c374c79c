/*
 * Windows stand-in. This is not Windows: it is a plain replacement for user32.dll, gdi32.dll,
 * kernel32.dll, uxtheme.dll and msvcrt.dll on machines that have none, so that the library's calls
 * can run. It draws nothing and keeps just enough state that each call gets an answer worked out
 * from what it was given, as the project's stand-in contract (shared/win32-stand-in.md) says.
 * One library serves all five names (see the Makefile), so the state below is shared by them.
 * BOOL is a 4-byte int, strings are UTF-16 (uint16_t), COLORREF is 0x00BBGGRR.
 */
#define _GNU_SOURCE
#include <fenv.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/syscall.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef int32_t BOOL;
typedef uint32_t UINT;
typedef uint32_t DWORD;
typedef uint32_t COLORREF;
typedef uint16_t WCHAR;
typedef void *HANDLE;
typedef uintptr_t WPARAM;
typedef intptr_t LPARAM;
typedef intptr_t LRESULT;

#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INVALID_WINDOW_HANDLE 1400
#define WAIT_TIMEOUT 258
#define WAIT_FAILED 0xFFFFFFFFu
#define CLR_INVALID 0xFFFFFFFFu

static __thread DWORD last_error;

static void set_error(DWORD error) { last_error = error; }

/* whether a call got the (non-window) handle it needs: a NULL one sets ERROR_INVALID_HANDLE */
static int has_handle(HANDLE h)
{
    if (!h)
        set_error(ERROR_INVALID_HANDLE);
    return h != NULL;
}

/* ---- small keyed lists: window longs, class longs, header item formats ---- */

typedef struct { int key; int32_t value; } slot;
typedef struct { slot *items; size_t count; } slots;

static int32_t *slot_find(slots *s, int key)
{
    for (size_t i = 0; i < s->count; i++)
        if (s->items[i].key == key)
            return &s->items[i].value;
    return NULL;
}

/* sets key to value and returns the value before (0 when the key was never set) */
static int32_t slot_set(slots *s, int key, int32_t value)
{
    int32_t *found = slot_find(s, key);
    if (found) {
        int32_t old = *found;
        *found = value;
        return old;
    }
    s->items = realloc(s->items, (s->count + 1) * sizeof(slot));
    s->items[s->count].key = key;
    s->items[s->count++].value = value;
    return 0;
}

/* ---- handle sets: signalled events ---- */

static HANDLE *signalled;
static size_t signalled_count;

static int is_signalled(HANDLE h)
{
    for (size_t i = 0; i < signalled_count; i++)
        if (signalled[i] == h)
            return 1;
    return 0;
}

static void reset_event(HANDLE h)
{
    for (size_t i = 0; i < signalled_count; i++)
        if (signalled[i] == h) {
            signalled[i] = signalled[--signalled_count];
            return;
        }
}

/* ======================================== user32 ======================================== */

typedef struct window {
    HANDLE h;
    struct window *next;
    HANDLE parent;
    unsigned long order; /* when it was given its parent: children keep that order */
    int visible, enabled;
    WCHAR *text;
    size_t text_length;
    slots longs, class_longs;
    HANDLE header;       /* a list view's header window, made the first time it is asked for */
    int is_header;
    slots item_formats;  /* a header's fmt for each item set */
} window;

static window *windows;
static unsigned long order_counter;
static HANDLE active, focus, capture, locked_update;
static int foreground_locked;
static unsigned long posted, answered; /* messages posted, and the count last answered */

static window *find_window(HANDLE h)
{
    for (window *w = windows; w; w = w->next)
        if (w->h == h)
            return w;
    return NULL;
}

/* the record of window h, made on first use; h NULL gets a handle of the stand-in's own */
static window *new_window(HANDLE h)
{
    window *w = calloc(1, sizeof(window));
    w->h = h ? h : (HANDLE) w;
    w->enabled = 1;
    w->next = windows;
    windows = w;
    return w;
}

/* the window that a call needs: NULL, with ERROR_INVALID_WINDOW_HANDLE, for a NULL handle */
static window *get_window(HANDLE h)
{
    if (!h) {
        set_error(ERROR_INVALID_WINDOW_HANDLE);
        return NULL;
    }
    window *w = find_window(h);
    return w ? w : new_window(h);
}

EXPORT BOOL AllowSetForegroundWindow(DWORD process_id) { (void) process_id; return 1; }

EXPORT BOOL AttachThreadInput(DWORD attach, DWORD attach_to, BOOL do_attach)
{
    (void) do_attach;
    if (attach && attach_to && attach != attach_to)
        return 1;
    set_error(ERROR_INVALID_PARAMETER);
    return 0;
}

EXPORT BOOL DestroyIcon(HANDLE icon) { return has_handle(icon); }

EXPORT BOOL ShowWindow(HANDLE h, int command)
{
    window *w = get_window(h);
    if (!w)
        return 0;
    BOOL was_visible = w->visible;
    if (command == 0)
        w->visible = 0;
    else if (command >= 1 && command <= 11)
        w->visible = 1;
    return was_visible;
}

EXPORT BOOL IsWindowVisible(HANDLE h)
{
    window *w = get_window(h);
    if (!w)
        return 0;
    for (; w; w = w->parent ? find_window(w->parent) : NULL)
        if (!w->visible)
            return 0;
    return 1;
}

EXPORT BOOL EnableWindow(HANDLE h, BOOL enable)
{
    window *w = get_window(h);
    if (!w)
        return 0;
    BOOL was_disabled = !w->enabled;
    w->enabled = enable != 0;
    return was_disabled;
}

EXPORT BOOL IsWindowEnabled(HANDLE h)
{
    window *w = get_window(h);
    return w ? w->enabled : 0;
}

EXPORT BOOL SetWindowPos(HANDLE h, HANDLE insert_after, int x, int y, int cx, int cy, UINT flags)
{
    (void) insert_after; (void) x; (void) y; (void) cx; (void) cy;
    window *w = get_window(h);
    if (!w)
        return 0;
    if (flags & 0x0040) /* SWP_SHOWWINDOW */
        w->visible = 1;
    if (flags & 0x0080) /* SWP_HIDEWINDOW */
        w->visible = 0;
    return 1;
}

EXPORT HANDLE SetParent(HANDLE child, HANDLE parent)
{
    window *w = get_window(child);
    if (!w)
        return NULL;
    for (window *p = parent ? get_window(parent) : NULL; p; p = p->parent ? find_window(p->parent) : NULL)
        if (p == w) {
            set_error(ERROR_INVALID_PARAMETER);
            return NULL;
        }
    HANDLE old = w->parent;
    if (parent != old) {
        w->parent = parent;
        w->order = ++order_counter;
    }
    return old;
}

EXPORT HANDLE GetParent(HANDLE h)
{
    window *w = get_window(h);
    return w ? w->parent : NULL;
}

EXPORT HANDLE GetDesktopWindow(void) { return (HANDLE) 0x10010; }

/* makes window h the one kept in *kept and returns the one before; fails for NULL h */
static HANDLE replace_window(HANDLE *kept, HANDLE h)
{
    if (!get_window(h))
        return NULL;
    HANDLE old = *kept;
    *kept = h;
    return old;
}

EXPORT HANDLE SetActiveWindow(HANDLE h) { return replace_window(&active, h); }

EXPORT BOOL SetForegroundWindow(HANDLE h)
{
    if (!get_window(h) || foreground_locked)
        return 0;
    active = h;
    return 1;
}

EXPORT BOOL LockSetForegroundWindow(UINT code)
{
    if (code != 1 && code != 2) {
        set_error(ERROR_INVALID_PARAMETER);
        return 0;
    }
    foreground_locked = code == 1;
    return 1;
}

EXPORT void SwitchToThisWindow(HANDLE h, BOOL alt_tab)
{
    (void) alt_tab;
    window *w = get_window(h);
    if (!w)
        return;
    w->visible = 1;
    active = h;
}

EXPORT HANDLE SetFocus(HANDLE h)
{
    HANDLE old = focus;
    focus = h;
    return old;
}

EXPORT HANDLE GetFocus(void) { return focus; }

EXPORT HANDLE SetCapture(HANDLE h) { return replace_window(&capture, h); }

EXPORT HANDLE GetCapture(void) { return capture; }

EXPORT BOOL ReleaseCapture(void)
{
    capture = NULL;
    return 1;
}

EXPORT BOOL LockWindowUpdate(HANDLE h)
{
    if (h && locked_update && locked_update != h)
        return 0;
    locked_update = h;
    return 1;
}

EXPORT int32_t SetWindowLongW(HANDLE h, int index, int32_t value)
{
    window *w = get_window(h);
    return w ? slot_set(&w->longs, index, value) : 0;
}

EXPORT int32_t GetWindowLongW(HANDLE h, int index)
{
    window *w = get_window(h);
    int32_t *value = w ? slot_find(&w->longs, index) : NULL;
    return value ? *value : 0;
}

EXPORT DWORD SetClassLongW(HANDLE h, int index, int32_t value)
{
    window *w = get_window(h);
    return w ? (DWORD) slot_set(&w->class_longs, index, value) : 0;
}

EXPORT DWORD GetClassLongW(HANDLE h, int index)
{
    window *w = get_window(h);
    int32_t *value = w ? slot_find(&w->class_longs, index) : NULL;
    return value ? (DWORD) *value : 0;
}

EXPORT int GetWindowTextW(HANDLE h, WCHAR *buffer, int max_count)
{
    window *w = get_window(h);
    if (!w || max_count <= 0)
        return 0;
    if (!buffer) {
        set_error(ERROR_INVALID_PARAMETER);
        return 0;
    }
    size_t count = w->text_length < (size_t) max_count - 1 ? w->text_length : (size_t) max_count - 1;
    memcpy(buffer, w->text, count * sizeof(WCHAR));
    buffer[count] = 0;
    return (int) count;
}

static int compare_order(const void *a, const void *b)
{
    unsigned long x = (*(window *const *) a)->order, y = (*(window *const *) b)->order;
    return x < y ? -1 : x > y;
}

EXPORT HANDLE GetNextDlgTabItem(HANDLE dialog, HANDLE control, BOOL previous)
{
    if (!get_window(dialog))
        return NULL;
    size_t count = 0, at = 0;
    for (window *w = windows; w; w = w->next)
        count += w->parent == dialog;
    if (!count)
        return NULL;
    window **children = malloc(count * sizeof(window *));
    for (window *w = windows; w; w = w->next)
        if (w->parent == dialog)
            children[at++] = w;
    qsort(children, count, sizeof(window *), compare_order);
    /* start just outside the list when control is not one of the children */
    long start = previous ? (long) count : -1;
    for (size_t i = 0; i < count; i++)
        if (control && children[i]->h == control)
            start = (long) i;
    HANDLE found = NULL;
    for (size_t step = 1; step <= count && !found; step++) {
        long i = previous ? start - (long) step : start + (long) step;
        window *w = children[((i % (long) count) + (long) count) % (long) count];
        if (w->visible && w->enabled)
            found = w->h;
    }
    free(children);
    return found;
}

typedef struct { uintptr_t dwData; DWORD cbData; void *lpData; } COPYDATASTRUCT;

typedef struct {
    UINT mask;
    int cxy;
    WCHAR *pszText;
    HANDLE hbm;
    int cchTextMax;
    int fmt;
    LPARAM lParam;
    int iImage;
    int iOrder;
    UINT type;
    void *pvFilter;
    UINT state;
} HDITEMW;

static LRESULT handle_message(window *w, UINT message, WPARAM wparam, LPARAM lparam)
{
    switch (message) {
    case 0x000C: { /* WM_SETTEXT */
        const WCHAR *text = (const WCHAR *) lparam;
        size_t length = 0;
        while (text && text[length])
            length++;
        w->text = realloc(w->text, (length + 1) * sizeof(WCHAR));
        if (length)
            memcpy(w->text, text, length * sizeof(WCHAR));
        w->text_length = length;
        return 1;
    }
    case 0x004A: { /* WM_COPYDATA */
        const COPYDATASTRUCT *data = (const COPYDATASTRUCT *) lparam;
        return data && (data->cbData == 0 || data->lpData);
    }
    case 0x101F: /* LVM_GETHEADER */
        if (!w->header) {
            window *header = new_window(NULL);
            header->is_header = 1;
            header->parent = w->h;
            header->order = ++order_counter;
            w->header = header->h;
        }
        return (LRESULT) w->header;
    case 0x120C: { /* HDM_SETITEMW */
        const HDITEMW *item = (const HDITEMW *) lparam;
        if (!w->is_header || (intptr_t) wparam < 0 || !item || !(item->mask & 0x0004))
            return 0;
        slot_set(&w->item_formats, (int) wparam, item->fmt);
        return 1;
    }
    case 0x120B: { /* HDM_GETITEMW */
        HDITEMW *item = (HDITEMW *) lparam;
        int32_t *format = w->is_header && item ? slot_find(&w->item_formats, (int) wparam) : NULL;
        if (!format)
            return 0;
        item->fmt = *format;
        return 1;
    }
    default:
        return 0;
    }
}

EXPORT LRESULT SendMessageW(HANDLE h, UINT message, WPARAM wparam, LPARAM lparam)
{
    window *w = get_window(h);
    return w ? handle_message(w, message, wparam, lparam) : 0;
}

EXPORT BOOL SendNotifyMessageW(HANDLE h, UINT message, WPARAM wparam, LPARAM lparam)
{
    window *w = get_window(h);
    if (!w)
        return 0;
    handle_message(w, message, wparam, lparam);
    return 1;
}

EXPORT BOOL PostMessageW(HANDLE h, UINT message, WPARAM wparam, LPARAM lparam)
{
    (void) h; (void) message; (void) wparam; (void) lparam;
    posted++;
    return 1;
}

EXPORT void PostQuitMessage(int exit_code)
{
    (void) exit_code;
    posted++;
}

EXPORT DWORD MsgWaitForMultipleObjects(DWORD count, HANDLE *handles, BOOL wait_all, DWORD milliseconds, DWORD wake_mask)
{
    (void) milliseconds;
    if (count > 63 || (count && !handles)) {
        set_error(ERROR_INVALID_PARAMETER);
        return WAIT_FAILED;
    }
    if (!wait_all) {
        for (DWORD i = 0; i < count; i++)
            if (is_signalled(handles[i])) {
                reset_event(handles[i]);
                return i;
            }
    } else if (count) {
        DWORD ready = 0;
        while (ready < count && is_signalled(handles[ready]))
            ready++;
        if (ready == count) {
            for (DWORD i = 0; i < count; i++)
                reset_event(handles[i]);
            return 0;
        }
    }
    if ((wake_mask & (0x0008 | 0x0100)) && posted != answered) { /* QS_POSTMESSAGE, QS_ALLPOSTMESSAGE */
        answered = posted;
        return count;
    }
    return WAIT_TIMEOUT;
}

EXPORT DWORD WaitForInputIdle(HANDLE process, DWORD milliseconds)
{
    (void) milliseconds;
    return has_handle(process) ? 0 : WAIT_FAILED;
}

EXPORT UINT GetDoubleClickTime(void) { return 500; }

/* ======================================== gdi32 ======================================== */

typedef struct { int32_t x, y; } POINT;

enum { KIND_BRUSH, KIND_PEN, KIND_FONT, KIND_BITMAP, KIND_REGION, KIND_PALETTE };
enum { REGION_RECT, REGION_ELLIPSE, REGION_POLYGON, REGION_COMBINED };

typedef struct region {
    int type;
    int32_t left, top, right, bottom; /* a rectangle's or an ellipse's box */
    POINT *points;                    /* a polygon */
    int point_count, fill_mode;
    int mode;                         /* a combination of two regions */
    struct region *a, *b;
} region;

typedef struct gdi_object {
    HANDLE h;
    struct gdi_object *next;
    int kind, stock;
    region *region;
} gdi_object;

typedef struct dc {
    HANDLE h;
    struct dc *next;
    HANDLE window;
    int from_get_dc;
    HANDLE selected[4]; /* brush, pen, font and bitmap, by kind */
    COLORREF text_color, background_color;
    POINT position;
    int path_state;     /* 0 none, 1 open, 2 closed */
    POINT *path;
    int path_count;
} dc;

static gdi_object *objects;
static dc *dcs;
static uintptr_t next_handle = 0x100000;

static const int stock_kinds[17] = {
    KIND_BRUSH, KIND_BRUSH, KIND_BRUSH, KIND_BRUSH, KIND_BRUSH, KIND_BRUSH, KIND_PEN, KIND_PEN, KIND_PEN,
    -1, KIND_FONT, KIND_FONT, KIND_FONT, KIND_FONT, KIND_FONT, KIND_PALETTE, KIND_FONT
};
#define STOCK_HANDLE(i) ((HANDLE) (uintptr_t) (0x8000 + (i)))
#define DEFAULT_BITMAP STOCK_HANDLE(17)

static gdi_object *add_object(HANDLE h, int kind, int stock)
{
    gdi_object *o = calloc(1, sizeof(gdi_object));
    o->h = h;
    o->kind = kind;
    o->stock = stock;
    o->next = objects;
    objects = o;
    return o;
}

/* the stock objects, made once when the library is loaded */
__attribute__((constructor)) static void make_stock(void)
{
    for (int i = 0; i < 17; i++)
        if (stock_kinds[i] >= 0)
            add_object(STOCK_HANDLE(i), stock_kinds[i], 1);
    add_object(DEFAULT_BITMAP, KIND_BITMAP, 1);
}

static gdi_object *new_object(int kind)
{
    return add_object((HANDLE) next_handle++, kind, 0);
}

static gdi_object *find_object(HANDLE h)
{
    for (gdi_object *o = objects; o && h; o = o->next)
        if (o->h == h)
            return o;
    set_error(ERROR_INVALID_HANDLE);
    return NULL;
}

static region *find_region(HANDLE h)
{
    gdi_object *o = find_object(h);
    return o && o->kind == KIND_REGION ? o->region : NULL;
}

static dc *find_dc(HANDLE h)
{
    for (dc *d = dcs; d && h; d = d->next)
        if (d->h == h)
            return d;
    set_error(ERROR_INVALID_HANDLE);
    return NULL;
}

static dc *new_dc(HANDLE window, int from_get_dc)
{
    dc *d = calloc(1, sizeof(dc));
    d->h = (HANDLE) next_handle++;
    d->window = window;
    d->from_get_dc = from_get_dc;
    d->selected[KIND_BRUSH] = STOCK_HANDLE(0); /* WHITE_BRUSH */
    d->selected[KIND_PEN] = STOCK_HANDLE(7);   /* BLACK_PEN */
    d->selected[KIND_FONT] = STOCK_HANDLE(13); /* SYSTEM_FONT */
    d->selected[KIND_BITMAP] = DEFAULT_BITMAP;
    d->background_color = 0xFFFFFF;
    d->next = dcs;
    dcs = d;
    return d;
}

static void delete_dc(dc *d)
{
    for (dc **p = &dcs; *p; p = &(*p)->next)
        if (*p == d) {
            *p = d->next;
            break;
        }
    free(d->path);
    free(d);
}

EXPORT HANDLE GetDC(HANDLE h) { return new_dc(h, 1)->h; }

EXPORT int ReleaseDC(HANDLE h, HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d || !d->from_get_dc || d->window != h)
        return 0;
    delete_dc(d);
    return 1;
}

EXPORT HANDLE CreateCompatibleDC(HANDLE hdc)
{
    (void) hdc;
    return new_dc(NULL, 0)->h;
}

EXPORT BOOL DeleteDC(HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d)
        return 0;
    delete_dc(d);
    return 1;
}

EXPORT HANDLE GetStockObject(int i)
{
    if (i < 0 || i > 16 || stock_kinds[i] < 0)
        return NULL;
    return STOCK_HANDLE(i);
}

EXPORT HANDLE CreateSolidBrush(COLORREF color)
{
    (void) color;
    return new_object(KIND_BRUSH)->h;
}

EXPORT HANDLE CreatePen(int style, int width, COLORREF color)
{
    (void) style; (void) width; (void) color;
    return new_object(KIND_PEN)->h;
}

EXPORT HANDLE CreateCompatibleBitmap(HANDLE hdc, int width, int height)
{
    (void) width; (void) height;
    return find_dc(hdc) ? new_object(KIND_BITMAP)->h : NULL;
}

EXPORT HANDLE CreateFontIndirectW(const void *logfont)
{
    if (!logfont) {
        set_error(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    return new_object(KIND_FONT)->h;
}

static void free_region(region *r)
{
    if (!r)
        return;
    free_region(r->a);
    free_region(r->b);
    free(r->points);
    free(r);
}

static region *copy_region(const region *r)
{
    region *copy = malloc(sizeof(region));
    *copy = *r;
    if (r->points) {
        copy->points = malloc(r->point_count * sizeof(POINT));
        memcpy(copy->points, r->points, r->point_count * sizeof(POINT));
    }
    copy->a = r->a ? copy_region(r->a) : NULL;
    copy->b = r->b ? copy_region(r->b) : NULL;
    return copy;
}

EXPORT BOOL DeleteObject(HANDLE h)
{
    gdi_object *o = find_object(h);
    if (!o)
        return 0;
    if (o->stock)
        return 1;
    for (gdi_object **p = &objects; *p; p = &(*p)->next)
        if (*p == o) {
            *p = o->next;
            break;
        }
    free_region(o->region);
    free(o);
    return 1;
}

EXPORT HANDLE SelectObject(HANDLE hdc, HANDLE h)
{
    dc *d = find_dc(hdc);
    gdi_object *o = d ? find_object(h) : NULL;
    if (!o || o->kind > KIND_BITMAP)
        return NULL;
    HANDLE old = d->selected[o->kind];
    d->selected[o->kind] = h;
    return old;
}

/* sets a DC's text or background colour and returns the one before */
static COLORREF set_color(HANDLE hdc, int background, COLORREF color)
{
    dc *d = find_dc(hdc);
    if (!d)
        return CLR_INVALID;
    COLORREF *kept = background ? &d->background_color : &d->text_color;
    COLORREF old = *kept;
    *kept = color;
    return old;
}

EXPORT COLORREF SetTextColor(HANDLE hdc, COLORREF color) { return set_color(hdc, 0, color); }

EXPORT COLORREF SetBkColor(HANDLE hdc, COLORREF color) { return set_color(hdc, 1, color); }

/* ---- regions ---- */

static HANDLE new_region(region *r)
{
    gdi_object *o = new_object(KIND_REGION);
    o->region = r;
    return o->h;
}

static HANDLE box_region(int type, int left, int top, int right, int bottom)
{
    region *r = calloc(1, sizeof(region));
    r->type = type;
    r->left = left < right ? left : right;
    r->right = left < right ? right : left;
    r->top = top < bottom ? top : bottom;
    r->bottom = top < bottom ? bottom : top;
    return new_region(r);
}

EXPORT HANDLE CreateRectRgn(int left, int top, int right, int bottom)
{
    return box_region(REGION_RECT, left, top, right, bottom);
}

EXPORT HANDLE CreateEllipticRgn(int left, int top, int right, int bottom)
{
    return box_region(REGION_ELLIPSE, left, top, right, bottom);
}

static HANDLE polygon_region(const POINT *points, int count, int fill_mode)
{
    region *r = calloc(1, sizeof(region));
    r->type = REGION_POLYGON;
    r->points = malloc((count ? count : 1) * sizeof(POINT));
    if (count)
        memcpy(r->points, points, count * sizeof(POINT));
    r->point_count = count;
    r->fill_mode = fill_mode;
    return new_region(r);
}

EXPORT HANDLE CreatePolygonRgn(const POINT *points, int count, int fill_mode)
{
    if (!points || count < 3 || (fill_mode != 1 && fill_mode != 2)) { /* ALTERNATE, WINDING */
        set_error(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    return polygon_region(points, count, fill_mode);
}

/* whether pixel (x, y) is in r; a pixel is tested at its centre */
static int region_contains(const region *r, int x, int y)
{
    double px = x + 0.5, py = y + 0.5;
    switch (r->type) {
    case REGION_RECT:
        return x >= r->left && x < r->right && y >= r->top && y < r->bottom;
    case REGION_ELLIPSE: {
        double rx = (r->right - r->left) / 2.0, ry = (r->bottom - r->top) / 2.0;
        if (rx <= 0 || ry <= 0)
            return 0;
        double dx = (px - (r->left + rx)) / rx, dy = (py - (r->top + ry)) / ry;
        return dx * dx + dy * dy <= 1.0;
    }
    case REGION_POLYGON: {
        int crossings = 0, winding = 0;
        for (int i = 0; i < r->point_count; i++) {
            POINT a = r->points[i], b = r->points[(i + 1) % r->point_count];
            if ((a.y <= py) == (b.y <= py))
                continue;
            if (a.x + (py - a.y) * (b.x - a.x) / (double) (b.y - a.y) > px) {
                crossings++;
                winding += b.y > a.y ? 1 : -1;
            }
        }
        return r->fill_mode == 1 ? crossings % 2 : winding != 0;
    }
    default: {
        int in_a = region_contains(r->a, x, y), in_b = region_contains(r->b, x, y);
        switch (r->mode) {
        case 1: return in_a && in_b;  /* RGN_AND */
        case 2: return in_a || in_b;  /* RGN_OR */
        case 3: return in_a != in_b;  /* RGN_XOR */
        default: return in_a && !in_b; /* RGN_DIFF */
        }
    }
    }
}

EXPORT BOOL PtInRegion(HANDLE h, int x, int y)
{
    region *r = find_region(h);
    return r ? region_contains(r, x, y) : 0;
}

EXPORT int CombineRgn(HANDLE destination, HANDLE source1, HANDLE source2, int mode)
{
    gdi_object *d = find_object(destination);
    region *a = find_region(source1), *b = mode == 5 ? NULL : find_region(source2); /* RGN_COPY */
    if (mode < 1 || mode > 5 || !d || d->kind != KIND_REGION || !a || (mode != 5 && !b))
        return 0; /* ERROR */
    region *result;
    if (mode == 5) {
        result = copy_region(a);
    } else {
        result = calloc(1, sizeof(region));
        result->type = REGION_COMBINED;
        result->mode = mode;
        result->a = copy_region(a);
        result->b = copy_region(b);
    }
    free_region(d->region);
    d->region = result;
    return result->type == REGION_RECT ? 2 : 3; /* SIMPLEREGION, COMPLEXREGION */
}

EXPORT BOOL FillRgn(HANDLE hdc, HANDLE h, HANDLE brush)
{
    return find_dc(hdc) && find_region(h) && find_object(brush);
}

/* ---- paths ---- */

static void add_path_point(dc *d)
{
    d->path = realloc(d->path, (d->path_count + 1) * sizeof(POINT));
    d->path[d->path_count++] = d->position;
}

static void clear_path(dc *d)
{
    free(d->path);
    d->path = NULL;
    d->path_count = 0;
    d->path_state = 0;
}

EXPORT BOOL BeginPath(HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d)
        return 0;
    clear_path(d);
    d->path_state = 1;
    add_path_point(d);
    return 1;
}

EXPORT BOOL LineTo(HANDLE hdc, int x, int y)
{
    dc *d = find_dc(hdc);
    if (!d)
        return 0;
    d->position.x = x;
    d->position.y = y;
    if (d->path_state == 1)
        add_path_point(d);
    return 1;
}

EXPORT BOOL EndPath(HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d || d->path_state != 1)
        return 0;
    d->path_state = 2;
    return 1;
}

EXPORT HANDLE PathToRegion(HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d || d->path_state != 2)
        return NULL;
    HANDLE h = polygon_region(d->path, d->path_count, 1); /* ALTERNATE */
    clear_path(d);
    return h;
}

static BOOL fill_path(HANDLE hdc)
{
    dc *d = find_dc(hdc);
    if (!d || d->path_state != 2)
        return 0;
    clear_path(d);
    return 1;
}

EXPORT BOOL FillPath(HANDLE hdc) { return fill_path(hdc); }

EXPORT BOOL StrokeAndFillPath(HANDLE hdc) { return fill_path(hdc); }

/* ---- drawing: nothing is drawn ---- */

EXPORT BOOL Ellipse(HANDLE hdc, int left, int top, int right, int bottom)
{
    (void) left; (void) top; (void) right; (void) bottom;
    return find_dc(hdc) != NULL;
}

EXPORT BOOL Rectangle(HANDLE hdc, int left, int top, int right, int bottom)
{
    (void) left; (void) top; (void) right; (void) bottom;
    return find_dc(hdc) != NULL;
}

EXPORT BOOL AngleArc(HANDLE hdc, int x, int y, DWORD radius, float start_angle, float sweep_angle)
{
    (void) x; (void) y; (void) radius; (void) start_angle; (void) sweep_angle;
    return find_dc(hdc) != NULL;
}

EXPORT BOOL SetPixelV(HANDLE hdc, int x, int y, COLORREF color)
{
    (void) x; (void) y; (void) color;
    return find_dc(hdc) != NULL;
}

/* a transfer needs a known target, and a known source unless the raster code reads none */
static BOOL can_transfer(HANDLE destination, HANDLE source, DWORD rop)
{
    if (!find_dc(destination))
        return 0;
    if (source)
        return find_dc(source) != NULL;
    /* PATCOPY, PATINVERT, DSTINVERT, BLACKNESS, WHITENESS */
    if (rop == 0x00F00021 || rop == 0x005A0049 || rop == 0x00550009 || rop == 0x00000042 || rop == 0x00FF0062)
        return 1;
    set_error(ERROR_INVALID_HANDLE);
    return 0;
}

EXPORT BOOL BitBlt(HANDLE hdc, int x, int y, int cx, int cy, HANDLE source, int x1, int y1, DWORD rop)
{
    (void) x; (void) y; (void) cx; (void) cy; (void) x1; (void) y1;
    return can_transfer(hdc, source, rop);
}

EXPORT BOOL StretchBlt(HANDLE hdc, int x, int y, int w, int h, HANDLE source, int x1, int y1, int w1, int h1, DWORD rop)
{
    (void) x; (void) y; (void) w; (void) h; (void) x1; (void) y1; (void) w1; (void) h1;
    return can_transfer(hdc, source, rop);
}

/* ======================================== kernel32 ======================================== */

static int has_console;

EXPORT DWORD GetLastError(void) { return last_error; }

EXPORT DWORD GetCurrentThreadId(void) { return (DWORD) syscall(SYS_gettid); }

EXPORT UINT GetOEMCP(void) { return 437; }

EXPORT void *LocalAlloc(UINT flags, size_t bytes)
{
    if (flags & ~(0x0002u | 0x0040u)) { /* LMEM_MOVEABLE, LMEM_ZEROINIT */
        set_error(ERROR_INVALID_PARAMETER);
        return NULL;
    }
    void *p = (flags & 0x0040) ? calloc(1, bytes ? bytes : 1) : malloc(bytes ? bytes : 1);
    if (!p)
        set_error(8); /* ERROR_NOT_ENOUGH_MEMORY */
    return p;
}

EXPORT void *LocalFree(void *p)
{
    free(p);
    return NULL;
}

EXPORT BOOL SetEvent(HANDLE h)
{
    if (!has_handle(h))
        return 0;
    if (!is_signalled(h)) {
        signalled = realloc(signalled, (signalled_count + 1) * sizeof(HANDLE));
        signalled[signalled_count++] = h;
    }
    return 1;
}

EXPORT BOOL CloseHandle(HANDLE h)
{
    if (!has_handle(h))
        return 0;
    reset_event(h);
    return 1;
}

EXPORT BOOL AllocConsole(void)
{
    if (has_console) {
        set_error(5); /* ERROR_ACCESS_DENIED */
        return 0;
    }
    has_console = 1;
    return 1;
}

EXPORT BOOL FreeConsole(void)
{
    if (!has_console) {
        set_error(ERROR_INVALID_PARAMETER);
        return 0;
    }
    has_console = 0;
    return 1;
}

EXPORT BOOL FreeLibrary(HANDLE module) { return has_handle(module); }

EXPORT BOOL EndUpdateResourceW(HANDLE update, BOOL discard)
{
    (void) discard;
    return has_handle(update);
}

/* ---- resources: a module is a PE image laid out as in its file ---- */

static uint32_t read16(const uint8_t *p) { return (uint32_t) p[0] | (uint32_t) p[1] << 8; }

static uint32_t read32(const uint8_t *p) { return read16(p) | read16(p + 2) << 16; }

static const uint8_t *image_base(HANDLE module) { return (const uint8_t *) ((uintptr_t) module & ~(uintptr_t) 3); }

/* the address in the file layout of an image's relative virtual address; NULL outside its sections */
static const uint8_t *map_rva(const uint8_t *base, uint32_t rva)
{
    const uint8_t *nt = base + read32(base + 0x3C);
    const uint8_t *section = nt + 24 + read16(nt + 20);
    for (uint32_t i = 0; i < read16(nt + 6); i++, section += 40) {
        uint32_t address = read32(section + 12), size = read32(section + 8);
        if (read32(section + 16) > size)
            size = read32(section + 16);
        if (rva >= address && rva - address < size)
            return base + read32(section + 20) + (rva - address);
    }
    return NULL;
}

/* the image's resource directory (data directory 2), or NULL */
static const uint8_t *resource_directory(const uint8_t *base)
{
    if (read16(base) != 0x5A4D) /* MZ */
        return NULL;
    const uint8_t *nt = base + read32(base + 0x3C), *optional = nt + 24;
    if (read32(nt) != 0x00004550) /* PE\0\0 */
        return NULL;
    int pe32plus = read16(optional) == 0x20B;
    if (!pe32plus && read16(optional) != 0x10B)
        return NULL;
    const uint8_t *directories = optional + (pe32plus ? 112 : 96);
    if (read32(optional + (pe32plus ? 108 : 92)) <= 2 || !read32(directories + 16) || !read32(directories + 20))
        return NULL;
    return map_rva(base, read32(directories + 16));
}

/* the entry of a resource directory level with integer id; id -1 takes the first one present */
static const uint8_t *find_entry(const uint8_t *root, const uint8_t *directory, long id)
{
    const uint8_t *entry = directory + 16 + 8 * read16(directory + 12); /* past the named entries */
    for (uint32_t i = 0; i < read16(directory + 14); i++, entry += 8)
        if (id < 0 || read32(entry) == (uint32_t) id)
            return root + (read32(entry + 4) & 0x7FFFFFFF);
    return NULL;
}

EXPORT HANDLE FindResourceExW(HANDLE module, const WCHAR *type, const WCHAR *name, uint16_t language)
{
    const uint8_t *root = module ? resource_directory(image_base(module)) : NULL;
    if (!root) {
        set_error(1812); /* ERROR_RESOURCE_DATA_NOT_FOUND */
        return NULL;
    }
    const uint8_t *types = (uintptr_t) type <= 0xFFFF ? find_entry(root, root, (long) (uintptr_t) type) : NULL;
    if (!types) {
        set_error(1813); /* ERROR_RESOURCE_TYPE_NOT_FOUND */
        return NULL;
    }
    const uint8_t *names = (uintptr_t) name <= 0xFFFF ? find_entry(root, types, (long) (uintptr_t) name) : NULL;
    if (!names) {
        set_error(1814); /* ERROR_RESOURCE_NAME_NOT_FOUND */
        return NULL;
    }
    const uint8_t *data = find_entry(root, names, language ? (long) language : -1);
    if (!data)
        set_error(1815); /* ERROR_RESOURCE_LANG_NOT_FOUND */
    return (HANDLE) data;
}

EXPORT DWORD SizeofResource(HANDLE module, HANDLE resource)
{
    if (!has_handle(module) || !has_handle(resource))
        return 0;
    return read32((const uint8_t *) resource + 4);
}

EXPORT void *LoadResource(HANDLE module, HANDLE resource)
{
    if (!has_handle(module) || !has_handle(resource))
        return NULL;
    return (void *) map_rva(image_base(module), read32(resource));
}

EXPORT void *LockResource(void *data) { return data; }

EXPORT BOOL FreeResource(void *data)
{
    (void) data;
    return 0;
}

/* ======================================== uxtheme ======================================== */

static const COLORREF system_colors[31] = {
    0xC8C8C8, 0x000000, 0xD1B499, 0xDBCDBF, 0xF0F0F0, 0xFFFFFF, 0x646464, 0x000000, 0x000000, 0x000000, 0xB4B4B4,
    0xFCF7F4, 0xABABAB, 0xD77800, 0xFFFFFF, 0xF0F0F0, 0xA0A0A0, 0x6D6D6D, 0x000000, 0x000000, 0xFFFFFF, 0x696969,
    0xE3E3E3, 0x000000, 0xE1FFFF, 0x000000, 0xCC6600, 0xEAD1B9, 0xF2E4D7, 0xFF9933, 0xF0F0F0
};

EXPORT BOOL IsThemeActive(void) { return 1; }

EXPORT int32_t CloseThemeData(HANDLE theme) { return theme ? 0 : (int32_t) 0x80070006; /* S_OK, E_HANDLE */ }

EXPORT COLORREF GetThemeSysColor(HANDLE theme, int id)
{
    (void) theme;
    return id >= 0 && id <= 30 ? system_colors[id] : 0;
}

/* ======================================== msvcrt ======================================== */

#define DEFAULT_CONTROL_WORD 0x0009001Fu

static uint32_t control_word = DEFAULT_CONTROL_WORD;

EXPORT uint32_t _control87(uint32_t new_value, uint32_t mask)
{
    control_word = (control_word & ~mask) | (new_value & mask);
    return control_word;
}

EXPORT void _set_controlfp(uint32_t new_value, uint32_t mask) { _control87(new_value, mask); }

EXPORT uint32_t _statusfp(void)
{
    int raised = fetestexcept(FE_ALL_EXCEPT);
    return (raised & FE_INEXACT ? 0x1u : 0) | (raised & FE_UNDERFLOW ? 0x2u : 0) | (raised & FE_OVERFLOW ? 0x4u : 0)
        | (raised & FE_DIVBYZERO ? 0x8u : 0) | (raised & FE_INVALID ? 0x10u : 0);
}

EXPORT void _fpreset(void)
{
    feclearexcept(FE_ALL_EXCEPT);
    control_word = DEFAULT_CONTROL_WORD;
}
