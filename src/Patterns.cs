namespace Veldatra
{
    /// <summary>
    /// Holder for the background pattern choice (CommonValues.BackPattern). Nothing in the program
    /// reads a member of it yet, so it carries no state.
    /// </summary>
    public class Patterns
    {
        public Patterns()
        {
        }
    }
}
