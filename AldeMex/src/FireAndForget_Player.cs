/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace AldeMex
{
    class FireAndForget_Player
    {
        public FireAndForget_Player()
        {
        }
    }
}
