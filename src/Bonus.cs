using UnityEngine;

public class Bonus : MonoBehaviour
{
	public int[] prizes = { 50, 100, 200, 500 };

	// One draw: a random prize, in coins.
	public int Draw()
	{
		return prizes[Random.Range(0, prizes.Length)];
	}
}
