// Part of the devDept stand-in: the STEP and IGES translators are plain (the stand-in holds no exchange-format kernel); running one says so.
using System;

namespace devDept.Eyeshot.Translators
{
    internal static class ExchangeFormat
    {
        public static NotSupportedException NotAvailable(string format, string fileName) =>
            new NotSupportedException("The devDept stand-in has no " + format + " translator (file \"" + fileName + "\").");
    }
}
