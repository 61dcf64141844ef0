/*
 * Stand-in for the host application's libnxstyler, its block-styler library. A dialog is made from
 * a plain-text definition, one item a line, "<ClassName> <IDENTIFIER>"; an item's kind is its
 * class's place in the dialog's item-type order. There is no user: the host side presses the
 * answer that the next show returns. Live dialogs are kept in a list, and every entry point checks
 * its dialog against it before it reads anything.
 */
#include <stdlib.h>
#include <string.h>

#define STYLER_BAD_DEFINITION 1
#define STYLER_NOT_A_DIALOG 2
#define STYLER_NO_SUCH_ITEM 3
#define STYLER_NO_ANSWER 4
#define STYLER_KIND_COUNT 28
#define STYLER_SELECTION_BOX 10

/* The item classes in the dialog's item-type order, as full managed type names. */
#define UI "NXOpen.UIStyler."
static const char *class_names[STYLER_KIND_COUNT] = {
    UI "PushButton", UI "DialogItem", UI "RadioBox", UI "RealItem", UI "RealScale", UI "BitMap",
    UI "RowColumn", UI "ButtonLayout", UI "ScrolledWindow", UI "ColorTool", UI "SelectionBox",
    UI "Separator", UI "SingleSelectList", UI "StringItem", UI "GroupBox", UI "IntegerItem",
    UI "IntegerScale", UI "MultiSelectList", UI "LabelItem", UI "MultiTextBox", UI "TabControl",
    UI "OptionMenu", UI "Toggle", UI "OptionToggle", UI "ToolPalette", UI "WideString",
    UI "PropertyPage", UI "CollapsibleGroup"
};

struct item {
    char *identifier;
    int kind;
    char selection;     /* its address is the item's selection handle */
};

struct dialog {
    struct item *items;
    int item_count;
    int answer;         /* the pressed answer, or -1 */
    int registered;
    int is_top_dialog;
    struct dialog *next;
};

static struct dialog *live_dialogs;

static int is_live(void *dialog)
{
    struct dialog *d;
    for (d = live_dialogs; d != NULL; d = d->next)
        if (d == dialog)
            return 1;
    return 0;
}

static void free_dialog(struct dialog *d)
{
    int i;
    for (i = 0; i < d->item_count; i++)
        free(d->items[i].identifier);
    free(d->items);
    free(d);
}

static int kind_of(const char *class_name)
{
    int kind;
    for (kind = 0; kind < STYLER_KIND_COUNT; kind++)
        if (strcmp(class_names[kind] + strlen(UI), class_name) == 0)
            return kind;
    return -1;
}

/* Host side: a new dialog from its definition. */
int STUB_DIALOG_create(const char *definition, void **dialog)
{
    struct dialog *d = calloc(1, sizeof *d);
    char *text = strdup(definition != NULL ? definition : "");
    char *line, *rest = text;
    int status = 0;

    d->answer = -1;
    while (status == 0 && (line = strtok_r(rest, "\r\n", &rest)) != NULL) {
        char *words;
        char *class_name = strtok_r(line, " \t", &words);
        char *identifier = strtok_r(NULL, " \t", &words);
        if (class_name == NULL)
            continue;
        if (identifier == NULL || kind_of(class_name) < 0) {
            status = STYLER_BAD_DEFINITION;
            break;
        }
        d->items = realloc(d->items, (d->item_count + 1) * sizeof *d->items);
        d->items[d->item_count].identifier = strdup(identifier);
        d->items[d->item_count++].kind = kind_of(class_name);
    }
    free(text);
    if (status == 0 && d->item_count == 0)
        status = STYLER_BAD_DEFINITION;
    if (status != 0) {
        free_dialog(d);
        return status;
    }
    d->next = live_dialogs;
    live_dialogs = d;
    *dialog = d;
    return 0;
}

static struct item *find_item(struct dialog *d, const char *identifier, int kind)
{
    int i;
    for (i = 0; identifier != NULL && i < d->item_count; i++)
        if (d->items[i].kind == kind && strcmp(d->items[i].identifier, identifier) == 0)
            return &d->items[i];
    return NULL;
}

/* Host side: the selection handle of the dialog's selection box of that identifier. */
int STUB_DIALOG_get_selection_handle(void *dialog, const char *identifier, void **handle)
{
    struct item *item;
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    item = find_item(dialog, identifier, STYLER_SELECTION_BOX);
    if (item == NULL)
        return STYLER_NO_SUCH_ITEM;
    *handle = &item->selection;
    return 0;
}

