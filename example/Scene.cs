// The engine's part: builds the scene's objects as Unity would load them, runs frames, clicks buttons and reads the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Load must run before Screen, which reads carPos; Find, Click and Screen see only the objects in
/// roots.
/// </summary>
public static class Scene
{
	// A frame is a quarter of a second.
	public const float Frame = 0.25f;
	/// <summary>
	/// Kept in load order; Find walks it backwards and Screen forwards.
	/// </summary>
	private static List<GameObject> roots = new List<GameObject>();
	/// <summary>
	/// Also handed to CarsView as CarPos; Screen reports each Renderer below it as a stand line.
	/// </summary>
	private static GameObject carPos;

	private static GameObject Node(GameObject parent, string name, bool active = true)
	{
		var node = new GameObject(name);
		node.transform.SetParent(parent == null ? null : parent.transform);
		if (!active)
			node.SetActive(false);
		return node;
	}

	private static Image Img(GameObject parent, string name, bool active = true)
	{
		return Node(parent, name, active).AddComponent<Image>();
	}

	/// <summary>
	/// Each button also carries an Image, so ViewMono's ImgDict indexes buttons too.
	/// </summary>
	private static Button Btn(GameObject parent, string name)
	{
		return Img(parent, name).gameObject.AddComponent<Button>();
	}

	private static Text[] Texts(GameObject parent, params string[] names)
	{
		return names.Select(name => Node(parent, name).AddComponent<Text>()).ToArray();
	}

	private static void Buttons(GameObject parent, params string[] names)
	{
		foreach (var name in names)
			Btn(parent, name);
	}

