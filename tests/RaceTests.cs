/*
 * Checks a loaded race: which car finishes first, the layout and retirement of a traffic block,
 * slowing at a sensor, forward motion, camera focus and sharing a screenshot. Player reads the
 * static playerCarControl.Instance, whose multiKazandi and kaybettiMi flags hold the result. Tests
 * change positions, tags or speeds, advance time with Wait, and then assert on positions, flags
 * and printed lines.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class RaceTests : GameTest
{
	static playerCarControl Player => playerCarControl.Instance;

	[Fact]
	public void TheFirstCarOverTheLineDecidesTheRace()
	{
		Race();
		Wait(9);
		Assert.True(Player.multiKazandi);
		// Once the player has won, RakipCar passing z 100 later does not set kaybettiMi.
		Wait(3);
		Assert.True(Obj("RakipCar").transform.position.z > 100);
		Assert.False(Player.kaybettiMi);
	}

	[Fact]
	public void TheRivalFirstLosesTheRaceAndOtherTagsAreIgnored()
	{
		Race();
		// With hiz set to 5, RakipCar arrives first, and SlowCar placed at z 100 must not end the
		// race.
		Get<CameraHareket>("PlayerCar").hiz = 5;
		Obj("SlowCar").transform.position = new Vector3(0, 0, 100);
		Wait(1);
		Assert.False(Player.multiKazandi || Player.kaybettiMi);
		Wait(10);
		Assert.True(Player.kaybettiMi);
		Wait(10);
		Assert.False(Player.multiKazandi);
	}

	static GameObject[] BlockCars => Get<TraffikTasarim>("TrafficBlock").arabalar;

	[Fact]
	public void ATrafficBlockHidesCarsByLevelAndRetiresOncePassed()
	{
		Race();
		Host.Frame();
		Assert.Equal(new[] { 0f, 10f, 20f, 30f }, Get<TraffikTasarim>("TrafficBlock").arabaPozisyonlari.Select(p => p.z));
		// The four cars sit 10 apart in z, and one or two of them are hidden, but never index 3.
		int hidden = BlockCars.Count(c => !c.activeSelf);
		Assert.InRange(hidden, 1, 2);
		Assert.True(BlockCars[3].activeSelf);
		// At 5.5 s the block is still counted; a second later it has been passed, disabled and
		// uncounted.
		Wait(5.5f);
		Assert.True(Obj("TrafficBlock").activeSelf);
		Assert.Equal(1, GamePlayController.Static.trafficBlockCount);
		Wait(1);
		Assert.False(Obj("TrafficBlock").activeSelf);
		Assert.Equal(0, GamePlayController.Static.trafficBlockCount);
	}

	[Fact]
	public void AReEnabledBlockShowsAllItsCarsAtTheirPlaces()
	{
		Race();
		Host.Frame();
		Obj("TrafficBlock").SetActive(false);
		// Re-enabling the block resets the displaced car to z 10 and x 0 and clears its
		// constraints.
		BlockCars[1].transform.localPosition = new Vector3(4, 0, 3);
		Obj("TrafficBlock").SetActive(true);
		Assert.All(BlockCars, c => Assert.True(c.activeSelf));
		Assert.Equal(10f, BlockCars[1].transform.localPosition.z);
		Assert.Equal(0f, BlockCars[1].transform.localPosition.x);
		Assert.Equal(RigidbodyConstraints.None, BlockCars[1].GetComponent<Rigidbody>().constraints);
	}

	[Fact]
	public void ATrafficCarReachingTheSensorSlowsTheAssignedCar()
	{
		Race();
		Wait(2);
		// TrafficCar drops from the 20 it keeps in the untagged case to 17 at the sensor.
		Assert.Equal(17f, Get<trafficCar>("TrafficCar").speed);
		Assert.Equal(10f, Get<trafficCar>("SlowCar").speed);
	}

	[Fact]
	public void AnotherTagLeavesTheSpeedAlone()
	{
		Race();
		Obj("SlowCar").tag = "Untagged";
		Wait(2);
		Assert.Equal(20f, Get<trafficCar>("TrafficCar").speed);
	}

	[Fact]
	public void CarsMoveForwardByTheirSpeed()
	{
		Race();
		Wait(1);
		// One second at speeds 12 and 10 gives these z values, and thisPosition mirrors the
		// player's position.
		Assert.Equal(12f, Obj("PlayerCar").transform.position.z, 1);
		Assert.Equal(10f, Obj("RakipCar").transform.position.z, 1);
		Assert.Equal(3f, Obj("RakipCar").transform.position.x);
		Assert.Equal(Obj("PlayerCar").transform.position.z, playerCarControl.thisPosition.z);
	}

	[Fact]
	public void TheCameraEasesItsFocusTowardWhatItLooksAt()
	{
		Race();
		var depth = Get<DepthOfField>("MainCamera");
		Wait(1);
		Assert.InRange(depth.focalLength, 25f, 29.5f);
		Obj("FocusTarget").transform.position = new Vector3(50, 0, 0);
		float focus = depth.focalLength;
		Wait(1);
		// Moving FocusTarget aside leaves focalLength unchanged over the next second.
		Assert.Equal(focus, depth.focalLength);
	}

	[Fact]
	public void AScreenshotIsSavedAsAPngAndShared()
	{
		Race();
		Host.Frame();
		var share = Get<ShareImageCanvas>("ShareImageCanvas");
		Assert.False(Obj("menuBanner").activeSelf);
		share.ScreenShotAl();
		// ScreenShotAl shows the banner and plays the camera sound at once, and the next frame
		// hides the banner again.
		Assert.True(Obj("menuBanner").activeSelf);
		Assert.Contains("Sound camera", output.ToString());
		Host.Frame();
		Assert.False(Obj("menuBanner").activeSelf);

		// Exactly one png is written, and the width and height in its header at offsets 16 and 20
		// must equal the screen's.
		string file = Directory.GetFiles(Application.persistentDataPath, "*.png").Single();
		byte[] png = File.ReadAllBytes(file);
		Assert.Equal(0x89504E47u, BinaryPrimitives.ReadUInt32BigEndian(png));
		Assert.Equal(Screen.width, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)));
		Assert.Equal(Screen.height, BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
		Assert.Contains("startActivity action=ACTION_SEND type=image/png EXTRA_STREAM=android.net.Uri.parse(file://" + file + ")", output.ToString());

		Run("click ShareImageCanvas ButtonShare");
		Assert.False(Obj("menuBanner").activeSelf);
		// The share button sends a second startActivity without showing the banner.
		Assert.Equal(2, output.ToString().Split("startActivity").Length - 1);
	}
}
