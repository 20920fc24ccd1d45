/*
 * Declares Item and Craftable as empty types with no members.
 */
namespace Gameplay.ItemConfig
{
    public class Item
    {
    }

    public class Craftable
    {
    }
}