	// The serializer sets private [SerializeField] fields too.
	private static void Set(object target, string field, object value)
	{
		// GetField searches the target's runtime type for non-public instance fields; a private
		// field declared only in a base class, or a misspelt name, gives null and SetValue then
		// throws.
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	// A root's fields are set before its Awake, as when a scene is loaded.
	private static T Root<T>(string name, Action<GameObject, T> build) where T : Component, new()
	{
		// Starting inactive keeps AddComponent from waking the component; the SetActive(true) at
		// the end wakes every behaviour under the root, including those added by build.
		var root = Node(null, name, false);
		T component = root.AddComponent<T>();
		build(root, component);
		roots.Add(root);
		root.SetActive(true);
		return component;
	}

	/// <summary>
	/// GameContext is built first, so its Awake has filled GameContext.gameContext and the car
	/// table before any later root wakes.
	/// </summary>
	public static void Load()
	{
		foreach (var root in roots)
			UnityEngine.Object.Destroy(root);
		roots.Clear();
		// Car models in the car table's order, kept out of roots so Find and Screen skip them.
		var prefabs = new[] { "Comet", "Viper", "Thunder" }.Select(name =>
		{
			var car = new GameObject(name);
			car.AddComponent<Rigidbody>();
			car.AddComponent<Renderer>();
			return car;
		}).ToArray();
		Root<GameContext>("GameContext", (root, context) => context.prefabs = prefabs);
		carPos = Node(null, "CarPos");
		roots.Add(carPos);
		// Views find their parts by object name through ViewMono's dictionaries, so these names
		// are the lookup keys.
		Root<CarsView>("CarsView", (root, view) =>
		{
			Texts(root, "txtPlayerCoins", "txtPlayerTickets", "txtPlayerStars");
			Buttons(root, "btnBack", "btnNext", "btnNextCar", "btnPreCar", "btnShare", "btnRank", "btnLevel", "btnSet", "btnTG", "btnRate", "btnBonus", "btnGetFreeCoins");
			var info = Img(root, "imgCarInfo").gameObject;
			Texts(info, "txtCarName", "txtMaxSpeed", "txtBrake", "txtMaxFuel", "txtAcc");
			foreach (var name in new[] { "imgSpeed", "imgBrake", "imgFuel", "imgAcc", "imgLevel" })
				Img(info, name);
			// objLock starts hidden and objUnLocked shown, matching the first car, whose price of
			// 0 leaves it unlocked.
			var locked = Node(root, "objLock", false);
			Texts(locked, "txtCarCoin");
			Buttons(locked, "btnBuyCar");
			var unlocked = Node(root, "objUnLocked");
			Buttons(unlocked, "btnUp", "btnColor");
			var up = Img(root, "imgUp", false).gameObject;
			foreach (var stat in new[] { "Speed", "Brake", "Fuel", "Acc" })
			{
				// For Speed this makes txtLevelSpeed, txtCurrentSpeed, txtNextSpeed,
				// txtSpeedUpCoins and btnUpSpeed.
				Texts(up, "txtLevel" + stat, "txtCurrent" + stat, "txtNext" + stat, "txt" + stat + "UpCoins");
				Buttons(up, "btnUp" + stat);
			}
			var color = Img(root, "imgColor", false).gameObject;
			var swatches = new[] { new Color(1, 0, 0), new Color(0, 1, 0), new Color(0, 0, 1), new Color(1, 1, 0), new Color(0, 1, 1),
				new Color(1, 0, 1), new Color(1, 1, 1), new Color(0, 0, 0), new Color(0.5f, 0.5f, 0.5f), new Color(1, 0.5f, 0) };
			// btnColor1 to btnColor10 take swatches[0] to [9]; btnColor3, for one, is blue.
			for (int i = 0; i < swatches.Length; i++)
				Btn(color, "btnColor" + (i + 1)).GetComponent<Image>().color = swatches[i];
			Buttons(color, "btnApplyColor");
			var sign = Img(root, "imgSign", false).gameObject;
			// Four sign-in slots, 0 to 3, one for each entry of the presenter's signCoins; each
			// slot's imgGetSign starts hidden.
			for (int i = 0; i < 4; i++)
			{
				Buttons(sign, "btnSign" + i);
				Texts(sign, "txtSign" + i);
				Img(sign, "imgGetSign" + i, false);
			}
			Buttons(sign, "btnSignClose");
			var bonus = Img(root, "imgBonus", false).gameObject;
			Texts(bonus, "txtTickets");
			Buttons(bonus, "btnBonusStart", "btnBonusBack", "btnGetFreeTicket");
			view.bonus = bonus.AddComponent<Bonus>();
			view.carLevel = new[] { "C", "B", "A" }.Select(name => new Sprite { name = name }).ToArray();
			// These three are non-public fields of CarsView, so they go through Set; bonus and
			// carLevel above are assigned directly.
			Set(view, "CarPos", carPos.transform);
			Set(view, "objLock", locked);
			Set(view, "objUnLocked", unlocked);
		});
		var hud = Root<GameInfoView>("GameInfoView", (root, view) =>
		{
			Img(root, "imgFuel");
			Texts(root, "txtCurrentSpeed", "txtRank", "txtCarsNum", "txtLap", "txtLapNum", "txtMinute", "txtSecond", "txtMilliSecond",
				"txtBestMinute", "txtBestSecond", "txtBestMilliSecond", "txtSafeTime", "txtFlyTime", "txtFullTime");
			foreach (var text in Texts(root, "txtThreeStar", "txtTwoStar", "txtOneStar"))
				text.gameObject.SetActive(false);
		});
		hud.Show(1, 23, 45, 2, 8, 3);
		hud.ShowLimitTime(125.37f, 3);
		hud.ShowLimitTime(150.5f, 2);
		hud.ShowLimitTime(180, 1);
		var level = Root<UILevel>("UILevel", (root, item) =>
		{
			var texts = Texts(root, "txtLevel", "txtName");
			Set(item, "txtLevel", texts[0]);
			Set(item, "txtName", texts[1]);
			Set(item, "btnBg", Btn(root, "btnBg"));
			Set(item, "imgLock", Img(root, "imgLock"));
			Set(item, "imgStars", Enumerable.Range(0, 3).Select(i => Img(root, "imgStar" + i)).ToArray());
		});
		level.OnClickLevel = index => Console.WriteLine("level chosen: " + index);
		level.UpdateInfo(new Level { Index = 3, Name = "Harbour", Star = 2, Lock = false });
		var map = Root<MapSelelct>("MapSelelct", (root, item) =>
		{
			var texts = Texts(root, "mapName", "modeName");
			item.mapName = texts[0];
			item.modeName = texts[1];
			item.img = Img(root, "imgMap");
			item.stars = Enumerable.Range(0, 3).Select(i => Img(root, "imgMapStar" + i)).ToArray();
			foreach (var star in item.stars)
				star.color = new Color(0.3f, 0.3f, 0.3f);
			var badge = Node(root, "imgNeedStar", false);
			item.txtNeedStar = Node(badge, "txtNeedStar").AddComponent<Text>();
			Btn(root, "btnMap").onClick.AddListener(item.OnBtnClick);
		});
		map.Click = id => Console.WriteLine("map chosen: " + id);
		map.Init(2, "Desert", "Time trial", 1, 10, true);
		// ShareView's own Awake hides it, so Screen omits it until Share shows it.
		Root<ShareView>("ShareView", (root, view) =>
		{
			Buttons(root, "btnGame1", "btnGame2", "btnBack");
			Img(root, "imgYesNo");
		});
		// One frame straight after loading calls Start on every active woken behaviour and steps
		// their pending coroutines.
		MonoBehaviour.RunFrame(Frame);
	}

	public static void Tick(float seconds)
	{
		// Runs whole frames, rounding up: tick 1 runs 4 frames (time 0, 0.25, 0.5, 0.75), tick 0.3
		// runs 2, and tick 0 runs none.
		for (float time = 0; time < seconds; time += Frame)
			MonoBehaviour.RunFrame(Frame);
	}

	// The object of that name, the last loaded panel's first, a shown one before a hidden one.
	public static GameObject Find(string name)
	{
		// Inactive objects count; btnBack exists in both CarsView and ShareView, so while
		// ShareView is hidden and the garage shown, the garage's btnBack is found.
		return Enumerable.Reverse(roots).SelectMany(root => root.GetComponentsInChildren<Transform>(true)).Select(node => node.gameObject)
			.Where(node => node.name == name).OrderBy(node => !node.activeInHierarchy).FirstOrDefault();
	}

	// Clicks the button of that name as a touch would; says why when it can't.
	public static string Click(string name)
	{
		// A named object without a Button, such as a Text, also gives the no-button answer.
		var button = Find(name)?.GetComponent<Button>();
		if (button == null)
			return "no button " + name;
		// Hidden is checked before disabled, so a button that is both hidden and disabled reports
		// not shown.
		if (!button.gameObject.activeInHierarchy)
			return name + " is not shown";
		if (!button.interactable)
			return name + " is disabled";
		button.onClick.Invoke();
		return null;
	}

	// The shown texts of each open panel, the car on the stand and the disabled buttons.
	public static string Screen()
	{
		// A root is listed only if it is active and holds some Image, so GameContext and CarPos
		// never are; only texts on active objects with non-empty text appear.
		var lines = roots.Where(root => root.activeSelf && root.GetComponentsInChildren<Image>(true).Any())
			.Select(root => "[" + root.name + "] " + string.Join(" ", root.GetComponentsInChildren<Text>().Where(text => text.text != "")
				.Select(text => text.gameObject.name + "=" + text.text))).ToList();
		foreach (var car in carPos.GetComponentsInChildren<Renderer>())
			lines.Add("stand: " + car.gameObject.name + " " + car.material.color);
		var disabled = roots.SelectMany(root => root.GetComponentsInChildren<Button>()).Where(button => !button.interactable);
		if (disabled.Any())
			lines.Add("disabled: " + string.Join(" ", disabled.Select(button => button.gameObject.name)));
		return string.Join("\n", lines);
	}
}
