/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace Worldmancer2
{
    class BackwardsComp
    {
        public BackwardsComp()
        {
        }
    }
}
