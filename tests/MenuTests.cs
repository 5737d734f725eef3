using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void GreenButtonLoadsMenu3()
	{
		string[] frames = Run("Menu", "540,1248");

		Assert.Contains("Button icon2 (54, 1152, 972, 192) tint RGBA(0, 1, 0, 1)\nLoadLevel menu3\n", frames[1]);
	}
}
