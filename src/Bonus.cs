/// <summary>
/// Temporary bonus of a potion, on top of the bought levels while the potion lasts.
/// </summary>
public class Bonus {
	public int sword = 0;
	public int extraction = 0;
	public int luck = 0;
	public int boots = 0;
	public bool explosive = false;
}
