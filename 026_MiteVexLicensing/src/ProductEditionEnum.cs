/*
 * Three product editions numbered 0 to 2 as sequential values.
 */
namespace MiteVex.Licensing
{
    public enum ProductEditionEnum
    {
        Standard = 0,
        Professional = 1,
        Enterprise = 2
    }
}
