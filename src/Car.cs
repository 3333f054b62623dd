/*
 * Holds one car's shop state: price, lock, paint, and for each of four stats a level that indexes
 * both a row of stat values and a row of upgrade prices. Every per-stat accessor takes an UpIndex,
 * and the named properties only fix that index. Next and NextCoins read one past the current
 * level, so at the top level they run past their tables; IsMax has to be checked first, as the
 * garage presenter does.
 */
using UnityEngine;

public class Car
{
	/// <summary>
	/// The enum's int value is the row in values and the slot in levels, so the rows must go speed,
	/// brake, fuel, acceleration.
	/// </summary>
	public enum UpIndex { SpeedIndex, BrakeIndex, FuelIndex, AccIndex }

	public string name;
	public int price;
	public int carLevel;
	public bool Locked;
	public Color color;
	// For each stat, by UpIndex: its value at each level, and the coins that raise each level to the next.
	private float[][] values;
	private int[] upCoins;
	private int[] levels = new int[4];

	public Car(string name, int price, int carLevel, Color color, float[][] values, int[] upCoins)
	{
		this.name = name;
		this.price = price;
		this.carLevel = carLevel;
		// Price 0 starts unlocked; Viper, at 1500, starts locked.
		this.Locked = price > 0;
		this.color = color;
		this.values = values;
		this.upCoins = upCoins;
	}

	public int Level(UpIndex index) { return levels[(int)index]; }
	/// <summary>
	/// Comet's speed at level 0: Current 120, Next 135, NextCoins 100; one Upgrade makes them 135,
	/// 150 and 200.
	/// </summary>
	public float Current(UpIndex index) { return values[(int)index][Level(index)]; }
	public float Next(UpIndex index) { return values[(int)index][Level(index) + 1]; }
	public int NextCoins(UpIndex index) { return upCoins[Level(index)]; }
	public bool IsMax(UpIndex index) { return Level(index) == values[(int)index].Length - 1; }
	public void Upgrade(UpIndex index) { levels[(int)index]++; }

	public int SpeedLevel { get { return Level(UpIndex.SpeedIndex); } }
	public float CurrentMaxSpeed { get { return Current(UpIndex.SpeedIndex); } }
	public float NextMaxSpeed { get { return Next(UpIndex.SpeedIndex); } }
	public int NextSpeedCoins { get { return NextCoins(UpIndex.SpeedIndex); } }
	public bool SpeedMax { get { return IsMax(UpIndex.SpeedIndex); } }
	public int BrakeLevel { get { return Level(UpIndex.BrakeIndex); } }
	public float CurrentBrake { get { return Current(UpIndex.BrakeIndex); } }
	public float NextBrake { get { return Next(UpIndex.BrakeIndex); } }
	public int NextBrakeCoins { get { return NextCoins(UpIndex.BrakeIndex); } }
	public bool BrakeMax { get { return IsMax(UpIndex.BrakeIndex); } }
	public int FuelLevel { get { return Level(UpIndex.FuelIndex); } }
	public float CurrentFuel { get { return Current(UpIndex.FuelIndex); } }
	public float NextFuel { get { return Next(UpIndex.FuelIndex); } }
	public int NextFuelCoins { get { return NextCoins(UpIndex.FuelIndex); } }
	public bool FuelMax { get { return IsMax(UpIndex.FuelIndex); } }
	public int AccLevel { get { return Level(UpIndex.AccIndex); } }
	public float CurrentAcc { get { return Current(UpIndex.AccIndex); } }
	public float NextAcc { get { return Next(UpIndex.AccIndex); } }
	public int NextAccCoins { get { return NextCoins(UpIndex.AccIndex); } }
	public bool AccMax { get { return IsMax(UpIndex.AccIndex); } }
}
