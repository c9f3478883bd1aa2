/* Stand-in for the parts of Microsoft's C runtime, C++ library and KERNEL32 that the module's jobs
 * call, built into libcrtstandin.so; ProcGenAPIWrapper.dll.config maps the DLL names to it. memmove
 * is libc's, found through this library. The module keeps native pointers in 32-bit ints, as its x86
 * build did, so every block that new and AllocateArray hand out lies in one region mapped below 2 GiB. */
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/mman.h>
#include <sys/random.h>

#define REGION_ADDRESS ((char *)0x10000000)
#define REGION_SIZE ((size_t)1 << 30)

/* Each block starts with a header that keeps its size; a deleted block goes on the free list and is
 * handed out again to a request that fits. */
typedef struct block {
    size_t size;
    struct block *next_free;
} block;

static pthread_mutex_t heap_lock = PTHREAD_MUTEX_INITIALIZER;
static char *region, *region_top;
static block *free_list;

static void *allocate(size_t size)
{
    block *found = NULL;
    size = (size + 15) & ~(size_t)15;
    pthread_mutex_lock(&heap_lock);
    if (region == NULL) {
        char *mapped = mmap(REGION_ADDRESS, REGION_SIZE, PROT_READ | PROT_WRITE,
                            MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE, -1, 0);
        if (mapped != MAP_FAILED && (uintptr_t)mapped + REGION_SIZE <= 0x80000000u)
            region = region_top = mapped;
        else if (mapped != MAP_FAILED)
            munmap(mapped, REGION_SIZE);
    }
    for (block **link = &free_list; *link != NULL; link = &(*link)->next_free) {
        if ((*link)->size >= size) {
            found = *link;
            *link = found->next_free;
            break;
        }
    }
    if (found == NULL && region != NULL && sizeof(block) + size <= (size_t)(region + REGION_SIZE - region_top)) {
        found = (block *)region_top;
        found->size = size;
        region_top += sizeof(block) + size;
    }
    pthread_mutex_unlock(&heap_lock);
    return found != NULL ? found + 1 : NULL;
}

void *new(unsigned int size) { return allocate(size); }

void *AllocateArray(unsigned int size) { return allocate(size); }

void delete(void *pointer)
{
    if (pointer == NULL)
        return;
    block *freed = (block *)pointer - 1;
    pthread_mutex_lock(&heap_lock);
    freed->next_free = free_list;
    free_list = freed;
    pthread_mutex_unlock(&heap_lock);
}

double _hypot(double x, double y) { return hypot(x, y); }

/* A _Container_base0 keeps no iterator list, so there is nothing to orphan. */
void OrphanAll(void *container) { (void)container; }

/* An uncaught C++ exception ends a native program: each prints its message and aborts. */
static void fail(const char *kind, const char *message)
{
    fprintf(stderr, "%s: %s\n", kind, message);
    abort();
}

void ThrowBadAlloc(void) { fail("std::bad_alloc", "bad allocation"); }
void ThrowLengthError(const char *message) { fail("std::length_error", message); }
void ThrowOutOfRange(const char *message) { fail("std::out_of_range", message); }

/* The module's own exit lists have run by then; what is left is flushing the streams. */
void _cexit(void) { fflush(NULL); }

/* A reversible encoding with a value chosen once per process. */
static uintptr_t cookie;

__attribute__((constructor)) static void choose_cookie(void)
{
    if (getrandom(&cookie, sizeof cookie, 0) != sizeof cookie)
        cookie = (uintptr_t)&cookie ^ (uintptr_t)0x5a5a5a5a;
}

void *EncodePointer(void *pointer) { return (void *)((uintptr_t)pointer ^ cookie); }
void *DecodePointer(void *pointer) { return (void *)((uintptr_t)pointer ^ cookie); }
