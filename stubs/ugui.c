/*
 * Stand-in for the host application's libugui, its menu library. The host side presses a button,
 * given by its path of menus then the button ("File/Export/Image"), on a menu bar; that gives a
 * button event, which holds the button, the menus above it, the bar and the application. Live
 * events are kept in a list, and every entry point checks its event against it before it reads.
 */
#include <stdlib.h>
#include <string.h>

#define UGUI_BAD_PATH 1
#define UGUI_NOT_AN_EVENT 2

struct button_event {
    char *menu_bar_name;
    int application_id;
    char *path;             /* the path, cut at each '/' */
    char **parts;           /* the menus, outermost first, then the button */
    int part_count;
    char button;            /* its address is the pressed button, the same for every read */
    struct button_event *next;
};

static struct button_event *live_events;

static struct button_event *live(void *button_event)
{
    struct button_event *e;
    for (e = live_events; e != NULL; e = e->next)
        if (e == button_event)
            return e;
    return NULL;
}

/* Host side: the user pressed the button at buttonPath on menu bar menuBarName. */
int STUB_MB_press_button(const char *menuBarName, const char *buttonPath, int applicationId, void **buttonEvent)
{
    struct button_event *e;
    char *part, *rest;

    /* a path with no name in it, such as "" or "/", is refused */
    if (menuBarName == NULL || buttonPath == NULL || strspn(buttonPath, "/") == strlen(buttonPath))
        return UGUI_BAD_PATH;
    e = calloc(1, sizeof *e);
    e->menu_bar_name = strdup(menuBarName);
    e->application_id = applicationId;
    e->path = rest = strdup(buttonPath);
    while ((part = strtok_r(rest, "/", &rest)) != NULL) {
        e->parts = realloc(e->parts, (e->part_count + 1) * sizeof *e->parts);
        e->parts[e->part_count++] = part;
    }
    e->next = live_events;
    live_events = e;
    *buttonEvent = e;
    return 0;
}

int XJA_MB_BUTTON_EVENT_get_active_button(void *buttonEvent, void **button)
{
    struct button_event *e = live(buttonEvent);
    if (e == NULL)
        return UGUI_NOT_AN_EVENT;
    *button = &e->button;
    return 0;
}

int XJA_MB_BUTTON_EVENT_get_application_id(void *buttonEvent, int *applicationId)
{
    struct button_event *e = live(buttonEvent);
    if (e == NULL)
        return UGUI_NOT_AN_EVENT;
    *applicationId = e->application_id;
    return 0;
}

int XJA_MB_BUTTON_EVENT_get_menu_ancestors(void *buttonEvent, int *numAncestors, char ***ancestors)
{
    struct button_event *e = live(buttonEvent);
    if (e == NULL)
        return UGUI_NOT_AN_EVENT;
    *numAncestors = e->part_count - 1;
    *ancestors = e->parts;
    return 0;
}

int XJA_MB_BUTTON_EVENT_get_menu_bar_name(void *buttonEvent, const char **name)
{
    struct button_event *e = live(buttonEvent);
    if (e == NULL)
        return UGUI_NOT_AN_EVENT;
    *name = e->menu_bar_name;
    return 0;
}

int XJA_MB_BUTTON_EVENT_dispose(void *buttonEvent)
{
    struct button_event **link;
    for (link = &live_events; *link != NULL; link = &(*link)->next)
        if (*link == buttonEvent) {
            struct button_event *e = *link;
            *link = e->next;
            free(e->parts);
            free(e->path);
            free(e->menu_bar_name);
            free(e);
            return 0;
        }
    return UGUI_NOT_AN_EVENT;
}
