/*
 * An internal class with no members, visible only within its assembly.
 */
namespace SydaRen.CommonComponents.Collections
{
    class ObservableQueue
    {
    }
}
