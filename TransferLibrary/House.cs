/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace TransferLibrary
{
    public class House
    {

    }
}
