using UnityEngine;

/// <summary>
/// Holds a shared Rect whose width the example sets to 100 and logs after each collision.
/// </summary>
public class GameMaster : MonoBehaviour
{
	public Rect healthR;
}
