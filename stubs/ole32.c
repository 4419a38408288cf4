/* Stand-in for the report server and ole32's CoCreateInstance: a page of shapes. */
#include <stdlib.h>
#include <string.h>

typedef void **obj;
static obj **page, shapes, range;
static int count, selected; /* the first `selected` form the ShapeRange */

static int QueryInterface(obj *self, void *iid, obj **out) { *out = self; return 0; }
static int AddRef(obj *self) { return 1; }

static obj *Item(obj *self, int index)
{
    return index > 0 && index <= (self == &range ? selected : count) ? page[index - 1] : NULL;
}

static obj *Add(obj *self, int type, int left, int top, int right, int bottom)
{
    page = realloc(page, ++count * sizeof *page);
    page[count - 1] = malloc(sizeof *self);
    *page[count - 1] = *self;
    return page[count - 1];
}

static void Delete(obj *self)
{
    count -= selected;
    memmove(page, page + selected, count * sizeof *page);
    selected = 0;
}

static void SelectAll(obj *self) { selected = count; }

static void *vtable[] = { QueryInterface, AddRef, AddRef, 0, 0, 0, 0, Item, Add, Delete, SelectAll };

int CoCreateInstance(unsigned *clsid, void *outer, int context, void *iid, obj **out)
{
    shapes = range = vtable;
    *out = *clsid == 0x606F9C7E ? &shapes : &range;
    return 0;
}
