// Stand-in for the Cryptolens client's ActivationData: one machine activated on a key.
using System;

namespace SKM.V3
{
    public class ActivationData
    {
        public string Mid { get; set; }

        public string IP { get; set; }

        public string FriendlyName { get; set; }

        public DateTime Time { get; set; }
    }
}
