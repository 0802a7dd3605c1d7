/*
 * Declares a sealed subclass of ft that adds no members.
 */
namespace ibo40p
{
    internal sealed class WW : ft
    {
        /// <summary>
        /// Passes code and message unchanged to the base constructor.
        /// </summary>
        public WW(int code, string message) : base(code, message)
        {

        }
    }
}
