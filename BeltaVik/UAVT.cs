/*
 * Declares an empty class with no members in this namespace.
 */
namespace BeltaVik
{
    public class UAVT
    {
    }
}
