// The scenes by build index, built as the scene files would hold them: the game's objects and
// components, with the values the Inspector would set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using VacuumShaders.CurvedWorld;

public static class Scenes
{
	// Every object the scenes made, by name, inactive ones too.
	public static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

	const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public static void Register()
	{
		Engine.Scenes[0] = Boot;
		Engine.Scenes[1] = Menu;
		Engine.Scenes[2] = Race;
	}

	// 0: the objects kept across loads; then the menu.
	static void Boot()
	{
		Add<UnityReklam>("UnityReklam");
		Add<FbStartApp>("FbStartApp");
		var canvas = Add<CanvasNative>("CanvasNative");
		canvas.nativeCanvas = canvas.gameObject.AddComponent<Canvas>();
		var prefabs = Make("Prefabs", canvas.transform);
		prefabs.SetActive(false);
		var panel = Make("NativePanel", prefabs.transform, typeof(RectTransform));
		panel.AddComponent<CanvasRenderer>();
		var ad = panel.AddComponent<NativeAdTest>();
		ad.panelImage = panel.AddComponent<Image>();
		Fill(ad);
		canvas.nativePanel = panel;
		Application.LoadLevel(1);
	}

	// 1: the car selection menu and its scenery.
	static void Menu()
	{
		Camera();
		Sound();
		var coins = Fill(Add<TotalCoins>("TotalCoins"));
		var home = Add<HomeReklam>("HomeReklam");
		home.adres = new Uri(Path.Combine(AppContext.BaseDirectory, "reklam.txt")).AbsoluteUri;

		var menu = Add<carSelection>("CarSelection");
		menu.totalCoinScript = coins;
		menu.homeReklamScript = home;
		menu.unityReklamScript = GameObject.Find("UnityReklam").GetComponent<UnityReklam>();
		menu.carMeshObjs = new GameObject[15];
		for (int i = 0; i < 15; i++)
		{
			menu.carMeshObjs[i] = Make("CarMesh" + i, menu.transform);
			Set(menu, "car" + i + "price", i * 5000);
			Stat(menu, i, "Speed", "{0}PriceSpeed", 6f + i * 0.4f, 0.5f);
			Stat(menu, i, "Acc", "{0}AccPrice", 0.2f + i * 0.04f, 0.05f);
			Stat(menu, i, "Brake", "{0}BrakePrice", 0.5f + i * 0.08f, 0.1f);
		}
		menu.maxSpeed = 13;
		menu.maxAcc = 1;
		menu.maxBrake = 2;
		menu.FreeAppCarIndex = 2;
		for (int i = 1; i <= 5; i++)
			Set(menu, "link" + i, "https://example.org/share" + i);
		Fill(menu);
		menu.loadingLevelObj.AddComponent<TweenScale>();
		Popup(menu, menu.buyPopUp, "");
		Popup(menu, menu.buyPopUpSpeed, "carSpeed");
		Popup(menu, menu.buyPopUpAcc, "carAcc");
		Popup(menu, menu.buyPopUpBrake, "carBrake");
		foreach (var hidden in new[] { menu.InAPPMenu, menu.loadingLevelObj, menu.freeCarPanel, menu.MainMenu })
			hidden.SetActive(false);

		var paint = Add<RenkManager>("RenkManager");
		paint.materials = Materials("PlayerPaint");
		paint.materialsRakip = Materials("RakipPaint");
		string[] paints = { "Beyaz", "Kirmizi", "Yesil", "Pembe", "Sari", "Gri", "Siyah", "Mavi", "Mor" };
		Color[] colors = { new Color(1, 1, 1), new Color(1, 0, 0), new Color(0, 1, 0), new Color(1, 0.4f, 0.7f), new Color(1, 1, 0), new Color(0.5f, 0.5f, 0.5f), new Color(0, 0, 0), new Color(0, 0, 1), new Color(0.5f, 0, 0.5f) };
		for (int i = 0; i < paints.Length; i++)
		{
			Set(paint, paints[i].ToLowerInvariant() + "Color", colors[i]);
			Set(paint, "reflection" + paints[i] + "Color", new Color(colors[i].r / 2, colors[i].g / 2, colors[i].b / 2));
		}

		Add<ShaderControll>("ShaderControll").gameObject.AddComponent<CurvedWorld_Controller>();
		Fill(Add<TrackManager>("TrackManager")).moveSpeed = 10;
		var scroll = Add<UiTextureEffect>("UiTextureEffect");
		scroll.effectTexture = scroll.gameObject.AddComponent<UITexture>();
		scroll.speed = 0.5f;
		Fill(Add<BaglantiKotrol>("BaglantiKotrol"));
		Add<Test>("Test").gameObject.AddComponent<UIWidget>();
		Add<Runner_SceneManager>("Runner_SceneManager").speed = 20;
		Add<Runner_Chunk>("RunnerChunk");
		var runnerCar = Make("RunnerCar");
		runnerCar.AddComponent<Rigidbody>();
		runnerCar.AddComponent<Runner_Car>();
	}

