/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace LittleTTS
{
    class unused
    {
    }
}
