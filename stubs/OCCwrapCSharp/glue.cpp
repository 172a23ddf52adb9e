// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the exception and
// string callbacks the C# side registers at start-up, and the transient base (see swig_glue.h).
#include "swig_glue.h"
#include <cstdlib>
#include <cstring>

static SWIG_CSharpExceptionCallback_t exceptionCallbacks[11];
static SWIG_CSharpExceptionArgumentCallback_t argumentCallbacks[3];
static SWIG_CSharpStringHelperCallback stringCallback;

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char* msg) {
  if (exceptionCallbacks[code]) exceptionCallbacks[code](msg);
}

void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char* msg, const char* param) {
  if (argumentCallbacks[code]) argumentCallbacks[code](msg, param);
}

// A string returned to C# is handed to the runtime, which frees it after making the managed copy.
char* SWIG_csharp_string(const char* s) {
  if (stringCallback) return stringCallback(s ? s : "");
  return strdup(s ? s : "");
}

EXPORT void SWIGRegisterExceptionCallbacks_OCCwrapCSharp(
    SWIG_CSharpExceptionCallback_t application, SWIG_CSharpExceptionCallback_t arithmetic,
    SWIG_CSharpExceptionCallback_t divideByZero, SWIG_CSharpExceptionCallback_t indexOutOfRange,
    SWIG_CSharpExceptionCallback_t invalidCast, SWIG_CSharpExceptionCallback_t invalidOperation,
    SWIG_CSharpExceptionCallback_t io, SWIG_CSharpExceptionCallback_t nullReference,
    SWIG_CSharpExceptionCallback_t outOfMemory, SWIG_CSharpExceptionCallback_t overflow,
    SWIG_CSharpExceptionCallback_t system) {
  SWIG_CSharpExceptionCallback_t all[] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast,
                                          invalidOperation, io, nullReference, outOfMemory, overflow, system};
  memcpy(exceptionCallbacks, all, sizeof all);
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_OCCwrapCSharp(
    SWIG_CSharpExceptionArgumentCallback_t argument, SWIG_CSharpExceptionArgumentCallback_t argumentNull,
    SWIG_CSharpExceptionArgumentCallback_t argumentOutOfRange) {
  argumentCallbacks[0] = argument;
  argumentCallbacks[1] = argumentNull;
  argumentCallbacks[2] = argumentOutOfRange;
}

EXPORT void SWIGRegisterStringCallback_OCCwrapCSharp(SWIG_CSharpStringHelperCallback callback) {
  stringCallback = callback;
}

std::mutex& DataExchangeMutex() {
  static std::mutex m;
  return m;
}

// Drops the reference the C# wrapper held; the last one frees the object.
EXPORT void CSharp_delete_Standard_Transient(void* p) {
  Standard_Transient* t = tr<Standard_Transient>(p);
  if (t && t->DecrementRefCounter() == 0) t->Delete();
}

EXPORT int CSharp_Standard_Transient_GetRefCount(void* p) { return tr<Standard_Transient>(p)->GetRefCount(); }
