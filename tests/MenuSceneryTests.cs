/*
 * Checks the menu scene after a started boot: the paint colours, the easing bend, the track,
 * runner and texture motion, the Test widget's buttons, and the stored flag that decides which
 * panel BayrakKontrol opens. Wait advances simulated time through a host command. State is read
 * back through Obj, Get and the captured console output.
 */
using System.Linq;
using UnityEngine;
using VacuumShaders.CurvedWorld;
using Xunit;

public class MenuSceneryTests : GameTest
{
	[Fact]
	public void PaintButtonsColourThePlayersCarAndTheRivalGetsARandomPaint()
	{
		Boot();
		var paint = Get<RenkManager>("RenkManager");
		var rival = paint.materialsRakip[0].color;
		Assert.Contains(rival, new[] { paint.beyazColor, paint.kirmiziColor, paint.yesilColor, paint.pembeColor, paint.sariColor, paint.griColor, paint.siyahColor, paint.maviColor, paint.morColor });
		Assert.All(paint.materialsRakip, m => Assert.Equal(rival, m.color));
		// The reflection colour halves each channel of the shared materialsRakip colour, so (1,
		// 0.5, 0) gives (0.5, 0.25, 0).
		Assert.Equal(new Color(rival.r / 2, rival.g / 2, rival.b / 2), paint.materialsRakip[0].GetColor("_ReflectColor"));

		Run("click RenkManager Mor");
		Assert.Contains("Sound click", output.ToString());
		Assert.All(paint.materials, m => Assert.Equal(paint.morColor, m.color));
		Assert.All(paint.materials, m => Assert.Equal(paint.reflectionMorColor, m.GetColor("_ReflectColor")));
		// Clicking Mor repaints only materials, so index 2 of materialsRakip keeps its earlier
		// colour.
		Assert.Equal(rival, paint.materialsRakip[2].color);
	}

	[Fact]
	public void TheMenuBendEasesTowardNewTargetsEveryThreeSeconds()
	{
		Boot();
		var bend = Get<ShaderControll>("ShaderControll");
		float target = bend.yeniY;
		Assert.InRange(bend.yeniX, -0.1f, 0.1f);
		// Targets change every three seconds, so at one second yeniY is unchanged and the bend
		// lies between zero and that target; the extra 2.1 s crosses the next boundary.
		Wait(1);
		Assert.Equal(target, bend.yeniY);
		Assert.InRange(bend.yAxisBendSize, System.Math.Min(0, target), System.Math.Max(0, target));
		Assert.NotEqual(0f, CurvedWorld_Controller.get._V_CW_Bend_Y);
		Wait(2.1f);
		Assert.NotEqual(target, bend.yeniY);
	}

	[Fact]
	public void TheTracksMoveByTheirSpeed()
	{
		Boot();
		var tracks = Get<TrackManager>("TrackManager");
		Wait(1);
		// Reflection picks up every public GameObject field, so adding one changes the expected
		// count of 14; after one second each sits at z 10, compared to whole units.
		var all = typeof(TrackManager).GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(tracks)).ToList();
		Assert.Equal(14, all.Count);
		Assert.All(all, t => Assert.Equal(10f, t.transform.localPosition.z, 0));
	}

	[Fact]
	public void TheUiTextureScrolls()
	{
		Boot();
		Wait(2);
		var uv = Get<UITexture>("UiTextureEffect").uvRect;
		Assert.Equal(1f, uv.y, 1);
		Assert.Equal(1f, uv.width);
	}

	[Fact]
	public void RunnerChunksAndCarsAreHandedBackOffTheRoad()
	{
		Boot();
		Wait(1);
		Assert.Equal(-20f, Obj("RunnerChunk").transform.position.z, 0);
		var car = Obj("RunnerCar");
		Assert.InRange(car.transform.position.x, -3.5f, 3.5f);
		Assert.True(car.transform.position.z < 140);
		// By six seconds the chunk is gone, but the car remains until the move command shifts it
		// by 0 -20 0.
		Wait(5);
		Assert.True(Obj("RunnerChunk") == null);
		Assert.False(car == null);
		Run("move RunnerCar 0 -20 0");
		Assert.True(car == null);
	}

	[Fact]
	public void TestColoursItsWidget()
	{
		Boot();
		Run("click Test Red");
		Assert.Equal(Color.red, Get<UIWidget>("Test").color);
		Run("click Test Blue");
		Assert.Equal(Color.blue, Get<UIWidget>("Test").color);
		Run("click Test Black");
		Assert.Equal(Color.black, Get<UIWidget>("Test").color);
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(2, false)]
	[InlineData(null, false)]
	public void AStoredFlagOpensMultiplayerElseFlagSelection(int? stored, bool multiplayer)
	{
		// Storing nothing behaves like storing 2: only a stored 1 opens multiplayerPanel.
		if (stored is int value) PlayerPrefs.SetInt("bayrakOncedenSecildi", value);
		Boot();
		Run("click BaglantiKotrol BayrakKontrol");
		Assert.Equal(multiplayer, Obj("multiplayerPanel").activeSelf);
		Assert.Equal(!multiplayer, Obj("bayrakSecimPanel").activeSelf);
	}

	[Fact]
	public void TheSdkVersionIsBuilt() => Assert.Equal("4.9.0", AudienceNetwork.SdkVersion.Build);
}
