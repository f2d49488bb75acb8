/// <summary>
/// The item data that an inventory button holds.
/// </summary>
public class PlayerItemInfo
{
}
