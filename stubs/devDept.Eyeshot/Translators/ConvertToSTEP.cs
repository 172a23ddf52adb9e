// Stand-in for devDept Eyeshot's ConvertToSTEP: converts CAD files of other systems (NX) to STEP files (plain: see ExchangeFormat).
using System.Collections.Generic;

namespace devDept.Eyeshot.Translators
{
    public class ConvertToSTEP
    {
        public void ConvertNX(string fileName, string stepFileName, out List<string> log)
        {
            log = new List<string>();
            throw ExchangeFormat.NotAvailable("NX", fileName);
        }
    }
}
