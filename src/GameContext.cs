using UnityEngine;

// The player's state, kept in memory: there is no save system.
public class GameContext : MonoBehaviour
{
	public static GameContext gameContext;
	// The car models, in the order of the car table.
	public GameObject[] prefabs;
	public Car[] cars;
	public int coins = 1000;
	public int tickets = 1;
	public int stars;
	public int currentCar;
	// Sign-in rewards claimed, and when the last one was.
	public int signNum;
	public System.DateTime lastSign;

	void Awake()
	{
		gameContext = this;
		// Speed, brake, fuel and acceleration at each level, then the coins for each level up.
		cars = new Car[] {
			new Car("Comet", 0, 0, new Color(0.8f, 0.1f, 0.1f), new float[][] {
				new float[] { 120, 135, 150, 165 }, new float[] { 1500, 1800, 2100, 2400 },
				new float[] { 10, 12, 14, 16 }, new float[] { 2000, 2500, 3000, 3500 } }, new int[] { 100, 200, 400 }),
			new Car("Viper", 1500, 1, new Color(0.1f, 0.3f, 0.8f), new float[][] {
				new float[] { 160, 180, 200, 220 }, new float[] { 2500, 2900, 3300, 3700 },
				new float[] { 14, 17, 20, 23 }, new float[] { 3500, 4200, 4900, 5600 } }, new int[] { 200, 400, 800 }),
			new Car("Thunder", 5000, 2, new Color(0.9f, 0.7f, 0.1f), new float[][] {
				new float[] { 210, 235, 260, 285 }, new float[] { 3500, 4000, 4500, 5000 },
				new float[] { 18, 22, 26, 30 }, new float[] { 5000, 6000, 7000, 8000 } }, new int[] { 400, 800, 1600 }),
		};
	}
}