	// 2: the race.
	static void Race()
	{
		var camera = Camera();
		camera.transform.position = new Vector3(0, 3, -10);
		var focus = camera.gameObject.AddComponent<CameraFocus>();
		Set(focus, "m_camera", camera);
		Set(focus, "m_depthOfField", camera.gameObject.AddComponent<DepthOfField>());
		Set(focus, "m_focusDelay", 2f);
		Box(Make("FocusTarget"), new Vector3(0, 3, 20), new Vector3(4, 4, 1), false);
		Sound();
		Fill(Add<TotalCoins>("TotalCoins"));
		Add<GamePlayController>("GamePlayController").trafficBlockCount = 1;

		Car("PlayerCar", "Player", new Vector3(0, 0, 0), 12).AddComponent<playerCarControl>();
		Car("RakipCar", "Rakip", new Vector3(3, 0, 0), 10);
		Box(Make("FinishLine"), new Vector3(0, 0, 100), new Vector3(20, 5, 1), true).AddComponent<BitisCizgisi>();

		var block = Make("TrafficBlock");
		block.transform.position = new Vector3(-3, 0, 20);
		var blockCars = new GameObject[4];
		for (int i = 0; i < blockCars.Length; i++)
		{
			blockCars[i] = Make("BlockCar" + i, block.transform);
			blockCars[i].transform.localPosition = new Vector3(0, 0, i * 10);
			blockCars[i].AddComponent<Rigidbody>();
		}
		block.AddComponent<TraffikTasarim>().arabalar = blockCars;

		var fast = Traffic("TrafficCar", new Vector3(6, 0, 0), 20);
		var sensor = Box(Make("TrafficSensor", fast.transform), new Vector3(6, 0, 6), new Vector3(2, 2, 2), true);
		sensor.AddComponent<TrafficCarHizKontrol>().trafficCarScript = fast.GetComponent<trafficCar>();
		Traffic("SlowCar", new Vector3(6, 0, 20), 10);

		Fill(Add<ShareImageCanvas>("ShareImageCanvas"));
	}

	static GameObject Make(string name, Transform parent = null, params Type[] components)
	{
		var g = new GameObject(name, components);
		g.transform.parent = parent;
		named[name] = g;
		return g;
	}

	static T Add<T>(string name) where T : Component, new() => Make(name).AddComponent<T>();

	static void Set(object target, string field, object value) => target.GetType().GetField(field, Fields).SetValue(target, value);

	// A named child for each empty reference field, as the scene file would point at one.
	static T Fill<T>(T component) where T : Component
	{
		foreach (var f in component.GetType().GetFields(Fields))
		{
			if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(component) != null) continue;
			if (f.FieldType == typeof(GameObject)) f.SetValue(component, Make(f.Name, component.transform));
			else if (typeof(Component).IsAssignableFrom(f.FieldType))
				f.SetValue(component, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(f.FieldType).Invoke(Make(f.Name, component.transform), null));
		}
		return component;
	}

	static Camera Camera()
	{
		var camera = Make("MainCamera");
		camera.tag = "MainCamera";
		return camera.AddComponent<Camera>();
	}

	static void Sound()
	{
		var sound = Add<SoundController>("SoundController");
		sound.sesKaynagi = sound.gameObject.AddComponent<AudioSource>();
		sound.tiklamaSesi = new AudioClip { name = "click" };
		sound.gorevTamamSesi = new AudioClip { name = "gorevTamam" };
		sound.kameraSesi = new AudioClip { name = "camera" };
	}

	// A car's three levels of a stat, and the prices of its two upgrades.
	static void Stat(carSelection menu, int car, string stat, string price, float current, float step)
	{
		string c = "car" + car;
		Set(menu, c + "Cur" + stat, current);
		Set(menu, c + "Mid" + stat, current + step);
		Set(menu, c + "Max" + stat, current + 2 * step);
		Set(menu, string.Format(price, c + "Mid"), 1000f + 500 * car);
		Set(menu, string.Format(price, c + "Max"), 2000f + 1000 * car);
	}

	static void Popup(carSelection menu, GameObject popup, string upgradeKey)
	{
		var p = popup.AddComponent<buyPopUP>();
		p.yukseltmeAnahtari = upgradeKey;
		p.Carselectionmenu = menu.Carselectionmenu;
		popup.SetActive(false);
	}

	static Material[] Materials(string name)
	{
		var list = new Material[3];
		for (int i = 0; i < list.Length; i++)
			list[i] = new Material { name = name + i };
		return list;
	}

	static GameObject Box(GameObject g, Vector3 position, Vector3 size, bool trigger)
	{
		g.transform.position = position;
		var box = g.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = trigger;
		return g;
	}

	static GameObject Car(string name, string tag, Vector3 position, int speed)
	{
		var car = Box(Make(name), position, new Vector3(2, 1.5f, 4), false);
		car.tag = tag;
		var move = car.AddComponent<CameraHareket>();
		move.trans = car.transform;
		move.hiz = speed;
		return car;
	}

	static GameObject Traffic(string name, Vector3 position, float speed)
	{
		var car = Box(Make(name), position, new Vector3(2, 1.5f, 4), false);
		car.tag = "trafficCar";
		car.AddComponent<trafficCar>().speed = speed;
		return car;
	}
}
