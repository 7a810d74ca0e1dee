/*
 * Stand-in for Windows' COM activation (ole32.dll), built into libole32.so.
 * CoRegisterClassObject keeps a (CLSID, class factory) pair in a small table, and
 * CoCreateInstance asks the factory registered for a CLSID to create the object, as
 * Windows does once a component is registered. Only these two calls are provided.
 */
#include <stdint.h>
#include <stddef.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef uint32_t (*AddRefFunc)(void *self);
typedef HRESULT (*CreateInstanceFunc)(void *self, void *outer, const GUID *iid, void **ppv);

#define S_OK 0
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MAX_CLASSES 64

static struct { GUID clsid; void *factory; } classes[MAX_CLASSES];
static int class_count;

/* Slot of a method in the vtable of a COM object: IUnknown's AddRef is 1, IClassFactory's CreateInstance 3. */
static void *method(void *object, int slot)
{
    return (*(void ***)object)[slot];
}

HRESULT CoRegisterClassObject(const GUID *clsid, void *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    ((AddRefFunc)method(factory, 1))(factory);
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = (uint32_t)++class_count;
    return S_OK;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **ppv)
{
    int i;
    for (i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return ((CreateInstanceFunc)method(classes[i].factory, 3))(classes[i].factory, outer, iid, ppv);
    *ppv = NULL;
    return REGDB_E_CLASSNOTREG;
}