/* Host side: the answer the user gives at the dialog's next show. */
int STUB_DIALOG_press(void *dialog, int response)
{
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    ((struct dialog *)dialog)->answer = response;
    return 0;
}

/* Host side: what the dialog menu holds for the dialog. */
int STUB_DIALOG_registration(void *dialog, int *registered, int *is_top_dialog)
{
    struct dialog *d = dialog;
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    *registered = d->registered;
    *is_top_dialog = d->is_top_dialog;
    return 0;
}

int XJA_DIALOG_get_styler_item(void *dialog, const char *identifier, int type, void **item)
{
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    *item = find_item(dialog, identifier, type);
    return *item != NULL ? 0 : STYLER_NO_SUCH_ITEM;
}

#define TYPED_GETTER(name, kind) \
    int XJA_DIALOG_get_##name(void *dialog, const char *identifier, void **item) \
    { \
        return XJA_DIALOG_get_styler_item(dialog, identifier, kind, item); \
    }

TYPED_GETTER(push_button, 0)
TYPED_GETTER(dialog_index, 1)
TYPED_GETTER(radio_box, 2)
TYPED_GETTER(real_item, 3)
TYPED_GETTER(real_scale, 4)
TYPED_GETTER(bitmap, 5)
TYPED_GETTER(row_column, 6)
TYPED_GETTER(button_layout, 7)
TYPED_GETTER(scrolled_window, 8)
TYPED_GETTER(color_tool, 9)
TYPED_GETTER(selection_box, 10)
TYPED_GETTER(separator, 11)
TYPED_GETTER(single_select_list, 12)
TYPED_GETTER(string_item, 13)
TYPED_GETTER(group_box, 14)
TYPED_GETTER(integer_item, 15)
TYPED_GETTER(integer_scale, 16)
TYPED_GETTER(multi_select_list, 17)
TYPED_GETTER(label_item, 18)
TYPED_GETTER(multi_text_box, 19)
TYPED_GETTER(tab_control, 20)
TYPED_GETTER(option_menu, 21)
TYPED_GETTER(toggle, 22)
TYPED_GETTER(option_toggle, 23)
TYPED_GETTER(tool_palette, 24)
TYPED_GETTER(wide_string, 25)
TYPED_GETTER(property_page, 26)
TYPED_GETTER(collapsible_group, 27)

/* The item's class; the item is looked for among the live dialogs' items before it is read. */
int XJAX_DIALOG_get_subclass_name(void *item, const char **class_name)
{
    struct dialog *d;
    int i;
    for (d = live_dialogs; d != NULL; d = d->next)
        for (i = 0; i < d->item_count; i++)
            if (item == &d->items[i]) {
                *class_name = class_names[d->items[i].kind];
                return 0;
            }
    return STYLER_NO_SUCH_ITEM;
}

/* The item of this dialog whose selection handle select is; null and foreign handles match none. */
int XJA_DIALOG_get_dialog_item_using_selection_handle(void *dialog, void *select, void **item)
{
    struct dialog *d = dialog;
    int i;
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    for (i = 0; i < d->item_count; i++)
        if (select == &d->items[i].selection) {
            *item = &d->items[i];
            return 0;
        }
    return STYLER_NO_SUCH_ITEM;
}

int XJA_DIALOG_show(void *dialog, int *response)
{
    struct dialog *d = dialog;
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    if (d->answer < 0)
        return STYLER_NO_ANSWER;
    *response = d->answer;
    d->answer = -1;
    return 0;
}

int XJA_DIALOG_register_with_ui_menu(void *dialog, int is_top_dialog)
{
    struct dialog *d = dialog;
    if (!is_live(dialog))
        return STYLER_NOT_A_DIALOG;
    d->registered = 1;
    d->is_top_dialog = is_top_dialog;
    return 0;
}

int XJA_DIALOG_dispose(void *dialog)
{
    struct dialog **link;
    for (link = &live_dialogs; *link != NULL; link = &(*link)->next)
        if (*link == dialog) {
            *link = ((struct dialog *)dialog)->next;
            free_dialog(dialog);
            return 0;
        }
    return STYLER_NOT_A_DIALOG;
}
