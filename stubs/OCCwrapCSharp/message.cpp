// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the kernel's
// default messenger and its printers (trace levels, log file printers). Conventions in swig_glue.h.
#include "swig_glue.h"
#include <Message.hxx>
#include <Message_Messenger.hxx>
#include <Message_Printer.hxx>
#include <Message_PrinterOStream.hxx>
#include <Message_SequenceOfPrinters.hxx>

EXPORT void* CSharp_Message_DefaultMessenger() { GUARD(nullptr, return own(Message::DefaultMessenger());) }
// The messenger's own printer list (not owned).
EXPORT const Message_SequenceOfPrinters* CSharp_Message_Messenger_Printers(void* m) { GUARD(nullptr, return &tr<Message_Messenger>(m)->Printers();) }
EXPORT unsigned CSharp_Message_Messenger_AddPrinter(void* m, void* p) { GUARD(0, return tr<Message_Messenger>(m)->AddPrinter(hnd<Message_Printer>(p));) }
EXPORT unsigned CSharp_Message_Messenger_RemovePrinter(void* m, void* p) { GUARD(0, return tr<Message_Messenger>(m)->RemovePrinter(hnd<Message_Printer>(p));) }
EXPORT void CSharp_Message_Printer_SetTraceLevel(void* p, int g) { tr<Message_Printer>(p)->SetTraceLevel((Message_Gravity)g); }
EXPORT int CSharp_Message_Printer_GetTraceLevel(void* p) { return tr<Message_Printer>(p)->GetTraceLevel(); }
DELETE_(Message_SequenceOfPrinters)
EXPORT int CSharp_Message_SequenceOfPrinters_Length(Message_SequenceOfPrinters* s) { return s->Length(); }
EXPORT int CSharp_Message_SequenceOfPrinters_Size(Message_SequenceOfPrinters* s) { return s->Size(); }
EXPORT void* CSharp_Message_SequenceOfPrinters_Value(Message_SequenceOfPrinters* s, int i) { GUARD(nullptr, return own(s->Value(i));) }
EXPORT Message_SequenceOfPrinters::Iterator* CSharp_new_Message_SequenceOfPrinters_Iterator(Message_SequenceOfPrinters* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return new Message_SequenceOfPrinters::Iterator(*s);)
}
EXPORT void CSharp_delete_Message_SequenceOfPrinters_Iterator(Message_SequenceOfPrinters::Iterator* i) { delete i; }
EXPORT unsigned CSharp_Message_SequenceOfPrinters_Iterator_More(Message_SequenceOfPrinters::Iterator* i) { return i->More(); }
EXPORT void CSharp_Message_SequenceOfPrinters_Iterator_Next(Message_SequenceOfPrinters::Iterator* i) { i->Next(); }
EXPORT void* CSharp_Message_SequenceOfPrinters_Iterator_Value(Message_SequenceOfPrinters::Iterator* i) { GUARD(nullptr, return own(i->Value());) }
// A log file printer. The name is read as the Windows path the program gives ('\\' as separator);
// a file that cannot be opened makes the printer write to the console, as OpenCascade does.
EXPORT void* CSharp_new_Message_PrinterOStream__SWIG_3(const char* name, unsigned append) {
  NONNULL(name, nullptr)
  GUARD(nullptr, std::string path(name); for (char& c : path) if (c == '\\') c = '/';
        return own(new Message_PrinterOStream(path.c_str(), append != 0));)
}
EXPORT void CSharp_Message_Printer_Send__SWIG_1(void* p, const char* s, int g) {
  NONNULL(s, ) GUARD(, tr<Message_Printer>(p)->Send(TCollection_AsciiString(s), (Message_Gravity)g);)
}
