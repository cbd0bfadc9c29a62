/*
 * Empty class with only a parameterless constructor and no state or behaviour.
 */
namespace Obrobitelnost
{
    class ObfuscationSettings
    {
        public ObfuscationSettings()
        {
        }
    }
}
