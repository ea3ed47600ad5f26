// The game's sound setting, on by default.
public static class Sounds
{
	public static bool sound = true;
}
