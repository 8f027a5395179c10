/*
 * An empty class with only a parameterless constructor and no fields.
 */
namespace App.Holders
{
    class Placeholder
    {
        public Placeholder() { }
    }
}
