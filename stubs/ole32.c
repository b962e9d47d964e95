/*
 * Stand-in for ole32.dll under Mono: the native video-editing control does not exist on this
 * machine, so CoCreateInstance hands the activation to the managed stand-in (VideoEditStub.dll,
 * beside this library), which answers with the COM interface of a new stand-in object. Built as
 * libole32.so; Mono finds it on LD_LIBRARY_PATH. It uses the embedding API of the running mono.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdint.h>
#include <string.h>

typedef struct _MonoObject MonoObject;

extern void *mono_domain_get(void);
extern void *mono_domain_assembly_open(void *domain, const char *name);
extern void *mono_assembly_get_image(void *assembly);
extern void *mono_class_from_name(void *image, const char *name_space, const char *name);
extern void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
extern MonoObject *mono_runtime_invoke(void *method, void *obj, void **params, MonoObject **exc);
extern void *mono_object_unbox(MonoObject *obj);

#define REGDB_E_CLASSNOTREG ((int32_t) 0x80040154)
#define E_POINTER ((int32_t) 0x80004003)
#define E_FAIL ((int32_t) 0x80004005)

int32_t CoCreateInstance(const void *rclsid, void *outer, uint32_t context, const void *riid, void **ppv)
{
    Dl_info info;
    char path[PATH_MAX];
    char *slash;
    void *assembly, *klass, *method, *args[1];
    MonoObject *result, *exc = NULL;

    (void) outer; (void) context; (void) riid;
    if (ppv == NULL)
        return E_POINTER;
    *ppv = NULL;
    if (!dladdr((void *) CoCreateInstance, &info) || strlen(info.dli_fname) + 20 > sizeof path)
        return E_FAIL;
    strcpy(path, info.dli_fname);
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "VideoEditStub.dll");

    assembly = mono_domain_assembly_open(mono_domain_get(), path);
    if (assembly == NULL)
        return REGDB_E_CLASSNOTREG;
    klass = mono_class_from_name(mono_assembly_get_image(assembly), "VideoEditStub", "ClassFactory");
    method = klass ? mono_class_get_method_from_name(klass, "CreateInstance", 1) : NULL;
    if (method == NULL)
        return REGDB_E_CLASSNOTREG;

    args[0] = &rclsid;
    result = mono_runtime_invoke(method, NULL, args, &exc);
    if (exc != NULL || result == NULL)
        return E_FAIL;
    *ppv = *(void **) mono_object_unbox(result);
    return *ppv ? 0 : REGDB_E_CLASSNOTREG;
}
