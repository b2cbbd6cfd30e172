using UnityEngine;
using Xunit;

public class CarSelectionTests : GameTest
{
	[Fact]
	public void BrowsingWrapsAroundAndShowsOnlyThatCar()
	{
		PlayerPrefs.SetInt("SonCar", 14);
		Boot();
		Host.Frame();
		Assert.Equal(14, carSelection.carIndex);
		Host.Run("click CarSelection Next");
		Assert.Equal(0, carSelection.carIndex);
		Host.Run("click CarSelection OnButtonClick previous");
		Assert.Equal(14, carSelection.carIndex);
		for (int i = 0; i < 15; i++)
			Assert.Equal(i == 14, Obj("CarMesh" + i).activeSelf);
	}
}
