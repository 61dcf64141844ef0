/*
 * Stand-in for the host application's libjam, its call framework: JAM_start_call lets every call
 * through, and a tag table gives each persistent object the host registers (STUB_JAM_add_tag) the
 * tag by which JAM_lookup_tag finds it again.
 */
#include <stdlib.h>

#define JAM_UNKNOWN_TAG 3

static void **objects;
static unsigned int object_count;

int JAM_start_call(void)
{
    return 0;
}

/* Host side: registers obj and gives its tag; tags start at 1, 0 is never handed out. */
int STUB_JAM_add_tag(void *obj, unsigned int *tag)
{
    objects = realloc(objects, (object_count + 1) * sizeof *objects);
    objects[object_count++] = obj;
    *tag = object_count;
    return 0;
}

int JAM_lookup_tag(unsigned int tag, void **obj)
{
    if (tag == 0 || tag > object_count)
        return JAM_UNKNOWN_TAG;
    *obj = objects[tag - 1];
    return 0;
}
