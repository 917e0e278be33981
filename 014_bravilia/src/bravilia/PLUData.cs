/*
 * Declares an empty PLUData class with no members or behavior.
 */
namespace bravilia
{
    public class PLUData
    {
    }
}
