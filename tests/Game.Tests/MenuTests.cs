using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void SavedProgressLoads()
	{
		Load("Rozwoj");
		Host.Wait(0.2f);
		Assert.Equal(1, PlayerPrefs.GetInt("lvl"));
		Assert.Equal(100, PlayerPrefs.GetInt("xpToNextLevel"));
		Assert.Equal(20, PlayerPrefs.GetInt("bomby_pkt"));
		Assert.Contains("1 level", Host.ScreenText());

		PlayerPrefs.SetInt("lvl", 5);
		PlayerPrefs.SetInt("pozostale_pkt", 7);
		Load("Rozwoj");
		Host.Wait(0.2f);
		Assert.Equal(5, Gracz1Stat.lvl);
		Assert.Equal(7, GraczRozwoj.pozostale_pkt);
		string screen = Host.ScreenText();
		Assert.Contains("5 level", screen);
		Assert.Contains("\n7\n", screen);
	}
}
