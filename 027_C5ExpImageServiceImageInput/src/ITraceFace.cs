/*
 * Internal contract turning a string array, optionally with an int, into strings.
 */
namespace C5.ExpImage.Service.ImageInput
{
    internal interface ITraceFace
    {
        string track(int display, string[] numbers);
        string digestInfo(string[] numbers);
    }
}
