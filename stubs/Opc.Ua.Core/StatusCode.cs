// Stand-in for the OPC UA StatusCode: a 32-bit code whose two top bits say good (00), uncertain (01) or bad (10).
namespace Opc.Ua
{
    public struct StatusCode
    {
        public StatusCode(uint code)
        {
            Code = code;
        }

        public uint Code { get; }

        public static bool IsGood(StatusCode code)
        {
            return (code.Code & 0xC0000000) == 0;
        }

        public static implicit operator StatusCode(uint code)
        {
            return new StatusCode(code);
        }

        public static bool operator ==(StatusCode a, StatusCode b)
        {
            return a.Code == b.Code;
        }

        public static bool operator !=(StatusCode a, StatusCode b)
        {
            return a.Code != b.Code;
        }

        public override bool Equals(object obj)
        {
            return obj is StatusCode other && other.Code == Code;
        }

        public override int GetHashCode()
        {
            return Code.GetHashCode();
        }

        public override string ToString()
        {
            string name = StatusCodes.GetName(Code);
            return name ?? string.Format("0x{0:X8}", Code);
        }
    }
}
