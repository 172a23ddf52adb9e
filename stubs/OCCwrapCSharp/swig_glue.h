// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the glue every
// entry-point file shares. The C# side (031_OCC, OCCwrapCSharpPINVOKE) expects SWIG's C# conventions:
// - entry points are C functions named CSharp_<name>, taking pointers for HandleRef, int for enums,
//   a 4-byte int for bool and a UTF-8 char* for strings;
// - an object handed back as owned is a new heap object the wrapper later frees through delete_<T>;
//   one handed back as not owned points into the object it came from;
// - a Standard_Transient (an OpenCascade handle type) crosses as its Standard_Transient* and each
//   owning C# wrapper holds one reference: created or returned ones get a reference added,
//   delete_Standard_Transient drops it;
// - a failure never crosses as a C++ exception: it is recorded through the callbacks the C# side
//   registers at start-up and thrown there once the call returns (SWIGPendingException).
#pragma once
#include <Standard_Failure.hxx>
#include <Standard_Transient.hxx>
#include <Standard_Handle.hxx>
#include <exception>
#include <mutex>
#include <new>
#include <string>

#define EXPORT extern "C" __attribute__((visibility("default")))

typedef void (*SWIG_CSharpExceptionCallback_t)(const char*);
typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char*, const char*);
typedef char* (*SWIG_CSharpStringHelperCallback)(const char*);

enum SWIG_CSharpExceptionCodes {
  SWIG_CSharpApplicationException, SWIG_CSharpArithmeticException, SWIG_CSharpDivideByZeroException,
  SWIG_CSharpIndexOutOfRangeException, SWIG_CSharpInvalidCastException, SWIG_CSharpInvalidOperationException,
  SWIG_CSharpIOException, SWIG_CSharpNullReferenceException, SWIG_CSharpOutOfMemoryException,
  SWIG_CSharpOverflowException, SWIG_CSharpSystemException
};
enum SWIG_CSharpExceptionArgumentCodes {
  SWIG_CSharpArgumentException, SWIG_CSharpArgumentNullException, SWIG_CSharpArgumentOutOfRangeException
};

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char* msg);
void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char* msg, const char* param);
char* SWIG_csharp_string(const char* s);

// Runs a body, turning OpenCascade and C++ failures into the pending C# exception.
#define GUARD(fail, body)                                                                     \
  try { body }                                                                                \
  catch (const Standard_Failure& e) {                                                         \
    std::string m = std::string(e.DynamicType()->Name()) + ": " + e.GetMessageString();       \
    SWIG_CSharpSetPendingException(SWIG_CSharpApplicationException, m.c_str());               \
  }                                                                                           \
  catch (const std::bad_alloc& e) { SWIG_CSharpSetPendingException(SWIG_CSharpOutOfMemoryException, e.what()); } \
  catch (const std::exception& e) { SWIG_CSharpSetPendingException(SWIG_CSharpApplicationException, e.what()); } \
  catch (...) { SWIG_CSharpSetPendingException(SWIG_CSharpApplicationException, "unknown native failure"); } \
  return fail;

// A null reference where the wrapped C++ takes one (SWIG's null-reference check).
#define NONNULL(p, fail)                                                                      \
  if (!(p)) { SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, #p " is null", 0); return fail; }

// Transient handles: the pointer the C# side holds is the object's Standard_Transient*.
template <class T> inline T* tr(void* p) { return p ? static_cast<T*>(static_cast<Standard_Transient*>(p)) : nullptr; }
template <class T> inline opencascade::handle<T> hnd(void* p) { return opencascade::handle<T>(tr<T>(p)); }
inline void* own(const opencascade::handle<Standard_Transient>& h) {
  if (h.IsNull()) return nullptr;
  h->IncrementRefCounter();
  return h.get();
}

// OpenCascade's data exchange (the STEP and IGES translators) keeps process-wide state (static parameters, the
// protocols and libraries of its work sessions) that two translations at once corrupt; the program translates from
// work units and update threads, so each data exchange call holds this lock, deletes included.
std::mutex& DataExchangeMutex();
#define DE_LOCK std::lock_guard<std::mutex> dataExchangeLock(DataExchangeMutex());
#define DE_DELETE_(T) EXPORT void CSharp_delete_##T(T* p) { DE_LOCK delete p; }

// Plain classes: delete, upcast, and copies handed over as owned.
#define DELETE_(T) EXPORT void CSharp_delete_##T(T* p) { delete p; }
#define UPCAST(T, B) EXPORT B* CSharp_##T##_SWIGUpcast(T* p) { return static_cast<B*>(p); }
template <class T> inline T* copy(const T& v) { return new T(v); }
