/*
 * Declares a public class whose only member is a parameterless constructor that does nothing.
 */
namespace BeltaVik
{
    public class Class1
    {
        public Class1()
        {

        }
    }
}
