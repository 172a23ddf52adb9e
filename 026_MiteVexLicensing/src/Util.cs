/*
 * Tests byte-array equality: the lengths must match, then every byte must match. A null on either
 * side is caught and returns false.
 */
namespace MiteVex.Licensing
{
    internal static class Util
    {
        public static bool AreBuffersEqual(byte[] buff1, byte[] buff2)
        {
            try
            {
                if (buff1.Length != buff2.Length)
                    return false;

                // For example, [1,2] and [1,3] stop at index 1 and return false.
                for (int i = 0; i < buff1.Length; i++)
                {
                    if (buff1[i] != buff2[i])
                        return false;
                }
                return true;
            }
            catch
            { }
            return false;
        }
    }
}
