// Part of the devDept stand-in: the exchange-format translators other than WriteSTEP are plain (the stand-in holds no exchange-format kernel); running one says so.
using System;

namespace devDept.Eyeshot.Translators
{
    internal static class ExchangeFormat
    {
        public static NotSupportedException NotAvailable(string format, string fileName) =>
            new NotSupportedException("The devDept stand-in has no " + format + " translator (file \"" + fileName + "\").");
    }
}
