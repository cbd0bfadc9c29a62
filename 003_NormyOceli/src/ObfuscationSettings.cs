/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace NormyOceli
{
    class ObfuscationSettings
    {
    }
}
