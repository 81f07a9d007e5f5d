/// <summary>
/// Kind of ground shared by tiles; here it only records whether flowers grow.
/// </summary>
public class TileType
{
    public bool flowers;
}
